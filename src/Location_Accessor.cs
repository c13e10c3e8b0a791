/*
 * Exposes Location's static factory and its properties to tests through reflection. Static calls
 * go through the PrivateType resolved once in the type initializer. Instance properties go through
 * the PrivateObject that AttachShadow builds around an existing Location. Every call names the
 * exact parameter types, so overloads are chosen from declared types rather than from the runtime
 * types of the values passed. A test can therefore build a Location from an XElement with
 * CreateLocation, attach a shadow to it, and then inspect or change its fields.
 */
namespace LinqToTwitter
{
    using System;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    [Shadowing("LinqToTwitter.Location")]
    public class Location_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Static / Type initializer
        static Location_Accessor()
        {
            m_privateType = new PrivateType(
                    "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.Location");
        }
        
        public Location_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static Location_Accessor AttachShadow(object a)
        {
            return new Location_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// CreateLocation is static, so it goes through the PrivateType with InvokeStatic instead
        /// of through an instance PrivateObject.
        /// </summary>
        [Shadowing("CreateLocation@1")]
        public static Location CreateLocation(XElement loc)
        {
            Type[] argTypes0 = new Type[1];
            object[] args0 = new object[1];
            // Fixing the parameter type to XElement selects the overload even when loc is null;
            // how null is handled is left to the real method.
            argTypes0[0] = typeof(XElement);
            args0[0] = ((object)(loc));
            // The returned object is cast to Location; a null result stays null.
            return ((Location)(m_privateType.InvokeStatic("CreateLocation", argTypes0, args0)));
        }

        [Shadowing("WoeID")]
        public string WoeID
        {
            [Shadowing("get_WoeID@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Empty type and argument arrays select the parameterless get_WoeID.
                return ((string)(m_privateObject.Invoke("get_WoeID", argTypes0, args0)));
            }
            [Shadowing("set_WoeID@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // typeof(string) selects set_WoeID(string), and a null value is forwarded
                // unchanged.
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_WoeID", argTypes0, args0);
            }
        }
        
        [Shadowing("Name")]
        public string Name
        {
            [Shadowing("get_Name@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Name, PlaceTypeName and the country properties below use the same string getter
                // and setter pattern.
                return ((string)(m_privateObject.Invoke("get_Name", argTypes0, args0)));
            }
            [Shadowing("set_Name@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Name", argTypes0, args0);
            }
        }
        
        [Shadowing("PlaceTypeName")]
        public string PlaceTypeName
        {
            [Shadowing("get_PlaceTypeName@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // The call goes to the real accessor method, so any logic in get_PlaceTypeName
                // runs as it would in normal use.
                return ((string)(m_privateObject.Invoke("get_PlaceTypeName", argTypes0, args0)));
            }
            [Shadowing("set_PlaceTypeName@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_PlaceTypeName", argTypes0, args0);
            }
        }
        
        [Shadowing("PlaceTypeNameCode")]
        public int PlaceTypeNameCode
        {
            [Shadowing("get_PlaceTypeNameCode@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Unlike the string properties, the result here is a boxed int, so the cast
                // unboxes it.
                return ((int)(m_privateObject.Invoke("get_PlaceTypeNameCode", argTypes0, args0)));
            }
            [Shadowing("set_PlaceTypeNameCode@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // typeof(int) must match set_PlaceTypeNameCode's parameter; declaring a different
                // numeric type would find no matching method.
                argTypes0[0] = typeof(int);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_PlaceTypeNameCode", argTypes0, args0);
            }
        }
        
        [Shadowing("Country")]
        public string Country
        {
            [Shadowing("get_Country@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Reference-type result, so a null string casts without error.
                return ((string)(m_privateObject.Invoke("get_Country", argTypes0, args0)));
            }
            [Shadowing("set_Country@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Country", argTypes0, args0);
            }
        }
        
        [Shadowing("CountryType")]
        public string CountryType
        {
            [Shadowing("get_CountryType@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                return ((string)(m_privateObject.Invoke("get_CountryType", argTypes0, args0)));
            }
            [Shadowing("set_CountryType@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // args0 holds the boxed value in the same position as its type in argTypes0.
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_CountryType", argTypes0, args0);
            }
        }
        
        [Shadowing("CountryCode")]
        public string CountryCode
        {
            [Shadowing("get_CountryCode@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Same parameterless getter pattern as get_WoeID.
                return ((string)(m_privateObject.Invoke("get_CountryCode", argTypes0, args0)));
            }
            [Shadowing("set_CountryCode@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_CountryCode", argTypes0, args0);
            }
        }
        
        [Shadowing("Url")]
        public string Url
        {
            [Shadowing("get_Url@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // The cast to string succeeds for null.
                return ((string)(m_privateObject.Invoke("get_Url", argTypes0, args0)));
            }
            [Shadowing("set_Url@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(string);
                args0[0] = ((object)(value));
                // Forwards to the real set_Url, so the accessor adds no checks of its own.
                m_privateObject.Invoke("set_Url", argTypes0, args0);
            }
        }
    }
}
