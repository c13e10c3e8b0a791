/*
 * Wraps an object behind the LinqToTwitter ITwitterExecute interface for unit tests, reaching each
 * of its members by reflection through the MSTest PrivateType and PrivateObject helpers. A static
 * constructor resolves the interface type once, and AttachShadow binds any target object to that
 * type. Every property accessor, method and event accessor then builds a parallel pair of
 * parameter-type and argument arrays and calls Invoke by member name. Generic members also pass
 * their type argument. Each result is cast back to the declared return type.
 */
namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    
    
    public class ITwitterExecute_Impl : BaseShadow, ITwitterExecute_Accessor
    {
        
        /// <summary>
        /// Reflection handle for the ITwitterExecute interface, shared by every instance.
        /// AttachShadow uses it to bind targets, and ShadowedType exposes it.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first use of ShadowedType or AttachShadow. It locates the type by
        /// assembly-qualified name and type name. By language rules, any exception thrown here
        /// surfaces as a TypeInitializationException on that first use, and the type stays unusable
        /// afterwards.
        /// </summary>
        static ITwitterExecute_Impl()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.ITwitterExecute");
        }
        
        /// <summary>
        /// Every member below calls through m_privateObject, which this class inherits from
        /// BaseShadow.
        /// </summary>
        public ITwitterExecute_Impl(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the target with the interface's PrivateType, so member names passed to Invoke are
        /// looked up on ITwitterExecute. The target object is the one whose implementation actually
        /// runs.
        /// </summary>
        public static ITwitterExecute_Impl AttachShadow(object target)
        {
            return new ITwitterExecute_Impl(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Each Shadowing name ties a wrapper member to a target member. On accessors and methods,
        /// the number after @ equals the parameter count: get_X@0 takes none, set_X@1 takes one and
        /// ExecuteTwitter@3 takes three.
        /// </summary>
        [Shadowing("AuthorizedClient")]
        public virtual ITwitterAuthorizer AuthorizedClient
        {
            [Shadowing("get_AuthorizedClient@0")]
            get
            {
                // Empty arrays select the zero-argument getter. The cast throws
                // InvalidCastException if the returned object is not an ITwitterAuthorizer, while
                // null passes through.
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((ITwitterAuthorizer)(m_privateObject.Invoke("get_AuthorizedClient", paramTypes, paramValues)));
            }
            
            [Shadowing("set_AuthorizedClient@1")]
            set
            {
                // The overload is chosen from paramTypes, not from the runtime type of value. So
                // assigning null still targets the setter that takes ITwitterAuthorizer.
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(ITwitterAuthorizer);
                paramValues[0] = value;
                m_privateObject.Invoke("set_AuthorizedClient", paramTypes, paramValues);
            }
        }
        
        [Shadowing("LastUrl")]
        public virtual string LastUrl
        {
            [Shadowing("get_LastUrl@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The string cast lets null through unchanged.
                return ((string)(m_privateObject.Invoke("get_LastUrl", paramTypes, paramValues)));
            }
        }
        
        [Shadowing("ResponseHeaders")]
        public virtual Dictionary<string, string> ResponseHeaders
        {
            [Shadowing("get_ResponseHeaders@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // The same dictionary reference returned by the target reaches the caller without
                // being copied here.
                return ((Dictionary<string, string>)(m_privateObject.Invoke("get_ResponseHeaders", paramTypes, paramValues)));
            }
            
            [Shadowing("set_ResponseHeaders@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The closed generic type must match the setter's parameter exactly for the lookup
                // to find it.
                paramTypes[0] = typeof(Dictionary<string, string>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ResponseHeaders", paramTypes, paramValues);
            }
        }
        
        [Shadowing("UserAgent")]
        public virtual string UserAgent
        {
            [Shadowing("get_UserAgent@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_UserAgent", paramTypes, paramValues)));
            }
            
            [Shadowing("set_UserAgent@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_UserAgent", paramTypes, paramValues);
            }
        }
        
        [Shadowing("ReadWriteTimeout")]
        public virtual int ReadWriteTimeout
        {
            [Shadowing("get_ReadWriteTimeout@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object, so this cast unboxes. A null result would throw
                // NullReferenceException rather than yield 0.
                return ((int)(m_privateObject.Invoke("get_ReadWriteTimeout", paramTypes, paramValues)));
            }
            
            [Shadowing("set_ReadWriteTimeout@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // The argument is boxed into paramValues, and typeof(int) keeps the lookup on the
                // int overload.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ReadWriteTimeout", paramTypes, paramValues);
            }
        }
        
        [Shadowing("Timeout")]
        public virtual int Timeout
        {
            [Shadowing("get_Timeout@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Timeout", paramTypes, paramValues)));
            }
            
            [Shadowing("set_Timeout@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Timeout", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Argument order here is url, parameters, reqProc. This differs from PostTwitterFile and
        /// PostTwitterImage, where url comes after parameters, so each array index must mirror its
        /// own target signature.
        /// </summary>
        [Shadowing("ExecuteTwitter@3")]
        public virtual string ExecuteTwitter<T>(string url, Dictionary<string, string> parameters, IRequestProcessor<T> reqProc)
        {
            Type[] paramTypes = new Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramTypes[2] = typeof(IRequestProcessor<T>);
            paramValues[0] = url;
            paramValues[1] = parameters;
            paramValues[2] = reqProc;
            // typeArguments closes the target's generic method before the call. For example,
            // ExecuteTwitter<Status> sends type arguments {Status} and parameter types {string,
            // Dictionary<string,string>, IRequestProcessor<Status>}. Both depend on the same T, so
            // the lookup matches.
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("ExecuteTwitter", paramTypes, paramValues, typeArguments)));
        }
        
        [Shadowing("PostTwitterFile@4")]
        public virtual string PostTwitterFile<T>(string filePath, Dictionary<string, string> parameters, string url, IRequestProcessor<T> reqProc)
        {
            // Four slots, filled by index in the target's order: file path, parameters, url,
            // request processor.
            Type[] paramTypes = new Type[4];
            object[] paramValues = new object[4];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(IRequestProcessor<T>);
            paramValues[0] = filePath;
            paramValues[1] = parameters;
            paramValues[2] = url;
            paramValues[3] = reqProc;
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("PostTwitterFile", paramTypes, paramValues, typeArguments)));
        }
        
        [Shadowing("PostTwitterImage@6")]
        public virtual string PostTwitterImage<T>(byte[] image, Dictionary<string, string> parameters, string url, string fileName, string imageType, IRequestProcessor<T> reqProc)
        {
            // Six slots in target order: image bytes, parameters, url, file name, image type,
            // processor. The three consecutive string slots are distinguished only by position, so
            // swapping url, fileName or imageType would still resolve the method but pass the
            // wrong values.
            Type[] paramTypes = new Type[6];
            object[] paramValues = new object[6];
            paramTypes[0] = typeof(byte[]);
            paramTypes[1] = typeof(Dictionary<string, string>);
            paramTypes[2] = typeof(string);
            paramTypes[3] = typeof(string);
            paramTypes[4] = typeof(string);
            paramTypes[5] = typeof(IRequestProcessor<T>);
            paramValues[0] = image;
            paramValues[1] = parameters;
            paramValues[2] = url;
            paramValues[3] = fileName;
            paramValues[4] = imageType;
            paramValues[5] = reqProc;
            // As in ExecuteTwitter, T is forwarded so the processor's parameter type and the
            // closed method agree.
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("PostTwitterImage", paramTypes, paramValues, typeArguments)));
        }
        
        [Shadowing("QueryTwitter@2")]
        public virtual string QueryTwitter<T>(string url, IRequestProcessor<T> reqProc)
        {
            // Two arguments, url then processor, with T forwarded below.
            Type[] paramTypes = new Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(IRequestProcessor<T>);
            paramValues[0] = url;
            paramValues[1] = reqProc;
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(T);
            return ((string)(m_privateObject.Invoke("QueryTwitter", paramTypes, paramValues, typeArguments)));
        }
        
        [Shadowing("QueryTwitterStream@1")]
        public virtual string QueryTwitterStream(string url)
        {
            // Not generic, so Invoke is called without a type-argument array.
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = url;
            return ((string)(m_privateObject.Invoke("QueryTwitterStream", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// The interface's UploadProgressChanged event is exposed here as its add and remove
        /// accessor methods, called by name. Subscribing through this method adds the handler on
        /// the target object itself.
        /// </summary>
        [SpecialName]
        [Shadowing("add_UploadProgressChanged@1")]
        public virtual void add_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(EventHandler<TwitterProgressEventArgs>);
            paramValues[0] = value;
            m_privateObject.Invoke("add_UploadProgressChanged", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Removal goes through the target's remove accessor, so the handler passed must equal the
        /// delegate that was added for it to be taken off.
        /// </summary>
        [SpecialName]
        [Shadowing("remove_UploadProgressChanged@1")]
        public virtual void remove_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(EventHandler<TwitterProgressEventArgs>);
            paramValues[0] = value;
            m_privateObject.Invoke("remove_UploadProgressChanged", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Gets and sets the target's streaming callback delegate by reflection. The getter's cast
        /// fails if the stored delegate is of another type.
        /// </summary>
        [Shadowing("StreamingCallback")]
        public virtual Action<StreamContent> StreamingCallback
        {
            [Shadowing("get_StreamingCallback@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((Action<StreamContent>)(m_privateObject.Invoke("get_StreamingCallback", paramTypes, paramValues)));
            }
            
            [Shadowing("set_StreamingCallback@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(Action<StreamContent>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_StreamingCallback", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Like the int properties, this getter unboxes, so a null result would throw instead of
        /// reading as false.
        /// </summary>
        [Shadowing("CloseStream")]
        public virtual bool CloseStream
        {
            [Shadowing("get_CloseStream@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((bool)(m_privateObject.Invoke("get_CloseStream", paramTypes, paramValues)));
            }
            
            [Shadowing("set_CloseStream@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_CloseStream", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Reads and writes the target's StreamingUserName with the same zero- and one-argument
        /// lookups as the other string properties.
        /// </summary>
        [Shadowing("StreamingUserName")]
        public virtual string StreamingUserName
        {
            [Shadowing("get_StreamingUserName@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_StreamingUserName", paramTypes, paramValues)));
            }
            
            [Shadowing("set_StreamingUserName@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_StreamingUserName", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Values pass straight to and from the target by reflection, with nothing held in this
        /// wrapper.
        /// </summary>
        [Shadowing("StreamingPassword")]
        public virtual string StreamingPassword
        {
            [Shadowing("get_StreamingPassword@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((string)(m_privateObject.Invoke("get_StreamingPassword", paramTypes, paramValues)));
            }
            
            [Shadowing("set_StreamingPassword@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_StreamingPassword", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Typed as the base Delegate, so any delegate type can be stored. Callers must cast the
        /// getter's result to the concrete delegate type before invoking it.
        /// </summary>
        [Shadowing("AsyncCallback")]
        public virtual Delegate AsyncCallback
        {
            [Shadowing("get_AsyncCallback@0")]
            get
            {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((Delegate)(m_privateObject.Invoke("get_AsyncCallback", paramTypes, paramValues)));
            }
            
            [Shadowing("set_AsyncCallback@1")]
            set
            {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // paramTypes names Delegate rather than the runtime type of value, so the setter
                // resolves whatever delegate type is assigned.
                paramTypes[0] = typeof(Delegate);
                paramValues[0] = value;
                m_privateObject.Invoke("set_AsyncCallback", paramTypes, paramValues);
            }
        }
    }
}
