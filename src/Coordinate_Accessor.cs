/*
 * Gives unit tests access to members of the target Coordinate type by name, whatever their
 * visibility, through the MSTest reflection helpers. One static PrivateType, built in the static
 * constructor, serves the static calls: CreateCoordinate and the two position fields. Each
 * accessor instance forwards Latitude and Longitude reads and writes through the PrivateObject it
 * was built with. AttachShadow wraps an existing Coordinate object so that those forwarded calls
 * act on it.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    [ShadowingAttribute("LinqToTwitter.Coordinate")]
    public class Coordinate_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every static member and by AttachShadow, so all by-name lookups here resolve
        /// against the type it describes; the static constructor sets it before any of them can
        /// run.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static Coordinate_Accessor() {
            // Both names are plain strings, so the compiler does not catch a renamed target type
            // or a changed assembly identity; the mismatch fails only when this accessor is first
            // used.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Coordinate");
        }
        
        public Coordinate_Accessor(PrivateObject obj) : 
                base(obj) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return Coordinate_Accessor.m_privateType;
            }
        }
        
        public static Coordinate_Accessor AttachShadow(object instance) {
            // Passing the PrivateType makes member lookups use the shadowed type rather than the
            // runtime type of instance.
            return new Coordinate_Accessor(new PrivateObject(instance, Coordinate_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("CreateCoordinate@1")]
        public static Coordinate CreateCoordinate(System.Xml.Linq.XElement coordinate) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            // The XElement parameter type is given explicitly, so the one-argument static method
            // is still matched when coordinate is null.
            privateMethodTypeArguments[0] = typeof(System.Xml.Linq.XElement);
            privateMethodArguments[0] = coordinate;
            Coordinate result = ((Coordinate)(m_privateType.InvokeStatic("CreateCoordinate", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("Latitude")]
        public double Latitude {
            [ShadowingAttribute("get_Latitude@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                // Unboxing to double throws InvalidCastException unless the getter's boxed result
                // is exactly a double.
                double result = ((double)(this.m_privateObject.Invoke("get_Latitude", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_Latitude@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(double);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_Latitude", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("Longitude")]
        public double Longitude {
            [ShadowingAttribute("get_Longitude@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                double result = ((double)(this.m_privateObject.Invoke("get_Longitude", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_Longitude@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(double);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_Longitude", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("LatitudePos")]
        public static int LatitudePos {
            get {
                // Read from the target's static field on each access, with no setter offered; the
                // unboxing cast requires the field to hold an int.
                int val = ((int)(m_privateType.GetStaticField("LatitudePos")));
                return val;
            }
        }
        
        [ShadowingAttribute("LongitudePos")]
        public static int LongitudePos {
            get {
                int val = ((int)(m_privateType.GetStaticField("LongitudePos")));
                return val;
            }
        }
    }
}
