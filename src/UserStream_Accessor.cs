/*
 * Gives unit tests typed access to non-public members of the client library's stream type.
 * The accessor loads its target type by assembly and type name into a PrivateType once per class,
 * then wraps a target instance the test already has (AttachShadow or the PrivateObject
 * constructor) in a PrivateObject. Every property and method forwards to the hidden member by its
 * name string, passing parameter types so the right overload is found. The reflected result is
 * then cast back to the public type.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Exposes the stream object's settings and its close call; it has no parameterless
    /// constructor, so a test must first obtain a real stream instance and wrap it with
    /// AttachShadow.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.UserStream")]
    public class UserStream_Accessor : BaseShadow {
        
        /// <summary>
        /// One PrivateType per accessor class, shared by every instance and by the static members;
        /// all instance calls go through the inherited m_privateObject instead.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first use of this class, so ShadowedType and AttachShadow always
        /// see a loaded type; if the assembly or type name cannot be resolved, the class cannot be
        /// initialised and every use of it fails.
        /// </summary>
        static UserStream_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserStream");
        }
        
        /// <summary>
        /// The PrivateObject must already wrap an instance of the shadowed type, because each
        /// member call is resolved by name against that object at run time.
        /// </summary>
        public UserStream_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Accepts any object and pairs it with the loaded type, so a mismatch is only found when a
        /// member is first invoked, not here.
        /// </summary>
        public static UserStream_Accessor AttachShadow(object a) {
            return new UserStream_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The number after @ in each shadowing name matches the parameter count of the hidden
        /// member, here zero.
        /// </summary>
        [ShadowingAttribute("CloseStream@0")]
        public void CloseStream() {
            // Empty type and argument arrays select the overload of CloseStream that takes no
            // parameters.
            System.Type[] a=new System.Type[0];
            object[] b=new object[0];
            m_privateObject.Invoke("CloseStream", a, b);
        }
        
        [ShadowingAttribute("Type")]
        public LinqToTwitter.UserStreamType Type {
            // The runtime exposes a property's getter and setter as methods named get_ and set_
            // plus the property name, so each accessor below calls those methods through Invoke.
            [ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // Invoke returns object, and the cast back to the enum type fails at run time if
                // the hidden getter returns any other type.
                return ((LinqToTwitter.UserStreamType)(m_privateObject.Invoke("get_Type", a, b)));
            }
            [ShadowingAttribute("set_Type@1")]
            set {
                // A single-element type array pins the setter overload to one UserStreamType
                // parameter, and the argument array carries the value in the same position.
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(LinqToTwitter.UserStreamType);
                b[0] = ((LinqToTwitter.UserStreamType)(value));
                m_privateObject.Invoke("set_Type", a, b);
            }
        }
        
        [ShadowingAttribute("Delimited")]
        public string Delimited {
            [ShadowingAttribute("get_Delimited@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // The cast passes a null string through unchanged, so a null stored in the hidden
                // property reaches the test as null.
                return ((string)(m_privateObject.Invoke("get_Delimited", a, b)));
            }
            [ShadowingAttribute("set_Delimited@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Delimited", a, b);
            }
        }
        
        [ShadowingAttribute("Follow")]
        public string Follow {
            [ShadowingAttribute("get_Follow@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Follow", a, b)));
            }
            [ShadowingAttribute("set_Follow@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Follow", a, b);
            }
        }
        
        [ShadowingAttribute("Track")]
        public string Track {
            [ShadowingAttribute("get_Track@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Track", a, b)));
            }
            [ShadowingAttribute("set_Track@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Track", a, b);
            }
        }
        
        [ShadowingAttribute("With")]
        public string With {
            [ShadowingAttribute("get_With@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_With", a, b)));
            }
            [ShadowingAttribute("set_With@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_With", a, b);
            }
        }
        
        [ShadowingAttribute("AllReplies")]
        public bool AllReplies {
            [ShadowingAttribute("get_AllReplies@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // The boxed bool from Invoke is unboxed here; the getter of a bool property always
                // yields a value, so no null case arises.
                return ((bool)(m_privateObject.Invoke("get_AllReplies", a, b)));
            }
            [ShadowingAttribute("set_AllReplies@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(bool);
                b[0] = ((bool)(value));
                m_privateObject.Invoke("set_AllReplies", a, b);
            }
        }
        
        /// <summary>
        /// Lets a test read the executor held by the stream object, or put in another object that
        /// implements ITwitterExecute.
        /// </summary>
        [ShadowingAttribute("TwitterExecutor")]
        public LinqToTwitter.ITwitterExecute TwitterExecutor {
            [ShadowingAttribute("get_TwitterExecutor@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((LinqToTwitter.ITwitterExecute)(m_privateObject.Invoke("get_TwitterExecutor", a, b)));
            }
            [ShadowingAttribute("set_TwitterExecutor@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(LinqToTwitter.ITwitterExecute);
                b[0] = ((LinqToTwitter.ITwitterExecute)(value));
                m_privateObject.Invoke("set_TwitterExecutor", a, b);
            }
        }
    }
}
