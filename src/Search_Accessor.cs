/*
 * Gives tests reflective read and write access to the properties of LinqToTwitter.Search, and
 * extends AtomFeed_Accessor so that the feed properties are reachable on the same wrapped object.
 * It declares its own static m_privateType, which hides the base field. ShadowedType and
 * AttachShadow here therefore bind to Search, while the base class keeps its AtomFeed binding.
 * Each property forwards by name to the target's get_ or set_ method and casts the result. The
 * values carried are strings, ints, ulongs, bools, DateTimes and three enum types.
 */
namespace LinqToTwitter
{
    using System.Diagnostics;
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    ///This type is used to test the correctness of the property accessor for the Search type.
    ///</summary>
    // The following attribute is generated automatically and is for use by Visual Studio's unit testing framework.
    // It allows unit tests to be run for methods, properties and fields that are declared as private or internal 
    //in the type being tested.
    [ShadowingAttribute("LinqToTwitter.Search")]
    public class Search_Accessor : AtomFeed_Accessor
    {
        /// <summary>
        ///This is used to get the class type using reflection.
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes static members of the Search_Accessor class.
        ///</summary>
        static Search_Accessor()
        {
            // Fills Search_Accessor's own m_privateType, which hides the base field of the same
            // name. AtomFeed_Accessor keeps its AtomFeed handle, set by its own static
            // constructor. A failure here surfaces as a TypeInitializationException on the first
            // use of this class.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Search");
        }

        /// <summary>
        ///Initializes a new instance of the Search_Accessor class that is used to force 
        ///type conversions in the PrivateObject constructor.
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("#Ctor0")]
        public Search_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets the private type object for the type being shadowed
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("#ShadowedType")]
        new public static PrivateType ShadowedType
        {
            // DebuggerHidden lets a debugger step over this getter instead of stopping inside it.
            [DebuggerHidden()]
            get
            {
                // Returns the Search handle. Code that names AtomFeed_Accessor.ShadowedType
                // instead gets the AtomFeed handle, because hiding is resolved by the class name
                // written at the call site.
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches the shadow type to an existing type instance.
        ///Allows the programmer to access private members of an already existing type
        ///instance.
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("AttachShadow")]
        new public static Search_Accessor AttachShadow(object a)
        {
            // Wraps an existing object with the Search type handle, so all reads and writes act on
            // that object. The feed properties inherited from AtomFeed_Accessor read the same
            // m_privateObject, so they act on the same object too.
            return new Search_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///Gets and Sets the value of the private member
        ///</summary>
        [ShadowingAttribute("Type")]
        public SearchType Type
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // This is a type position, so the name resolves to System.Type even though this
                // class also has a property called Type.
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The boxed result must be a SearchType for this unboxing cast to succeed.
                return ((SearchType)(this.m_privateObject.Invoke("get_Type", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Type@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                // typeof(SearchType) makes the lookup choose the set_Type that takes this enum.
                argTypes[0] = typeof(SearchType);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Type", argTypes, arg);
            }
        }

        [ShadowingAttribute("Query")]
        public string Query
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Query@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The string is returned exactly as the target holds it, null included.
                return ((string)(this.m_privateObject.Invoke("get_Query", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Query@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Query", argTypes, arg);
            }
        }

        [ShadowingAttribute("SearchLanguage")]
        public string SearchLanguage
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_SearchLanguage@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // This is a separate wrapper from the inherited Language. Each name reaches its
                // own accessor method on the target.
                return ((string)(this.m_privateObject.Invoke("get_SearchLanguage", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_SearchLanguage@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_SearchLanguage", argTypes, arg);
            }
        }

        [ShadowingAttribute("Locale")]
        public string Locale
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Locale@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Same string forwarding as Query.
                return ((string)(this.m_privateObject.Invoke("get_Locale", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Locale@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Locale", argTypes, arg);
            }
        }

        [ShadowingAttribute("PageSize")]
        public int PageSize
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_PageSize@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Needs a boxed int. A PageSize of 15 comes back as 15, and a boxed value of any
                // other numeric type throws InvalidCastException.
                return ((int)(this.m_privateObject.Invoke("get_PageSize", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_PageSize@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(int);
                arg[0] = (object)value;
                // The int is boxed here, and typeof(int) picks the setter that takes an int.
                this.m_privateObject.Invoke("set_PageSize", argTypes, arg);
            }
        }

        [ShadowingAttribute("Page")]
        public int Page
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Page@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Page and PageSize are separate wrappers. Nothing here checks their range, so 0
                // or negative values reach the target's setter unchanged.
                return ((int)(this.m_privateObject.Invoke("get_Page", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Page@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(int);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Page", argTypes, arg);
            }
        }

        [ShadowingAttribute("Since")]
        public System.DateTime Since
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Since@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Unboxes a DateTime copy. Changing the returned value does not affect the target
                // until it is written back through the setter.
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Since", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Since@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(System.DateTime);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Since", argTypes, arg);
            }
        }

        [ShadowingAttribute("Until")]
        public System.DateTime Until
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Until@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The accessor enforces no order between Since and Until. Each call reads or
                // writes a single value.
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Until", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Until@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(System.DateTime);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Until", argTypes, arg);
            }
        }

        [ShadowingAttribute("SinceID")]
        public ulong SinceID
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_SinceID@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // A boxed ulong must be unboxed as ulong. Unboxing it as long would throw
                // InvalidCastException, even for a value like 42.
                return ((ulong)(this.m_privateObject.Invoke("get_SinceID", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_SinceID@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(ulong);
                arg[0] = (object)value;
                // Values above long.MaxValue pass through unchanged, because the parameter type
                // stays ulong from boxing to lookup.
                this.m_privateObject.Invoke("set_SinceID", argTypes, arg);
            }
        }

        [ShadowingAttribute("MaxID")]
        public ulong MaxID
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_MaxID@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Same ulong handling as SinceID.
                return ((ulong)(this.m_privateObject.Invoke("get_MaxID", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_MaxID@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(ulong);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_MaxID", argTypes, arg);
            }
        }

        [ShadowingAttribute("GeoCode")]
        public string GeoCode
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_GeoCode@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // GeoCode travels as one string. The accessor neither splits nor validates it.
                return ((string)(this.m_privateObject.Invoke("get_GeoCode", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_GeoCode@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_GeoCode", argTypes, arg);
            }
        }

        [ShadowingAttribute("ShowUser")]
        public bool ShowUser
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_ShowUser@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Unboxes a bool. The result is the target's current value on every read, since
                // nothing is cached.
                return ((bool)(this.m_privateObject.Invoke("get_ShowUser", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_ShowUser@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(bool);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_ShowUser", argTypes, arg);
            }
        }

        [ShadowingAttribute("ResultType")]
        public ResultType ResultType
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_ResultType@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The property and its enum share the name ResultType. In the cast and in typeof,
                // the name refers to the enum type.
                return ((ResultType)(this.m_privateObject.Invoke("get_ResultType", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_ResultType@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(ResultType);
                arg[0] = (object)value;
                // The enum value is boxed with its own type, so the lookup matches set_ResultType.
                this.m_privateObject.Invoke("set_ResultType", argTypes, arg);
            }
        }

        [ShadowingAttribute("WordPhrase")]
        public string WordPhrase
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WordPhrase@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Same string forwarding as Query. Null and empty strings reach the target
                // unchanged.
                return ((string)(this.m_privateObject.Invoke("get_WordPhrase", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WordPhrase@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_WordPhrase", argTypes, arg);
            }
        }

        [ShadowingAttribute("WordAnd")]
        public string WordAnd
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WordAnd@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_WordAnd by name.
                return ((string)(this.m_privateObject.Invoke("get_WordAnd", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WordAnd@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_WordAnd", argTypes, arg);
            }
        }

        [ShadowingAttribute("WordOr")]
        public string WordOr
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WordOr@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_WordOr by name.
                return ((string)(this.m_privateObject.Invoke("get_WordOr", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WordOr@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_WordOr", argTypes, arg);
            }
        }

        [ShadowingAttribute("WordNot")]
        public string WordNot
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WordNot@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_WordNot by name.
                return ((string)(this.m_privateObject.Invoke("get_WordNot", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WordNot@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_WordNot", argTypes, arg);
            }
        }

        [ShadowingAttribute("Hashtag")]
        public string Hashtag
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Hashtag@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The hashtag string is passed through as given, with no prefix added or removed.
                return ((string)(this.m_privateObject.Invoke("get_Hashtag", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Hashtag@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Hashtag", argTypes, arg);
            }
        }

        [ShadowingAttribute("PersonFrom")]
        public string PersonFrom
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_PersonFrom@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_PersonFrom by name.
                return ((string)(this.m_privateObject.Invoke("get_PersonFrom", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_PersonFrom@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_PersonFrom", argTypes, arg);
            }
        }

        [ShadowingAttribute("PersonTo")]
        public string PersonTo
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_PersonTo@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_PersonTo by name.
                return ((string)(this.m_privateObject.Invoke("get_PersonTo", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_PersonTo@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_PersonTo", argTypes, arg);
            }
        }

        [ShadowingAttribute("PersonReference")]
        public string PersonReference
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_PersonReference@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Forwards to get_PersonReference by name.
                return ((string)(this.m_privateObject.Invoke("get_PersonReference", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_PersonReference@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_PersonReference", argTypes, arg);
            }
        }

        [ShadowingAttribute("Attitude")]
        public Attitude Attitude
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Attitude@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Attitude is both the property name and the enum type. The cast needs a boxed
                // Attitude coming back from the target.
                return ((Attitude)(this.m_privateObject.Invoke("get_Attitude", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Attitude@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(Attitude);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Attitude", argTypes, arg);
            }
        }

        [ShadowingAttribute("WithLinks")]
        public bool WithLinks
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WithLinks@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Unboxes the bool that get_WithLinks returns.
                return ((bool)(this.m_privateObject.Invoke("get_WithLinks", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WithLinks@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(bool);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_WithLinks", argTypes, arg);
            }
        }

        [ShadowingAttribute("WithRetweets")]
        public bool WithRetweets
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_WithRetweets@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Unboxes the bool that get_WithRetweets returns.
                return ((bool)(this.m_privateObject.Invoke("get_WithRetweets", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_WithRetweets@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(bool);
                arg[0] = (object)value;
                // This write goes directly to the wrapped Search object.
                this.m_privateObject.Invoke("set_WithRetweets", argTypes, arg);
            }
        }
    }
}
