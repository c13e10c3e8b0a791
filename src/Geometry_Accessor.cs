/*
 * Lets tests reach a Geometry object's members by reflection. A static PrivateType locates the
 * shadowed type by assembly and type name, and each accessor wraps one PrivateObject, either
 * created by the base class or attached with AttachShadow. CreateGeometry and the two properties
 * all forward to the target by member name with explicit parameter types. Results are cast back to
 * the public types Geometry, string and List of Coordinate.
 */
namespace LinqToTwitter {
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Xml.Linq;
    
    
    [ShadowingAttribute("LinqToTwitter.Geometry")]
    public class Geometry_Accessor : BaseShadow {
        
        /// <summary>
        /// Shared by every accessor instance and by AttachShadow, so all wrappers resolve members
        /// against the same shadowed type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// The static constructor runs before any static member is used, so ShadowedType and
        /// AttachShadow never see this handle unset.
        /// </summary>
        static Geometry_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Geometry");
        }
        
        public Geometry_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing object instead of creating one; the object must be of the shadowed
        /// type for later member lookups to succeed.
        /// </summary>
        public static Geometry_Accessor AttachShadow(object a) {
            return new Geometry_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("CreateGeometry@1")]
        public Geometry CreateGeometry(XElement geometry) {
            // Parameter types are given explicitly so Invoke selects the one-parameter XElement
            // overload by signature, even when the argument is null and has no runtime type.
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(XElement);
            paramValues[0] = geometry;
            // A null result passes through the cast; any other non-Geometry result throws
            // InvalidCastException.
            return ((Geometry)(m_privateObject.Invoke("CreateGeometry", paramTypes, paramValues)));
        }
        
        [ShadowingAttribute("Type")]
        public string Type {
            [ShadowingAttribute("get_Type@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                // Calls the get_Type accessor method by name, so the target's getter logic runs
                // rather than a raw field read.
                return ((string)(m_privateObject.Invoke("get_Type", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Type@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Coordinates")]
        public System.Collections.Generic.List<Coordinate> Coordinates {
            [ShadowingAttribute("get_Coordinates@0")]
            get {
                Type[] paramTypes = new Type[0];
                object[] paramValues = new object[0];
                return ((System.Collections.Generic.List<Coordinate>)(m_privateObject.Invoke("get_Coordinates", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_Coordinates@1")]
            set {
                Type[] paramTypes = new Type[1];
                object[] paramValues = new object[1];
                // Must be the exact generic list type, otherwise the setter's signature does not
                // match and the invoke fails.
                paramTypes[0] = typeof(System.Collections.Generic.List<Coordinate>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Coordinates", paramTypes, paramValues);
            }
        }
    }
}
