/*
 * Gives test code access to members of LinqToTwitter.Place by calling them by name through the
 * MSTest PrivateType and PrivateObject types. The static constructor builds one PrivateType once.
 * Static calls such as CreatePlace use it, and AttachShadow passes it to every PrivateObject it
 * creates. Instance property reads and writes go through the inherited m_privateObject, which
 * invokes the target's get_X and set_X methods. Each accessor fills a parameter-type array that
 * selects the member and a matching value array, then casts the returned object, so callers
 * receive real LinqToTwitter types rather than accessors.
 */
#pragma warning disable 1591

namespace LinqToTwitter
{

    /// <summary>
    /// Visibility Accessor for Place
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Place")]
    public class Place_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Static constructor to initialize the PrivateType that will be used to access the static members
        /// </summary>
        static Place_Accessor()
        {
            // The assembly display name and the full type name together locate Place the first
            // time the class is used. Any exception thrown here reaches callers wrapped in a
            // TypeInitializationException, and every later use of Place_Accessor in the same
            // AppDomain fails the same way.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Place");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Place_Accessor"/> class that will shadow the supplied PrivateObject
        /// </summary>
        /// <param name="targetInstance">The PrivateObject that will be shadowed</param>
        public Place_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
                base(targetInstance)
        {
        }

        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                // Returns the same PrivateType used by CreatePlace and AttachShadow, so tests can
                // reach other static members of Place that have no accessor method here.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow accessor to the supplied object.
        /// </summary>
        /// <param name="instance">The object you are wishing to access private members of</param>
        /// <returns>A shadow accessor that shadows the supplied object</returns>
        public static new global::LinqToTwitter.Place_Accessor AttachShadow(object instance)
        {
            // Wrapping the instance together with m_privateType ties the PrivateObject to the
            // Place type. The new modifier hides BaseShadow's static AttachShadow, so callers get
            // a Place_Accessor back without a cast.
            return new global::LinqToTwitter.Place_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Accessor for CreatePlace(System.Xml.Linq.XElement)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatePlace@1")]
        public static global::LinqToTwitter.Place CreatePlace(global::System.Xml.Linq.XElement place)
        {
            // CreatePlace is static, so it runs through m_privateType and needs no shadowed
            // instance. The single XElement entry in paramTypes picks the one-argument overload.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            // The element is passed on as given, null included, and the target method decides what
            // to do with it.
            paramValues[0] = place;
            // This is a reference cast, so a null result stays null, and a non-null result is the
            // real Place object rather than a Place_Accessor.
            return ((global::LinqToTwitter.Place)(m_privateType.InvokeStatic("CreatePlace", paramTypes, paramValues)));
        }

        /// <summary>
        /// Accessor for Name
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Name")]
        public string Name
        {
            // The @0 suffix matches the zero-length paramTypes below, which is the parameter count
            // of the get_Name method behind the property.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Name@0")]
            get
            {
                // Empty type and value arrays select the parameterless get_Name method on the
                // object wrapped by m_privateObject.
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Member names are plain strings resolved at call time. If the property on Place
                // is renamed, this accessor still builds and only fails when the property is used.
                return ((string)(m_privateObject.Invoke("get_Name", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Name@1")]
            set
            {
                // Setters declare one parameter type and one value, which selects the set_Name
                // method that takes a string.
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // The declared type comes from typeof rather than value.GetType(), so assigning
                // null still finds set_Name, because a null has no runtime type to ask for.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The setter's return is discarded because property setters return nothing.
                m_privateObject.Invoke("set_Name", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for CountryCode
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CountryCode")]
        public string CountryCode
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CountryCode@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // CountryCode follows the same pattern as Name, with only the method-name string
                // and the cast target changed.
                return ((string)(m_privateObject.Invoke("get_CountryCode", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CountryCode@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Writing through the accessor runs the target's own setter, so any logic inside
                // set_CountryCode runs as well.
                m_privateObject.Invoke("set_CountryCode", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for ID
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
        public string ID
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Each read makes a fresh reflective call. Reading ID twice calls get_ID twice and
                // sees any change made between the two reads.
                return ((string)(m_privateObject.Invoke("get_ID", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The value goes into the object array as-is. For a string no boxing happens, and
                // null is carried through unchanged.
                m_privateObject.Invoke("set_ID", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Country
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Country")]
        public string Country
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Country@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // The string cast on the Invoke result accepts null, so a Place whose Country was
                // never set reads back as null here.
                return ((string)(m_privateObject.Invoke("get_Country", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Country@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Country and CountryCode are separate members on the target, each with its own
                // get and set method names.
                m_privateObject.Invoke("set_Country", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for PlaceType
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PlaceType")]
        public string PlaceType
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PlaceType@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // The returned object is cast directly to string. If the target property's type
                // were changed to something else, this cast would throw InvalidCastException when
                // read.
                return ((string)(m_privateObject.Invoke("get_PlaceType", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PlaceType@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The type array must describe the target setter's parameter. For PlaceType that
                // parameter is string, which is the type declared here.
                m_privateObject.Invoke("set_PlaceType", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Url
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Url")]
        public string Url
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Url@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Url is read the same way as the other string properties, by calling get_Url with
                // no arguments on the wrapped object.
                return ((string)(m_privateObject.Invoke("get_Url", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Url@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The set_Url call goes to the shadowed instance held by m_privateObject, not to
                // this accessor object.
                m_privateObject.Invoke("set_Url", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for FullName
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FullName")]
        public string FullName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FullName@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // FullName reads through get_FullName with empty arrays, which is the same
                // zero-parameter form used by every getter in this class.
                return ((string)(m_privateObject.Invoke("get_FullName", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FullName@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // Assigning FullName does not touch Name or any other property, because only
                // set_FullName is invoked.
                m_privateObject.Invoke("set_FullName", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for BoundingBox
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("BoundingBox")]
        public global::LinqToTwitter.Geometry BoundingBox
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_BoundingBox@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // The result is whatever object get_BoundingBox returns, cast to Geometry without
                // being wrapped in an accessor. A null result passes through the cast.
                return ((global::LinqToTwitter.Geometry)(m_privateObject.Invoke("get_BoundingBox", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_BoundingBox@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Naming Geometry explicitly keeps the overload lookup working when value is null.
                paramTypes[0] = typeof(global::LinqToTwitter.Geometry);
                paramValues[0] = value;
                m_privateObject.Invoke("set_BoundingBox", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Geometry
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Geometry")]
        public global::LinqToTwitter.Geometry Geometry
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Geometry@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Geometry and BoundingBox share the Geometry type but come from different getter
                // names, so each one reads its own member.
                return ((global::LinqToTwitter.Geometry)(m_privateObject.Invoke("get_Geometry", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Geometry@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::LinqToTwitter.Geometry);
                paramValues[0] = value;
                // The Geometry object is handed to the target setter as-is. The accessor does not
                // inspect it first.
                m_privateObject.Invoke("set_Geometry", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for PolyLines
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("PolyLines")]
        public string PolyLines
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_PolyLines@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // PolyLines is typed as a string here, so the value is cast to string and is not
                // parsed.
                return ((string)(m_privateObject.Invoke("get_PolyLines", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_PolyLines@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The string is passed on without any format checks in this accessor.
                m_privateObject.Invoke("set_PolyLines", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for ContainedWithin
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ContainedWithin")]
        public global::LinqToTwitter.Place ContainedWithin
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ContainedWithin@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // This returns a Place, not a Place_Accessor. To reach private members of the
                // parent place, pass the result to AttachShadow.
                return ((global::LinqToTwitter.Place)(m_privateObject.Invoke("get_ContainedWithin", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ContainedWithin@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // The parameter type is the real Place class, so the value assigned must be a
                // Place and not a Place_Accessor.
                paramTypes[0] = typeof(global::LinqToTwitter.Place);
                paramValues[0] = value;
                m_privateObject.Invoke("set_ContainedWithin", paramTypes, paramValues);
            }
        }
    }
}
