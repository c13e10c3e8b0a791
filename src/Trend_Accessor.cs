/*
 * Lets tests read and write the properties of a LinqToTwitter.Trend object through reflection. The
 * static constructor resolves the Trend type once into a PrivateType shared by all instances.
 * AttachShadow, or the public constructor, binds a particular object through a PrivateObject. Each
 * getter calls the get_ method with no arguments and casts or unboxes the result to the declared
 * type. Each setter names the parameter type and passes the single value to the set_ method. The
 * properties cover enums, bool, DateTime, int, strings, a single Location and a List of Location,
 * so the cast rules differ between value types and references.
 */
namespace LinqToTwitter {
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Trend")]
    public class Trend_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Filled once in the static constructor and then read by the constructor path and
        /// AttachShadow. Nothing below reassigns it.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Trend_Accessor() {
            // Type lookup depends on this exact assembly identity string. A mismatch with the
            // assembly under test stops every member of this class from working.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Trend");
        }
        
        /// <summary>
        /// The passed PrivateObject becomes the inherited m_privateObject. Every getter and setter
        /// in this class calls through it.
        /// </summary>
        public Trend_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Returns the shared PrivateType, for example to call static Trend members from a test.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The object passed in is wrapped, not copied. A value set here is visible on the original
        /// Trend instance.
        /// </summary>
        public static Trend_Accessor AttachShadow(object a) {
            return new Trend_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public LinqToTwitter.TrendType Type {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Unboxing to TrendType requires the boxed value to be that enum. A null or
                // differently typed result throws instead of defaulting.
                return ((LinqToTwitter.TrendType)(m_privateObject.Invoke("get_Type", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // The enum type selects the setter whose single parameter is TrendType. Using int
                // here would look for a different signature.
                paramTypes[0] = typeof(LinqToTwitter.TrendType);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExcludeHashtags")]
        public bool ExcludeHashtags {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExcludeHashtags@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The bool is unboxed, so a null return throws rather than reading as false.
                return ((bool)(m_privateObject.Invoke("get_ExcludeHashtags", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExcludeHashtags@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(bool);
                // value is boxed into the argument array. The explicit typeof(bool) keeps overload
                // lookup independent of that boxing.
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_ExcludeHashtags", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Date")]
        public System.DateTime Date {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Date@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // DateTime is a struct, so the returned object is unboxed to a copy. Changing the
                // result does not change the Trend's stored date.
                return ((System.DateTime)(m_privateObject.Invoke("get_Date", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Date@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // Date and AsOf share this DateTime pattern. A default(DateTime) assigned here is
                // passed as a real value, not as missing.
                paramTypes[0] = typeof(System.DateTime);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Date", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AsOf")]
        public System.DateTime AsOf {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_AsOf@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Same unboxing as Date. The getter must return a boxed DateTime, or the cast
                // throws.
                return ((System.DateTime)(m_privateObject.Invoke("get_AsOf", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_AsOf@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(System.DateTime);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_AsOf", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Query, SearchUrl, Name, Latitude and Longitude are all plain string pass-throughs. A
        /// cast of null to string is allowed, so none of them throws on a null value.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Query")]
        public string Query {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Query@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Query", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Query@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Query", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SearchUrl")]
        public string SearchUrl {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SearchUrl@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_SearchUrl", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SearchUrl@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_SearchUrl", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public string Name {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Name", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Name", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Latitude is typed as string here, so no numeric parsing or range check happens on either
        /// side of this accessor.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Latitude")]
        public string Latitude {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Latitude@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Latitude", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Latitude@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Latitude", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Longitude mirrors Latitude. Any text, empty or null, is passed to set_Longitude
        /// unchanged.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Longitude")]
        public string Longitude {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Longitude@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Longitude", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Longitude@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Longitude", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WeoID")]
        public int WeoID {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WeoID@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // WeoID is unboxed as int. A boxed value of any other numeric type makes the cast
                // fail even if the number would fit.
                return ((int)(m_privateObject.Invoke("get_WeoID", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WeoID@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // typeof(int) makes the lookup find set_WeoID(int). The boxed value must also be
                // an int for the reflective call to succeed.
                paramTypes[0] = typeof(int);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_WeoID", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Location")]
        public LinqToTwitter.Location Location {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Location@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // A reference cast, so a null Location comes back as null. An object of another
                // type throws InvalidCastException.
                return ((LinqToTwitter.Location)(m_privateObject.Invoke("get_Location", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Location@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // Naming LinqToTwitter.Location lets set_Location be matched even when value is
                // null.
                paramTypes[0] = typeof(LinqToTwitter.Location);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Location", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Unlike the string property of the same name in Streaming_Accessor, this one carries a
        /// list of Location objects.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Locations")]
        public System.Collections.Generic.List<LinqToTwitter.Location> Locations {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Locations@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The list reference is returned, not a copy. Adding to or removing from it
                // changes the list held by the Trend object.
                return ((System.Collections.Generic.List<LinqToTwitter.Location>)(m_privateObject.Invoke("get_Locations", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Locations@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // The closed generic type List<Location> must match the setter's parameter type
                // exactly. Another collection type or a different element type would not be found.
                paramTypes[0] = typeof(System.Collections.Generic.List<LinqToTwitter.Location>);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Locations", paramTypes, parameters);
            }
        }
    }
}
