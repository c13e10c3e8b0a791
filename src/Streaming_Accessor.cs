/*
 * Gives tests access to a LinqToTwitter.Streaming object's properties and its CloseStream method
 * through reflection. As in the other accessors, the static constructor resolves the target type
 * once into a shared PrivateType. AttachShadow or the constructor binds an object to it. Every
 * member builds a parameter-type array and an argument array and passes both to Invoke on the
 * inherited private object. Getters unbox or cast the returned object to the declared type.
 * Setters name the parameter type explicitly so the right overload is chosen whatever value is
 * passed.
 */
namespace LinqToTwitter {
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Streaming")]
    public class Streaming_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Static and shared, so all Streaming_Accessor instances resolve members against the same
        /// Streaming type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static Streaming_Accessor() {
            // If this assembly name or type name does not match the assembly under test, the type
            // cannot be resolved and no accessor on this class can be used.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Streaming");
        }
        
        /// <summary>
        /// The PrivateObject must already wrap a Streaming instance. The base class keeps it as
        /// m_privateObject, which every member below calls through.
        /// </summary>
        public Streaming_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Lets a test reach static members of Streaming through the same PrivateType the instance
        /// members use.
        /// </summary>
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps a live Streaming object without copying it. Changes made through the accessor's
        /// setters are therefore seen by that object.
        /// </summary>
        public static Streaming_Accessor AttachShadow(object a) {
            return new Streaming_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CloseStream@0")]
        public void CloseStream() {
            System.Type[] paramTypes = new System.Type[0];
            object[] parameters = new object[0];
            // Invoke is given empty arrays, so only a parameterless CloseStream overload is
            // matched. Its return value, if any, is discarded.
            m_privateObject.Invoke("CloseStream", paramTypes, parameters);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
        public LinqToTwitter.StreamingType Type {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The returned object holds a boxed StreamingType. Unboxing needs that exact enum
                // type, and it throws if the getter returns null.
                return ((LinqToTwitter.StreamingType)(m_privateObject.Invoke("get_Type", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // Passing the enum type, not int, makes the lookup match the setter whose
                // parameter is StreamingType.
                paramTypes[0] = typeof(LinqToTwitter.StreamingType);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Type", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Count")]
        public int Count {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Count@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // Unboxing to int throws if the returned object is not a boxed int. A value that
                // only converts to int, such as a long, would also fail here.
                return ((int)(m_privateObject.Invoke("get_Count", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Count@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // The setter receives value boxed as int. A typeof(long) here would not match an
                // int-typed setter.
                paramTypes[0] = typeof(int);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Count", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Delimited is exposed as a string, not a number or a flag. Any value, including null, is
        /// passed straight to the setter.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Delimited")]
        public string Delimited {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Delimited@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Delimited", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Delimited@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Delimited", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Follow, Track and Locations follow the same string pattern as Delimited. A null value
        /// stays null on the way in and on the way out.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Follow")]
        public string Follow {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Follow@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Follow", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Follow@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Follow", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Track")]
        public string Track {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Track@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Track", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Track@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Track", paramTypes, parameters);
            }
        }
        
        /// <summary>
        /// Here Locations is a string, while Trend_Accessor exposes a property of the same name as
        /// a list of Location. The types must not be mixed up when copying code between accessors.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Locations")]
        public string Locations {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Locations@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                return ((string)(m_privateObject.Invoke("get_Locations", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Locations@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                paramTypes[0] = typeof(string);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_Locations", paramTypes, parameters);
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TwitterExecutor")]
        public LinqToTwitter.ITwitterExecute TwitterExecutor {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_TwitterExecutor@0")]
            get {
                System.Type[] paramTypes = new System.Type[0];
                object[] parameters = new object[0];
                // The result is cast to the interface, so any implementation the Streaming object
                // holds can be read back, including a test double.
                return ((LinqToTwitter.ITwitterExecute)(m_privateObject.Invoke("get_TwitterExecutor", paramTypes, parameters)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TwitterExecutor@1")]
            set {
                System.Type[] paramTypes = new System.Type[1];
                // Matching on the interface type, not the value's class, finds the setter even
                // when a mock or null is assigned.
                paramTypes[0] = typeof(LinqToTwitter.ITwitterExecute);
                object[] parameters = new object[1];
                parameters[0] = value;
                m_privateObject.Invoke("set_TwitterExecutor", paramTypes, parameters);
            }
        }
    }
}
