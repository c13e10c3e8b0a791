/*
 * Lets tests reach hidden members of a StreamContent object by name through MSTest's PrivateObject
 * and PrivateType reflection wrappers. The static constructor binds the shared m_privateType to
 * StreamContent in the LinqToTwitter assembly once. The constructor or AttachShadow then pairs one
 * target object with it. Each member below forwards to the same-named hidden member on that
 * object.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///StreamContent_Accessor is intended to contain all StreamContent Accessors.
    ///</summary>
    /// <remarks>
    ///Created by Microsoft Visual Studio
    ///</remarks>
    [Shadowing("LinqToTwitter.StreamContent")]
    public class StreamContent_Accessor : BaseShadow
    {   
        /// <summary>
        ///static constructor, set the PrivateType object
        ///for all static members.
        ///</summary>
        static StreamContent_Accessor ()
        {           
            //private type
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.StreamContent");
        }
        
        /// <summary>
        ///StreamContent_Accessor constructor
        ///</summary>
        public StreamContent_Accessor(PrivateObject a0) : 
                base(a0)
        {
        }
        
        /// <summary>
        ///ShadowedType property
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Returns the PrivateType set by the static constructor, shared by every accessor
                // instance.
                return m_privateType;
            }
        }
        
        /// <summary>
        ///AttachShadow, simulated attach constructor
        ///</summary>
        public static StreamContent_Accessor AttachShadow(object a0)
        {
            // Passing m_privateType makes member lookups use StreamContent's declared members for
            // the given object.
            return new StreamContent_Accessor(new PrivateObject(a0, m_privateType));
        }
        
        ///<summary>
        ///The Content property
        ///</summary>
        [Shadowing("Content")]
        public string Content
        {
            [Shadowing("get_Content@0")]
            get
            {
                
                // Invoke picks the method by name and parameter types, so an empty type array
                // selects the parameterless getter.
                Type[] types = new Type[0];
                object[] args = new object[0];
                
                return ((string)(m_privateObject.Invoke("get_Content", types, args)));
            }
            [Shadowing("set_Content@1")]
            set
            {
                // The single string entry selects the setter that takes one string, matching the
                // one argument placed in args.
                Type[] types = new Type[1] { typeof(string) };
                object[] args = new object[1];
                
                args[0] = value;
                
                m_privateObject.Invoke("set_Content", types, args);
            }
        }
        
        ///<summary>
        ///The m_exec field
        ///</summary>
        [Shadowing("m_exec")]
        public ITwitterExecute m_exec
        {
            get
            {
                // Reads the field directly by name, so a test sees the executor the stream
                // actually holds.
                return ((ITwitterExecute)(m_privateObject.GetField("m_exec")));
            }
            set
            {
                // Writing here replaces the executor inside the wrapped StreamContent for the rest
                // of that object's use.
                m_privateObject.SetField("m_exec", value);
            }
        }
        
        /// <summary>
        ///CloseStream, hidden member
        ///</summary>
        [Shadowing("CloseStream@0")]
        public void CloseStream()
        {
            
            Type[] types = new Type[0];
            object[] args = new object[0];
            
            // Calls the hidden parameterless CloseStream on the wrapped object.
            m_privateObject.Invoke("CloseStream", types, args);
        }
        
        /// <summary>
        ///Gets or sets the PrivateType object 
        ///that represents the private type: StreamContent.
        /// </summary>
        protected static PrivateType m_privateType;
    }
}
