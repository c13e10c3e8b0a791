/*
 * Gives unit tests typed access to non-public members of the client library's web sign-in result.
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
    /// Covers the web sign-in result, so a test can run its execute step and inspect or swap the
    /// authorizer it holds.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.MvcOAuthActionResult")]
    public class MvcOAuthActionResult_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static MvcOAuthActionResult_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.MvcOAuthActionResult");
        }
        
        public MvcOAuthActionResult_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static MvcOAuthActionResult_Accessor AttachShadow(object a) {
            return new MvcOAuthActionResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Forwards an MVC ControllerContext to the hidden ExecuteResult; the type array fixes the
        /// overload to the one-parameter form.
        /// </summary>
        [ShadowingAttribute("ExecuteResult@1")]
        public void ExecuteResult(System.Web.Mvc.ControllerContext context) {
            System.Type[] a=new System.Type[1];
            object[] b=new object[1];
            a[0] = typeof(System.Web.Mvc.ControllerContext);
            b[0] = context;
            m_privateObject.Invoke("ExecuteResult", a, b);
        }
        
        /// <summary>
        /// Reads and writes the private m_webAuth field directly with GetField and SetField, not
        /// through a property, so no setter logic of the target runs.
        /// </summary>
        [ShadowingAttribute("m_webAuth")]
        public LinqToTwitter.WebAuthorizer m_webAuth {
            get {
                return ((LinqToTwitter.WebAuthorizer)(m_privateObject.GetField("m_webAuth")));
            }
            set {
                m_privateObject.SetField("m_webAuth", ((LinqToTwitter.WebAuthorizer)(value)));
            }
        }
    }
}
