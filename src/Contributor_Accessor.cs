/*
 * Lets tests read and write the ID and ScreenName properties of a LinqToTwitter.Contributor object
 * through reflection. The static constructor resolves the target type once. AttachShadow wraps an
 * object in a PrivateObject bound to that type. Each accessor then forwards to the matching get_
 * or set_ method through Invoke.
 */
namespace LinqToTwitter {
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Contributor")]
    public class Contributor_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Shared by every instance of this class. The static constructor sets it before any static
        /// member or constructor runs, so AttachShadow always sees it set.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Contributor_Accessor() {
            // The assembly display name and type name must match the loaded assembly exactly, or
            // PrivateType cannot find the Contributor type.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Contributor");
        }
        
        public Contributor_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the given object with the shared type, so that later Invoke calls are resolved
        /// against Contributor members.
        /// </summary>
        public static Contributor_Accessor AttachShadow(object a) {
            return new Contributor_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // An empty parameter-type array selects the parameterless getter. The object it
                // returns is cast back to string, so a null ID comes through as null.
                return ((string)(m_privateObject.Invoke("get_ID", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set {
                // Naming typeof(string) explicitly lets the setter be found even when value is
                // null, because a null argument carries no runtime type to match on.
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_ID", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_ScreenName", paramTypes, parameters);
            }
        }
    }
}
