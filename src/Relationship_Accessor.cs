/*
 * Gives tests access to LinqToTwitter.Relationship by invoking its members by name through
 * reflection. The PrivateType made in the static constructor handles the static CreateRelationship
 * call, and it is handed to each PrivateObject that AttachShadow builds. Every property forwards
 * reads and writes to the target's get_X and set_X methods through the inherited m_privateObject.
 * Results come back as object and are cast or unboxed to the declared property types. This is why
 * the bool and Nullable<bool> properties behave differently when a result is null.
 */
#pragma warning disable 1591

namespace LinqToTwitter
{

    /// <summary>
    /// Visibility Accessor for Relationship
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Relationship")]
    public class Relationship_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// the PrivateType that will be used to access the static members
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        /// <summary>
        /// Static constructor to initialize the PrivateType that will be used to access the static members
        /// </summary>
        static Relationship_Accessor()
        {
            // Each accessor class declares its own m_privateType, so this one is independent of
            // Place_Accessor's. It is filled before the first static call or instance creation. An
            // exception here leaves the class unusable and surfaces as a
            // TypeInitializationException.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Relationship");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Relationship_Accessor"/> class that will shadow the supplied PrivateObject
        /// </summary>
        /// <param name="targetInstance">The PrivateObject that will be shadowed</param>
        public Relationship_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject targetInstance) : 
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
                // Exposes the cached PrivateType for static members of Relationship that have no
                // wrapper here.
                return m_privateType;
            }
        }

        /// <summary>
        /// Attach the shadow accessor to the supplied object.
        /// </summary>
        /// <param name="instance">The object you are wishing to access private members of</param>
        /// <returns>A shadow accessor that shadows the supplied object</returns>
        public static new global::LinqToTwitter.Relationship_Accessor AttachShadow(object instance)
        {
            // The PrivateObject is created with the shared PrivateType, so member lookups go
            // against Relationship. The new modifier hides BaseShadow's version and gives a typed
            // return value.
            return new global::LinqToTwitter.Relationship_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(instance, m_privateType));
        }

        /// <summary>
        /// Accessor for CreateRelationship(System.Xml.Linq.XElement)
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateRelationship@1")]
        public static global::LinqToTwitter.Relationship CreateRelationship(global::System.Xml.Linq.XElement relationship)
        {
            // The static call needs no instance, so CreateRelationship can be tested without first
            // attaching a shadow.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            // The XElement type in paramTypes selects the one-parameter overload of
            // CreateRelationship.
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            paramValues[0] = relationship;
            // The result is cast, not wrapped. Tests get a real Relationship and must call
            // AttachShadow on it to reach private members.
            return ((global::LinqToTwitter.Relationship)(m_privateType.InvokeStatic("CreateRelationship", paramTypes, paramValues)));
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
                // ID is read by invoking get_ID with empty arrays on the wrapped instance.
                return ((string)(m_privateObject.Invoke("get_ID", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The string value is passed through untouched, null included, to set_ID.
                m_privateObject.Invoke("set_ID", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for ScreenName
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // ScreenName uses the same string get and set pattern as ID.
                return ((string)(m_privateObject.Invoke("get_ScreenName", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // The name "set_ScreenName" must match the target's setter exactly, because the
                // lookup is done by string at call time.
                m_privateObject.Invoke("set_ScreenName", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Following
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Following")]
        public bool Following
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Following@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Invoke returns the bool boxed as object, and the cast unboxes it. A bool getter
                // always yields a boxed value here, never null.
                return ((bool)(m_privateObject.Invoke("get_Following", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Following@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Using typeof(bool) selects the set_Following method that takes a bool. Setting
                // true stores a boxed true in paramValues[0].
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Following", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for FollowedBy
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("FollowedBy")]
        public bool FollowedBy
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_FollowedBy@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // FollowedBy is a different member from Following, with its own getter, so the two
                // can hold different values.
                return ((bool)(m_privateObject.Invoke("get_FollowedBy", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_FollowedBy@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // The boxed bool is unboxed again by reflection when it is passed to
                // set_FollowedBy.
                m_privateObject.Invoke("set_FollowedBy", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Blocking
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Blocking")]
        public global::System.Nullable<bool> Blocking
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Blocking@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Unboxing to Nullable<bool> accepts a null object. When Blocking on the target
                // has no value, Invoke returns null and this yields an empty nullable instead of
                // throwing.
                return ((global::System.Nullable<bool>)(m_privateObject.Invoke("get_Blocking", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Blocking@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Boxing a Nullable<bool> that has no value puts null in paramValues. Because
                // paramTypes still names Nullable<bool>, the setter is still found and receives no
                // value.
                paramTypes[0] = typeof(global::System.Nullable<bool>);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Blocking", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for NotificationsEnabled
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("NotificationsEnabled")]
        public global::System.Nullable<bool> NotificationsEnabled
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_NotificationsEnabled@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // NotificationsEnabled uses the same nullable pattern as Blocking. Both true or
                // false and the empty state can round-trip through this accessor.
                return ((global::System.Nullable<bool>)(m_privateObject.Invoke("get_NotificationsEnabled", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_NotificationsEnabled@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Nullable<bool>);
                paramValues[0] = value;
                // Assigning null clears the target's value, because the boxed null is handed to
                // set_NotificationsEnabled as an empty Nullable<bool>.
                m_privateObject.Invoke("set_NotificationsEnabled", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for RetweetsWanted
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RetweetsWanted")]
        public bool RetweetsWanted
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_RetweetsWanted@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // RetweetsWanted is a plain bool, so it is unboxed the same way as Following.
                return ((bool)(m_privateObject.Invoke("get_RetweetsWanted", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RetweetsWanted@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // The value type declared here must stay bool for as long as the target setter
                // takes a bool.
                m_privateObject.Invoke("set_RetweetsWanted", paramTypes, paramValues);
            }
        }

        /// <summary>
        /// Accessor for Connection
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Connection")]
        public string Connection
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Connection@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                // Connection comes back as a string by plain cast, and a null result stays null.
                return ((string)(m_privateObject.Invoke("get_Connection", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Connection@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                // As with every setter here, the value is written on the wrapped Relationship
                // rather than on this accessor.
                m_privateObject.Invoke("set_Connection", paramTypes, paramValues);
            }
        }
    }
}
