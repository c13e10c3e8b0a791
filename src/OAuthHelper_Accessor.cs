/*
 * Exposes the target OAuthHelper's GetResponse method to tests by invoking it through reflection
 * on a wrapped instance, and implements IOAuthHelper_Accessor so tests can hold it by that
 * interface. The shared PrivateType is built once in the static constructor. AttachShadow wraps an
 * existing helper object, after which GetResponse forwards the request and hands back the response
 * cast to HttpWebResponse.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    [ShadowingAttribute("LinqToTwitter.OAuthHelper")]
    public class OAuthHelper_Accessor : BaseShadow, IOAuthHelper_Accessor
    {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static OAuthHelper_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthHelper");
        }
        
        public OAuthHelper_Accessor(PrivateObject obj) : 
                base(obj) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return OAuthHelper_Accessor.m_privateType;
            }
        }
        
        public static OAuthHelper_Accessor AttachShadow(object instance) {
            return new OAuthHelper_Accessor(new PrivateObject(instance, OAuthHelper_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("GetResponse@1")]
        public System.Net.HttpWebResponse GetResponse(System.Net.HttpWebRequest req) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            // The one-entry type array pins the HttpWebRequest signature, so the call still
            // resolves when req is null.
            privateMethodTypeArguments[0] = typeof(System.Net.HttpWebRequest);
            privateMethodArguments[0] = req;
            System.Net.HttpWebResponse result = ((System.Net.HttpWebResponse)(this.m_privateObject.Invoke("GetResponse", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
    }
}
