/*
 * Lets tests drive the target generic StatusRequestProcessor through reflection, with one closed
 * accessor type for each element type T. The static constructor resolves the closed target type
 * for T and stores it as the PrivateType used by AttachShadow and by every instance call. Each
 * method and property accessor builds a type array naming the target's parameter types plus a
 * matching argument array, then calls the member by name on the wrapped object. Property writes
 * land on that wrapped target object, so values set here are state on it for later calls such as
 * the Build*Url methods, GetParameters or ProcessResults.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    /// <summary>
    /// The backtick-1 suffix is the CLR name form for a generic type with one type parameter, so
    /// this attribute names the open generic target rather than any one closed form.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.StatusRequestProcessor`1")]
    public class StatusRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        
        /// <summary>
        /// As a static field of a generic class, a separate copy exists for each closed
        /// StatusRequestProcessor_Accessor&lt;T&gt;, so each T keeps its own PrivateType for the
        /// matching closed target type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static StatusRequestProcessor_Accessor() {
            // Only the assembly name is fixed; the type name is computed below because it changes
            // with T.
            string qualifiedPrivateTypeName = "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null";
            // The open accessor type is closed over T before lookup; for T = string this gives
            // StatusRequestProcessor_Accessor<string>.
            System.Type contextType = typeof(StatusRequestProcessor_Accessor<>);
            System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // The FullName of the type that GetTargetType returns for the closed accessor is used
            // as the target name; for a closed generic, FullName includes the assembly-qualified
            // type arguments, so each T selects a different target.
            string privateTypeName = GetTargetType(contextType.MakeGenericType(typeArguments)).FullName;
            StatusRequestProcessor_Accessor<T>.m_privateType = new PrivateType(qualifiedPrivateTypeName, privateTypeName);
        }
        
        /// <summary>
        /// All later calls go through obj, so it must wrap an instance of the same closed target
        /// type that m_privateType describes for this T.
        /// </summary>
        public StatusRequestProcessor_Accessor(PrivateObject obj) : 
                base(obj) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return StatusRequestProcessor_Accessor<T>.m_privateType;
            }
        }
        
        public static StatusRequestProcessor_Accessor<T> AttachShadow(object instance) {
            // Pairing instance with this closed type's PrivateType makes lookups use the target
            // type for T, not whatever runtime type instance has.
            return new StatusRequestProcessor_Accessor<T>(new PrivateObject(instance, StatusRequestProcessor_Accessor<T>.m_privateType));
        }
        
        [ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            // The declared LambdaExpression type is used for the lookup instead of the argument's
            // runtime type, so a typed Expression<Func<...>> subclass or a null still matches the
            // target's parameter.
            privateMethodTypeArguments[0] = typeof(System.Linq.Expressions.LambdaExpression);
            privateMethodArguments[0] = lambdaExpression;
            System.Collections.Generic.Dictionary<string, string> result = ((System.Collections.Generic.Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            // A null return from the target passes through the string cast as null, unlike the
            // value-type casts in the property getters below, which throw on null.
            string result = ((string)(this.m_privateObject.Invoke("BuildURL", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildShowUrl@1")]
        public string BuildShowUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildShowUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildFriendRepliesAndUrlParameters@2")]
        public string BuildFriendRepliesAndUrlParameters(System.Collections.Generic.Dictionary<string, string> parameters, string url) {
            // The trailing 2 in the attribute matches the two arguments; both arrays must list
            // them in the target's parameter order, the dictionary first and then the string.
            System.Type[] privateMethodTypeArguments = new System.Type[2];
            object[] privateMethodArguments = new object[2];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodTypeArguments[1] = typeof(string);
            privateMethodArguments[0] = parameters;
            // url is handed over as given; the returned string is whatever the target builds from
            // the two inputs and need not contain url unchanged.
            privateMethodArguments[1] = url;
            string result = ((string)(this.m_privateObject.Invoke("BuildFriendRepliesAndUrlParameters", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildUserUrl@1")]
        public string BuildUserUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildUserUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildFriendUrl@1")]
        public string BuildFriendUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildFriendUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildHomeUrl@1")]
        public string BuildHomeUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildHomeUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildMentionsUrl@1")]
        public string BuildMentionsUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildMentionsUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildPublicUrl@0")]
        public string BuildPublicUrl() {
            System.Type[] privateMethodTypeArguments = new System.Type[0];
            object[] privateMethodArguments = new object[0];
            string result = ((string)(this.m_privateObject.Invoke("BuildPublicUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetsUrl@1")]
        public string BuildRetweetsUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetsUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetedByMeUrl@1")]
        public string BuildRetweetedByMeUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetedByMeUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetedToMeUrl@1")]
        public string BuildRetweetedToMeUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetedToMeUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetedByUserUrl@1")]
        public string BuildRetweetedByUserUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetedByUserUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetedToUserUrl@1")]
        public string BuildRetweetedToUserUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetedToUserUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("BuildRetweetsOfMeUrl@1")]
        public string BuildRetweetsOfMeUrl(System.Collections.Generic.Dictionary<string, string> parameters) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            privateMethodArguments[0] = parameters;
            string result = ((string)(this.m_privateObject.Invoke("BuildRetweetsOfMeUrl", privateMethodTypeArguments, privateMethodArguments)));
            return result;
        }
        
        [ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseXml) {
            System.Type[] privateMethodTypeArguments = new System.Type[1];
            object[] privateMethodArguments = new object[1];
            privateMethodTypeArguments[0] = typeof(string);
            privateMethodArguments[0] = responseXml;
            // The result is kept as object first so it can be wrapped, when needed, before the
            // final cast.
            object privateInvokeResult = this.m_privateObject.Invoke("ProcessResults", privateMethodTypeArguments, privateMethodArguments);
            System.Type shadowType = typeof(System.Collections.Generic.List<T>);
            // The declared return type is checked for being a shadow type; a raw target object
            // cannot be cast to an accessor, so in that case it has to be wrapped first.
            if (shadowType.IsSubclassOf(typeof(BaseShadow)))
            {
                // GetMethod by name alone finds the public static AttachShadow that each shadow
                // type declares; the null target passed to Invoke below is what a static call
                // requires.
                System.Reflection.MethodInfo attachShadow = shadowType.GetMethod("AttachShadow");
                object[] attachArgs = new object[1];
                attachArgs[0] = privateInvokeResult;
                privateInvokeResult = attachShadow.Invoke(null, attachArgs);
            }
            // Otherwise the raw object is cast directly, which requires the target to return a
            // List<T> for this same T; a null result casts to null.
            System.Collections.Generic.List<T> result = ((System.Collections.Generic.List<T>)(privateInvokeResult));
            return result;
        }
        
        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl {
            [ShadowingAttribute("get_BaseUrl@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                string result = ((string)(this.m_privateObject.Invoke("get_BaseUrl", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(string);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_BaseUrl", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("Type")]
        public StatusType Type {
            [ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                StatusType result = ((StatusType)(this.m_privateObject.Invoke("get_Type", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_Type@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(StatusType);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_Type", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("ID")]
        public string ID {
            [ShadowingAttribute("get_ID@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                string result = ((string)(this.m_privateObject.Invoke("get_ID", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_ID@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(string);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_ID", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("UserID")]
        public string UserID {
            [ShadowingAttribute("get_UserID@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                string result = ((string)(this.m_privateObject.Invoke("get_UserID", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_UserID@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(string);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_UserID", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("ScreenName")]
        public string ScreenName {
            [ShadowingAttribute("get_ScreenName@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                string result = ((string)(this.m_privateObject.Invoke("get_ScreenName", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(string);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_ScreenName", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("SinceID")]
        public ulong SinceID {
            [ShadowingAttribute("get_SinceID@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                ulong result = ((ulong)(this.m_privateObject.Invoke("get_SinceID", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_SinceID@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(ulong);
                // value is already a ulong, so the boxed argument matches the declared type; a
                // test writing the literal 5 has it converted to ulong at compile time before
                // boxing.
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_SinceID", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("MaxID")]
        public ulong MaxID {
            [ShadowingAttribute("get_MaxID@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                ulong result = ((ulong)(this.m_privateObject.Invoke("get_MaxID", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_MaxID@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(ulong);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_MaxID", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("Count")]
        public int Count {
            [ShadowingAttribute("get_Count@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                int result = ((int)(this.m_privateObject.Invoke("get_Count", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_Count@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(int);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_Count", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("Page")]
        public int Page {
            [ShadowingAttribute("get_Page@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                int result = ((int)(this.m_privateObject.Invoke("get_Page", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_Page@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(int);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_Page", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("IncludeRetweets")]
        public bool IncludeRetweets {
            [ShadowingAttribute("get_IncludeRetweets@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                bool result = ((bool)(this.m_privateObject.Invoke("get_IncludeRetweets", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_IncludeRetweets@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(bool);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_IncludeRetweets", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("ExcludeReplies")]
        public bool ExcludeReplies {
            [ShadowingAttribute("get_ExcludeReplies@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                bool result = ((bool)(this.m_privateObject.Invoke("get_ExcludeReplies", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_ExcludeReplies@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(bool);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_ExcludeReplies", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("IncludeEntities")]
        public bool IncludeEntities {
            [ShadowingAttribute("get_IncludeEntities@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                bool result = ((bool)(this.m_privateObject.Invoke("get_IncludeEntities", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_IncludeEntities@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(bool);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_IncludeEntities", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("TrimUser")]
        public bool TrimUser {
            [ShadowingAttribute("get_TrimUser@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                bool result = ((bool)(this.m_privateObject.Invoke("get_TrimUser", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_TrimUser@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(bool);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_TrimUser", privateMethodTypeArguments, privateMethodArguments);
            }
        }
        
        [ShadowingAttribute("IncludeContributorDetails")]
        public bool IncludeContributorDetails {
            [ShadowingAttribute("get_IncludeContributorDetails@0")]
            get {
                System.Type[] privateMethodTypeArguments = new System.Type[0];
                object[] privateMethodArguments = new object[0];
                bool result = ((bool)(this.m_privateObject.Invoke("get_IncludeContributorDetails", privateMethodTypeArguments, privateMethodArguments)));
                return result;
            }
            [ShadowingAttribute("set_IncludeContributorDetails@1")]
            set {
                System.Type[] privateMethodTypeArguments = new System.Type[1];
                object[] privateMethodArguments = new object[1];
                privateMethodTypeArguments[0] = typeof(bool);
                privateMethodArguments[0] = value;
                this.m_privateObject.Invoke("set_IncludeContributorDetails", privateMethodTypeArguments, privateMethodArguments);
            }
        }
    }
}
