/*
 * Exposes the members of LinqToTwitter.Geo to tests through reflection, so a test can read and
 * write its location, query and result properties without compile-time access to them. The static
 * constructor resolves the target type once into m_privateType. AttachShadow pairs a live Geo
 * object with it in a PrivateObject, and the instance constructor hands that to BaseShadow, which
 * keeps it as m_privateObject. Every property then forwards to the target's get_ or set_ accessor
 * by building a parameter-type array and a value array and calling Invoke with the runtime method
 * name. Because those names are plain strings, a renamed or retyped member on Geo is only caught
 * when the matching property runs.
 */
namespace LinqToTwitter
{
    
    
    /// <summary>
    /// Records the full name of the shadowed type, the same type name the static constructor passes
    /// to PrivateType.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Geo")]
    public class Geo_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// Shared by all Geo_Accessor instances and read by ShadowedType and AttachShadow. The
        /// static constructor sets it before either can run, and nothing else in this class writes
        /// it.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        /// <summary>
        /// Runs once, before the first use of the class. If the assembly display name or the type
        /// name fails to resolve, the exception surfaces as a TypeInitializationException, and
        /// every later use of the class fails the same way.
        /// </summary>
        static Geo_Accessor()
        {
            Geo_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Geo");
        }
        
        /// <summary>
        /// Takes a PrivateObject the caller has already built. The members below assume it wraps a
        /// Geo instance, because every Invoke resolves member names against it.
        /// </summary>
        public Geo_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        /// <summary>
        /// Returns the same PrivateType instance held in m_privateType, so callers can build
        /// further PrivateObject or PrivateType calls against Geo.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The usual entry point. It wraps an existing object with m_privateType, so later member
        /// lookups go through the Geo type.
        /// </summary>
        public static Geo_Accessor AttachShadow(object a)
        {
            return new Geo_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, Geo_Accessor.m_privateType));
        }

        /// <summary>
        /// Each Shadowing name on an accessor is the runtime method name, then @, then its
        /// parameter count. So get_Type@0 takes no arguments and set_Type@1 takes one, and every
        /// property below follows that pattern.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Type")]
        public global::LinqToTwitter.GeoType Type
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Type@0")]
            get
            {
                // Empty type and value arrays select the parameterless get_Type overload.
                System.Type[] privateInvoker_get_Type_Types = new System.Type[0];
                object[] privateInvoker_get_Type_Values = new object[0];
                // Invoke returns object, and this cast unboxes it as GeoType. Because GeoType is a
                // value type, a null result throws NullReferenceException here instead of being
                // passed back.
                return ((global::LinqToTwitter.GeoType)(m_privateObject.Invoke("get_Type", privateInvoker_get_Type_Types, privateInvoker_get_Type_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Type@1")]
            set
            {
                System.Type[] privateInvoker_set_Type_Types = new System.Type[1];
                object[] privateInvoker_set_Type_Values = new object[1];
                // The parameter type is given explicitly rather than read from value, so the
                // lookup always asks for set_Type(GeoType).
                privateInvoker_set_Type_Types[0] = typeof(global::LinqToTwitter.GeoType);
                privateInvoker_set_Type_Values[0] = value;
                m_privateObject.Invoke("set_Type", privateInvoker_set_Type_Types, privateInvoker_set_Type_Values);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Latitude")]
        public double Latitude
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Latitude@0")]
            get
            {
                System.Type[] privateInvoker_get_Latitude_Types = new System.Type[0];
                object[] privateInvoker_get_Latitude_Values = new object[0];
                // The unboxing cast needs the target to return a boxed double exactly. A boxed int
                // or float throws InvalidCastException here rather than being converted, and a
                // null result throws NullReferenceException.
                return ((double)(m_privateObject.Invoke("get_Latitude", privateInvoker_get_Latitude_Types, privateInvoker_get_Latitude_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Latitude@1")]
            set
            {
                System.Type[] privateInvoker_set_Latitude_Types = new System.Type[1];
                object[] privateInvoker_set_Latitude_Values = new object[1];
                // value is boxed into the object array, while the type array still names double,
                // so the one-argument double overload of set_Latitude is the one chosen.
                privateInvoker_set_Latitude_Types[0] = typeof(double);
                privateInvoker_set_Latitude_Values[0] = value;
                m_privateObject.Invoke("set_Latitude", privateInvoker_set_Latitude_Types, privateInvoker_set_Latitude_Values);
            }
        }
        
        /// <summary>
        /// Mirrors Latitude exactly, and only the accessor name strings differ. A typo in one of
        /// those strings breaks only this property, and only when it runs.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Longitude")]
        public double Longitude
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Longitude@0")]
            get
            {
                System.Type[] privateInvoker_get_Longitude_Types = new System.Type[0];
                object[] privateInvoker_get_Longitude_Values = new object[0];
                return ((double)(m_privateObject.Invoke("get_Longitude", privateInvoker_get_Longitude_Types, privateInvoker_get_Longitude_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Longitude@1")]
            set
            {
                System.Type[] privateInvoker_set_Longitude_Types = new System.Type[1];
                object[] privateInvoker_set_Longitude_Values = new object[1];
                privateInvoker_set_Longitude_Types[0] = typeof(double);
                privateInvoker_set_Longitude_Values[0] = value;
                m_privateObject.Invoke("set_Longitude", privateInvoker_set_Longitude_Types, privateInvoker_set_Longitude_Values);
            }
        }
        
        /// <summary>
        /// Seven string properties share this shape: IP, Accuracy, Granularity, Query,
        /// ContainedWithin, Attribute and ID.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"IP")]
        public string IP
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_IP@0")]
            get
            {
                System.Type[] privateInvoker_get_IP_Types = new System.Type[0];
                object[] privateInvoker_get_IP_Values = new object[0];
                // This is a reference cast to string. Null passes through unchanged, and a
                // non-string result throws InvalidCastException.
                return ((string)(m_privateObject.Invoke("get_IP", privateInvoker_get_IP_Types, privateInvoker_get_IP_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_IP@1")]
            set
            {
                System.Type[] privateInvoker_set_IP_Types = new System.Type[1];
                object[] privateInvoker_set_IP_Values = new object[1];
                // Naming typeof(string) explicitly means a null value still matches set_IP(string)
                // and reaches the target as null. The type could not be read from a null value.
                privateInvoker_set_IP_Types[0] = typeof(string);
                privateInvoker_set_IP_Values[0] = value;
                m_privateObject.Invoke("set_IP", privateInvoker_set_IP_Types, privateInvoker_set_IP_Values);
            }
        }
        
        /// <summary>
        /// The wrapper does no parsing or range checking on this string. Whatever set_Accuracy on
        /// the target accepts is what a test can store.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Accuracy")]
        public string Accuracy
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Accuracy@0")]
            get
            {
                System.Type[] privateInvoker_get_Accuracy_Types = new System.Type[0];
                object[] privateInvoker_get_Accuracy_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_Accuracy", privateInvoker_get_Accuracy_Types, privateInvoker_get_Accuracy_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Accuracy@1")]
            set
            {
                System.Type[] privateInvoker_set_Accuracy_Types = new System.Type[1];
                object[] privateInvoker_set_Accuracy_Values = new object[1];
                privateInvoker_set_Accuracy_Types[0] = typeof(string);
                privateInvoker_set_Accuracy_Values[0] = value;
                m_privateObject.Invoke("set_Accuracy", privateInvoker_set_Accuracy_Types, privateInvoker_set_Accuracy_Values);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Granularity")]
        public string Granularity
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Granularity@0")]
            get
            {
                System.Type[] privateInvoker_get_Granularity_Types = new System.Type[0];
                object[] privateInvoker_get_Granularity_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_Granularity", privateInvoker_get_Granularity_Types, privateInvoker_get_Granularity_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Granularity@1")]
            set
            {
                System.Type[] privateInvoker_set_Granularity_Types = new System.Type[1];
                object[] privateInvoker_set_Granularity_Values = new object[1];
                privateInvoker_set_Granularity_Types[0] = typeof(string);
                privateInvoker_set_Granularity_Values[0] = value;
                m_privateObject.Invoke("set_Granularity", privateInvoker_set_Granularity_Types, privateInvoker_set_Granularity_Values);
            }
        }

        /// <summary>
        /// MaxResults is the only int property. As with the doubles, the getter's unboxing cast
        /// needs a boxed int exactly, and a null result throws NullReferenceException.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"MaxResults")]
        public int MaxResults
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_MaxResults@0")]
            get
            {
                System.Type[] privateInvoker_get_MaxResults_Types = new System.Type[0];
                object[] privateInvoker_get_MaxResults_Values = new object[0];
                return ((int)(m_privateObject.Invoke("get_MaxResults", privateInvoker_get_MaxResults_Types, privateInvoker_get_MaxResults_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_MaxResults@1")]
            set
            {
                System.Type[] privateInvoker_set_MaxResults_Types = new System.Type[1];
                object[] privateInvoker_set_MaxResults_Values = new object[1];
                // typeof(int) selects set_MaxResults(int). Zero or negative values pass through
                // this wrapper unchecked, so any range rule rests with the target.
                privateInvoker_set_MaxResults_Types[0] = typeof(int);
                privateInvoker_set_MaxResults_Values[0] = value;
                m_privateObject.Invoke("set_MaxResults", privateInvoker_set_MaxResults_Types, privateInvoker_set_MaxResults_Values);
            }
        }

        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Query")]
        public string Query
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Query@0")]
            get
            {
                System.Type[] privateInvoker_get_Query_Types = new System.Type[0];
                object[] privateInvoker_get_Query_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_Query", privateInvoker_get_Query_Types, privateInvoker_get_Query_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Query@1")]
            set
            {
                System.Type[] privateInvoker_set_Query_Types = new System.Type[1];
                object[] privateInvoker_set_Query_Values = new object[1];
                privateInvoker_set_Query_Types[0] = typeof(string);
                privateInvoker_set_Query_Values[0] = value;
                m_privateObject.Invoke("set_Query", privateInvoker_set_Query_Types, privateInvoker_set_Query_Values);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ContainedWithin")]
        public string ContainedWithin
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ContainedWithin@0")]
            get
            {
                System.Type[] privateInvoker_get_ContainedWithin_Types = new System.Type[0];
                object[] privateInvoker_get_ContainedWithin_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ContainedWithin", privateInvoker_get_ContainedWithin_Types, privateInvoker_get_ContainedWithin_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ContainedWithin@1")]
            set
            {
                System.Type[] privateInvoker_set_ContainedWithin_Types = new System.Type[1];
                object[] privateInvoker_set_ContainedWithin_Values = new object[1];
                privateInvoker_set_ContainedWithin_Types[0] = typeof(string);
                privateInvoker_set_ContainedWithin_Values[0] = value;
                m_privateObject.Invoke("set_ContainedWithin", privateInvoker_set_ContainedWithin_Types, privateInvoker_set_ContainedWithin_Values);
            }
        }
        
        /// <summary>
        /// The property is found through the strings get_Attribute and set_Attribute on Geo. The
        /// name has no link to System.Attribute.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Attribute")]
        public string Attribute
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Attribute@0")]
            get
            {
                System.Type[] privateInvoker_get_Attribute_Types = new System.Type[0];
                object[] privateInvoker_get_Attribute_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_Attribute", privateInvoker_get_Attribute_Types, privateInvoker_get_Attribute_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Attribute@1")]
            set
            {
                System.Type[] privateInvoker_set_Attribute_Types = new System.Type[1];
                object[] privateInvoker_set_Attribute_Values = new object[1];
                privateInvoker_set_Attribute_Types[0] = typeof(string);
                privateInvoker_set_Attribute_Values[0] = value;
                m_privateObject.Invoke("set_Attribute", privateInvoker_set_Attribute_Types, privateInvoker_set_Attribute_Values);
            }
        }
        
        /// <summary>
        /// Shadows a List&lt;Place&gt;, so the setter's type array names that closed generic type,
        /// and the lookup matches set_Places only for that exact list type.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Places")]
        public global::System.Collections.Generic.List<global::LinqToTwitter.Place> Places
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Places@0")]
            get
            {
                System.Type[] privateInvoker_get_Places_Types = new System.Type[0];
                object[] privateInvoker_get_Places_Values = new object[0];
                // The cast is a reference conversion and makes no copy. Adding to or removing from
                // the returned list changes the same list object the target getter returned, and a
                // null result comes back as null.
                return ((global::System.Collections.Generic.List<global::LinqToTwitter.Place>)(m_privateObject.Invoke("get_Places", privateInvoker_get_Places_Types, privateInvoker_get_Places_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Places@1")]
            set
            {
                System.Type[] privateInvoker_set_Places_Types = new System.Type[1];
                object[] privateInvoker_set_Places_Values = new object[1];
                privateInvoker_set_Places_Types[0] = typeof(global::System.Collections.Generic.List<global::LinqToTwitter.Place>);
                privateInvoker_set_Places_Values[0] = value;
                m_privateObject.Invoke("set_Places", privateInvoker_set_Places_Types, privateInvoker_set_Places_Values);
            }
        }
        
        /// <summary>
        /// ID is the last shadowed member. Like the other string properties, it passes null both
        /// ways without conversion.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ID@0")]
            get
            {
                System.Type[] privateInvoker_get_ID_Types = new System.Type[0];
                object[] privateInvoker_get_ID_Values = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", privateInvoker_get_ID_Types, privateInvoker_get_ID_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ID@1")]
            set
            {
                System.Type[] privateInvoker_set_ID_Types = new System.Type[1];
                object[] privateInvoker_set_ID_Values = new object[1];
                privateInvoker_set_ID_Types[0] = typeof(string);
                privateInvoker_set_ID_Values[0] = value;
                m_privateObject.Invoke("set_ID", privateInvoker_set_ID_Types, privateInvoker_set_ID_Values);
            }
        }
    }
}
