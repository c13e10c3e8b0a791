/*
 * Lets tests outside the library read, set and call the hidden members of the generic search
 * processor through reflection instead of direct calls. The static constructor resolves and caches
 * one PrivateType for each closed T. AttachShadow or the constructor then wraps a real processor
 * instance in a PrivateObject, which the base class holds and which every instance member here
 * goes through. Each method or property packs its arguments into a type array and a value array,
 * asks the wrapped object to invoke the hidden member with exactly that signature, and casts the
 * boxed result back, so all calls act on the same underlying processor.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Accessor for testing private/protected members of SearchRequestProcessor`1
    /// This allows for testing from outside the same assembly.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.SearchRequestProcessor`1")]
    public class SearchRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        #region Fields
        /// <summary>
        /// Private type leveraged for performance
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to cache metadata
        /// </summary>
        static SearchRequestProcessor_Accessor()
        {
            // Runs once for each closed accessor type, so every T gets its own cached PrivateType.
            // The FullName of the type that GetTargetType returns for the constructed accessor,
            // together with the assembly display name, locates the shadowed type. If that assembly
            // or type cannot be found, this constructor throws, and every later use of this
            // accessor type fails with a TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(SearchRequestProcessor_Accessor<>).MakeGenericType(new Type[] {typeof(T)})).FullName);
        }
            
        /// <summary>
        /// Constructor to initialize shadow object
        /// </summary>
        public SearchRequestProcessor_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        #region External Properties
        /// <summary>
        /// Gets underlying type for static members
        /// </summary>
        public static new PrivateType ShadowedType
        {
            // Declared with new, so static lookups made through this accessor return the
            // PrivateType cached for this T rather than the base member.
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region External Methods
        /// <summary>
        /// Attaches shadow to existing object
        /// </summary>
        public static new SearchRequestProcessor_Accessor<T> AttachShadow(object instance)
        {
            // Wraps a processor that already exists instead of creating one; passing the cached
            // PrivateType makes member lookups run against the shadowed type.
            return new SearchRequestProcessor_Accessor<T>(new PrivateObject(instance,  m_privateType));
        }

        [ShadowingAttribute("GetParameters@1")]
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            // The declared parameter type, not the runtime type of the argument, selects the
            // hidden overload, so a null lambda still binds to the right method.
            Type[] paramTypes = {typeof(System.Linq.Expressions.LambdaExpression)};
            object[] paramValues = {lambdaExpression};
            // A null result stays null through this reference cast, while a result of any other
            // type throws InvalidCastException.
            return (Dictionary<string, string>)m_privateObject.Invoke("GetParameters", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("BuildURL@1")]
        public string BuildURL(Dictionary<string, string> parameters)
        {
            // The dictionary type must match the hidden signature exactly, because a derived
            // dictionary type in this array would fail the lookup.
            Type[] paramTypes = {typeof(Dictionary<string, string>)};
            object[] paramValues = {parameters};
            return (string)m_privateObject.Invoke("BuildURL", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Argument order follows the hidden signature, with the dictionary first and the url
        /// second; swapping the two types would break the lookup.
        /// </summary>
        [ShadowingAttribute("BuildSearchUrlParameters@2")]
        public string BuildSearchUrlParameters(Dictionary<string, string> parameters, string url)
        {
            Type[] paramTypes = {typeof(Dictionary<string, string>), typeof(string)};
            // Values line up by position with paramTypes, so the two arrays must always be kept in
            // the same order.
            object[] paramValues = {parameters, url};
            return (string)m_privateObject.Invoke("BuildSearchUrlParameters", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Hands the raw XML string to the hidden parser unchanged, then casts whatever list it
        /// builds.
        /// </summary>
        [ShadowingAttribute("ProcessResults@1")]
        public List<T> ProcessResults(string responseXml)
        {
            Type[] paramTypes = {typeof(string)};
            object[] paramValues = {responseXml};
            // Kept as object so the result can be rewrapped before the final cast if it needs to
            // be.
            object retVal = m_privateObject.Invoke("ProcessResults", paramTypes, paramValues);
            Type t_3 = typeof(List<T>);
            // Only a return type that derives from BaseShadow is itself an accessor. Such a type
            // is rebuilt around the raw result through its static AttachShadow, while any other
            // result goes straight to the cast.
            if (t_3.IsSubclassOf(typeof(BaseShadow)))
            {
                // GetMethod finds AttachShadow by name alone, and Invoke gets a null target
                // because that method is static.
                System.Reflection.MethodInfo mi_2 = t_3.GetMethod("AttachShadow");
                object[] paramValues_2 = {retVal};
                retVal = mi_2.Invoke(null, paramValues_2);
            }
            return (List<T>)retVal;
        }
        #endregion

        #region External Properties
        /// <summary>
        /// Every property below follows one pattern. The getter calls the hidden get_ accessor with
        /// empty arrays, and the setter calls set_ with a single argument whose declared type is
        /// the property type.
        /// </summary>
        [ShadowingAttribute("BaseUrl")]
        public string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
            get
            {
                // Empty arrays pick the parameterless getter and pass no arguments.
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_BaseUrl", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                // The value is boxed into the object array, and PrivateObject unpacks it when it
                // makes the call.
                object[] paramValues = {value};
                m_privateObject.Invoke("set_BaseUrl", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Type")]
        public SearchType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // The property named Type does not hide System.Type in these declarations, because
                // C# resolves a name in a type position only among types.
                Type[] paramTypes = {};
                object[] paramValues = {};
                // Unboxes into the enum, so the hidden getter must return exactly SearchType; a
                // boxed int or a different enum throws InvalidCastException.
                return (SearchType)m_privateObject.Invoke("get_Type", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                // Uses the fully qualified name so the enum is named explicitly next to the
                // property called Type.
                Type[] paramTypes = {typeof(LinqToTwitter.SearchType)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Type", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Query")]
        public string Query
        {
            [ShadowingAttribute("get_Query@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_Query", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Query@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Query", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("SearchLanguage")]
        public string SearchLanguage
        {
            [ShadowingAttribute("get_SearchLanguage@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_SearchLanguage", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_SearchLanguage@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_SearchLanguage", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Locale")]
        public string Locale
        {
            [ShadowingAttribute("get_Locale@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_Locale", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Locale@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Locale", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("PageSize")]
        public int PageSize
        {
            [ShadowingAttribute("get_PageSize@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // This unbox needs the boxed value to be exactly an int. A null or another numeric
                // type throws instead of being converted.
                return (int)m_privateObject.Invoke("get_PageSize", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_PageSize@1")]
            set
            {
                // Declaring int here means the hidden setter must take int; a long or short
                // parameter would not match.
                Type[] paramTypes = {typeof(int)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_PageSize", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("Page")]
        public int Page
        {
            [ShadowingAttribute("get_Page@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (int)m_privateObject.Invoke("get_Page", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Page@1")]
            set
            {
                Type[] paramTypes = {typeof(int)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Page", paramTypes, paramValues);
            }
        }

        [ShadowingAttribute("Since")]
        public DateTime Since
        {
            [ShadowingAttribute("get_Since@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // DateTime is a value type, so a null from the getter throws
                // NullReferenceException on this unbox.
                return (DateTime)m_privateObject.Invoke("get_Since", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Since@1")]
            set
            {
                // Since and Until pass the value exactly as the test built it, including its Kind,
                // with no conversion on the way.
                Type[] paramTypes = {typeof(System.DateTime)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Since", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Until")]
        public DateTime Until
        {
            [ShadowingAttribute("get_Until@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (DateTime)m_privateObject.Invoke("get_Until", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Until@1")]
            set
            {
                Type[] paramTypes = {typeof(System.DateTime)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Until", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("SinceID")]
        public ulong SinceID
        {
            [ShadowingAttribute("get_SinceID@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // The unbox must match ulong exactly, so a long result would throw even if its
                // value fits.
                return (ulong)m_privateObject.Invoke("get_SinceID", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_SinceID@1")]
            set
            {
                // Declared as ulong, so the hidden setter must take ulong for the lookup to bind.
                Type[] paramTypes = {typeof(ulong)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_SinceID", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("MaxID")]
        public ulong MaxID
        {
            [ShadowingAttribute("get_MaxID@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (ulong)m_privateObject.Invoke("get_MaxID", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_MaxID@1")]
            set
            {
                Type[] paramTypes = {typeof(ulong)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_MaxID", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("GeoCode")]
        public string GeoCode
        {
            [ShadowingAttribute("get_GeoCode@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_GeoCode", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_GeoCode@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_GeoCode", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("ShowUser")]
        public bool ShowUser
        {
            [ShadowingAttribute("get_ShowUser@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // A bool unbox, so anything other than a boxed bool, including null, throws.
                return (bool)m_privateObject.Invoke("get_ShowUser", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_ShowUser@1")]
            set
            {
                Type[] paramTypes = {typeof(bool)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_ShowUser", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("ResultType")]
        public ResultType ResultType
        {
            [ShadowingAttribute("get_ResultType@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // Same rule as Type: the boxed value must be exactly ResultType for the unbox to
                // succeed.
                return (ResultType)m_privateObject.Invoke("get_ResultType", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_ResultType@1")]
            set
            {
                Type[] paramTypes = {typeof(LinqToTwitter.ResultType)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_ResultType", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WordPhrase")]
        public string WordPhrase
        {
            [ShadowingAttribute("get_WordPhrase@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_WordPhrase", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WordPhrase@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WordPhrase", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WordAnd")]
        public string WordAnd
        {
            [ShadowingAttribute("get_WordAnd@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_WordAnd", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WordAnd@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WordAnd", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WordOr")]
        public string WordOr
        {
            [ShadowingAttribute("get_WordOr@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_WordOr", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WordOr@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WordOr", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WordNot")]
        public string WordNot
        {
            [ShadowingAttribute("get_WordNot@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // The word filters are plain strings, so null passes through both directions
                // unchanged.
                return (string)m_privateObject.Invoke("get_WordNot", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WordNot@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WordNot", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Hashtag")]
        public string Hashtag
        {
            [ShadowingAttribute("get_Hashtag@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_Hashtag", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Hashtag@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Hashtag", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("PersonFrom")]
        public string PersonFrom
        {
            [ShadowingAttribute("get_PersonFrom@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_PersonFrom", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_PersonFrom@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_PersonFrom", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("PersonTo")]
        public string PersonTo
        {
            [ShadowingAttribute("get_PersonTo@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_PersonTo", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_PersonTo@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_PersonTo", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("PersonReference")]
        public string PersonReference
        {
            [ShadowingAttribute("get_PersonReference@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (string)m_privateObject.Invoke("get_PersonReference", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_PersonReference@1")]
            set
            {
                Type[] paramTypes = {typeof(string)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_PersonReference", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("Attitude")]
        public Attitude Attitude
        {
            [ShadowingAttribute("get_Attitude@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // Unboxes into Attitude, so the hidden getter must return that exact enum.
                return (Attitude)m_privateObject.Invoke("get_Attitude", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_Attitude@1")]
            set
            {
                // The fully qualified enum type keeps the signature match tied to the library's
                // Attitude.
                Type[] paramTypes = {typeof(LinqToTwitter.Attitude)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_Attitude", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WithLinks")]
        public bool WithLinks
        {
            [ShadowingAttribute("get_WithLinks@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                return (bool)m_privateObject.Invoke("get_WithLinks", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WithLinks@1")]
            set
            {
                Type[] paramTypes = {typeof(bool)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WithLinks", paramTypes, paramValues);
            }
        }
        
        [ShadowingAttribute("WithRetweets")]
        public bool WithRetweets
        {
            [ShadowingAttribute("get_WithRetweets@0")]
            get
            {
                Type[] paramTypes = {};
                object[] paramValues = {};
                // Like the other flags, it fails on a null or non-bool result.
                return (bool)m_privateObject.Invoke("get_WithRetweets", paramTypes, paramValues);
            }
            [ShadowingAttribute("set_WithRetweets@1")]
            set
            {
                // This is the last shadowed member; adding a new hidden property here means
                // repeating the same name and type pattern for both accessors.
                Type[] paramTypes = {typeof(bool)};
                object[] paramValues = {value};
                m_privateObject.Invoke("set_WithRetweets", paramTypes, paramValues);
            }
        }

        #endregion
    }
}
