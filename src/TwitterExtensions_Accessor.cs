/*
 * Lets tests call the non-public members of types in the LinqToTwitter assembly through MSTest's
 * reflection helpers. Each accessor class has a static constructor that loads its target type once
 * into a PrivateType. Static members call through that PrivateType. Instance members need
 * AttachShadow (or the constructor) first, which wraps an existing target object in a
 * PrivateObject that BaseShadow keeps as m_privateObject. Every member builds matching arrays of
 * parameter types and arguments, invokes the hidden member by name, and casts the object that
 * comes back to its declared type.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute("LinqToTwitter.TwitterExtensions")]
    public class TwitterExtensions_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every call in this class and set once by the static constructor before any
        /// member runs, so InvokeStatic and AttachShadow never see it unset.
        /// </summary>
        protected static PrivateType m_privateType;

        static TwitterExtensions_Accessor()
        {
            // Loads the target by assembly display name and full type name; if either cannot be
            // resolved the static constructor throws, and every later use of this class fails with
            // a TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterExtensions");
        }
        
        /// <summary>
        /// Takes a PrivateObject already bound to a target instance; the base constructor keeps it
        /// as m_privateObject, which all instance members of accessors invoke through.
        /// </summary>
        public TwitterExtensions_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Exposes the loaded PrivateType so a test can make its own reflective static calls
        /// against the same target type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return TwitterExtensions_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing object so its hidden members can be reached through this accessor; the
        /// PrivateObject is tied to this class's PrivateType, so member lookups are made on that
        /// type.
        /// </summary>
        public static TwitterExtensions_Accessor AttachShadow(object target)
        {
            return new TwitterExtensions_Accessor(new PrivateObject(target, TwitterExtensions_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<Streaming> StreamingCallback(System.Linq.IQueryable<Streaming> streaming, System.Action<StreamContent> callback)
        {
            // Both arrays are positional: slot 0 of parameterTypes describes slot 0 of arguments.
            // The declared types, not the argument values, pick the overload, which matters
            // because two StreamingCallback methods with the same name and count are shadowed
            // here.
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(System.Linq.IQueryable<Streaming>);
            parameterTypes[1] = typeof(System.Action<StreamContent>);
            arguments[0] = ((object)(streaming));
            arguments[1] = ((object)(callback));
            // A null result passes through the cast as null, while a result that is not an
            // IQueryable<Streaming> throws InvalidCastException.
            return ((System.Linq.IQueryable<Streaming>)(TwitterExtensions_Accessor.m_privateType.InvokeStatic("StreamingCallback", parameterTypes, arguments)));
        }
        
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<UserStream> StreamingCallback(System.Linq.IQueryable<UserStream> streaming, System.Action<StreamContent> callback)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            // Only this entry differs from the Streaming overload, and it is what steers
            // InvokeStatic to the other target method; the arguments alone could not tell them
            // apart when streaming is null, since null carries no runtime type.
            parameterTypes[0] = typeof(System.Linq.IQueryable<UserStream>);
            parameterTypes[1] = typeof(System.Action<StreamContent>);
            arguments[0] = ((object)(streaming));
            arguments[1] = ((object)(callback));
            return ((System.Linq.IQueryable<UserStream>)(TwitterExtensions_Accessor.m_privateType.InvokeStatic("StreamingCallback", parameterTypes, arguments)));
        }
        
        /// <summary>
        /// Generic form: besides the parameter types, the caller's T must be supplied as a type
        /// argument so the target's generic method is closed before it is invoked.
        /// </summary>
        [ShadowingAttribute("AsyncCallback@2")]
        public static System.Linq.IQueryable<T> AsyncCallback<T>(System.Linq.IQueryable<T> queryType, System.Action<System.Collections.Generic.IEnumerable<T>> callback)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            // InvokeStatic matches a generic method by its own open parameter types, so they are
            // built from the target method's type parameter.
            System.Type targetT = TwitterExtensions_Accessor.m_privateType.ReferencedType.GetMethod("AsyncCallback").GetGenericArguments()[0];
            parameterTypes[0] = typeof(System.Linq.IQueryable<>).MakeGenericType(targetT);
            parameterTypes[1] = typeof(System.Action<>).MakeGenericType(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(targetT));
            arguments[0] = ((object)(queryType));
            arguments[1] = ((object)(callback));
            // One slot for the target's single type parameter; for example, with T = Streaming
            // this holds typeof(Streaming), so the target runs as AsyncCallback<Streaming>.
            System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // Uses the InvokeStatic overload that takes type arguments; the three-argument form
            // used above could not close a generic method.
            object result = TwitterExtensions_Accessor.m_privateType.InvokeStatic("AsyncCallback", parameterTypes, arguments, typeArguments);
            System.Type resultType = typeof(System.Linq.IQueryable<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                object[] attachArguments = new object[1];
                attachArguments[0] = result;
                result = attachShadow.Invoke(null, attachArguments);
            }
            return ((System.Linq.IQueryable<T>)(result));
        }
    }
    
    /// <summary>
    /// Shadows no members of its own; TwitterQueryException_Accessor derives from it and adds the
    /// ones it needs.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.InvalidQueryException")]
    public class InvalidQueryException_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Holds this class's target type only; the derived accessor declares its own field of the
        /// same name rather than sharing this one.
        /// </summary>
        protected static PrivateType m_privateType;

        static InvalidQueryException_Accessor()
        {
            // Resolved independently of the derived class, so using only the derived accessor
            // still runs this static constructor when the base type is first touched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.InvalidQueryException");
        }
        
        public InvalidQueryException_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return InvalidQueryException_Accessor.m_privateType;
            }
        }
        
        public static InvalidQueryException_Accessor AttachShadow(object target)
        {
            return new InvalidQueryException_Accessor(new PrivateObject(target, InvalidQueryException_Accessor.m_privateType));
        }
    }
    
    /// <summary>
    /// Adds the Response and HttpError properties on top of the base accessor, reaching them
    /// through the PrivateObject the base stores.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.TwitterQueryException")]
    public class TwitterQueryException_Accessor : InvalidQueryException_Accessor
    {
        
        /// <summary>
        /// Hides the base class's static field of the same name. Each static constructor fills only
        /// its own field, so members here name TwitterQueryException_Accessor.m_privateType
        /// explicitly to get this type and not the base's.
        /// </summary>
        protected static PrivateType m_privateType;

        static TwitterQueryException_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterQueryException");
        }
        
        /// <summary>
        /// Passes the PrivateObject up the chain, so the base and derived accessors share one
        /// wrapped target.
        /// </summary>
        public TwitterQueryException_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return TwitterQueryException_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// Use this rather than the inherited-looking base AttachShadow, which would bind the
        /// PrivateObject to the base class's PrivateType and return the base accessor.
        /// </summary>
        public static TwitterQueryException_Accessor AttachShadow(object target)
        {
            return new TwitterQueryException_Accessor(new PrivateObject(target, TwitterQueryException_Accessor.m_privateType));
        }
        
        /// <summary>
        /// Each property accessor calls the hidden get_ or set_ method by name, the metadata names
        /// C# gives property accessors; an empty parameterTypes array selects the getter that takes
        /// no arguments.
        /// </summary>
        [ShadowingAttribute("Response")]
        public TwitterHashResponse Response
        {
            [ShadowingAttribute("get_Response@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((TwitterHashResponse)(this.m_privateObject.Invoke("get_Response", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Response@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    // The setter is found by this one parameter type, so it has to match the hidden property's
    // declared type for the lookup to succeed.
    parameterTypes[0] = typeof(TwitterHashResponse);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Response", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("HttpError")]
        public string HttpError
        {
            [ShadowingAttribute("get_HttpError@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // The cast is a reference conversion, so a null HttpError on the target comes back as null,
    // not as an empty string.
    return ((string)(this.m_privateObject.Invoke("get_HttpError", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_HttpError@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_HttpError", parameterTypes, arguments);
}
        }
    }
    
    /// <summary>
    /// Only attaches to and exposes the hidden helper type; no members are shadowed, so tests reach
    /// anything else through ShadowedType or the wrapped PrivateObject.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.RequestProcessorHelper")]
    public class RequestProcessorHelper_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static RequestProcessorHelper_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.RequestProcessorHelper");
        }
        
        public RequestProcessorHelper_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return RequestProcessorHelper_Accessor.m_privateType;
            }
        }
        
        public static RequestProcessorHelper_Accessor AttachShadow(object target)
        {
            return new RequestProcessorHelper_Accessor(new PrivateObject(target, RequestProcessorHelper_Accessor.m_privateType));
        }
    }
    
    /// <summary>
    /// Gives tests read and write access to the hidden properties of a block-list object. Nothing
    /// is cached, so each read reaches the live value on the target, and each write changes the
    /// target at once.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.Blocks")]
    public class Blocks_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static Blocks_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Blocks");
        }
        
        public Blocks_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return Blocks_Accessor.m_privateType;
            }
        }
        
        public static Blocks_Accessor AttachShadow(object target)
        {
            return new Blocks_Accessor(new PrivateObject(target, Blocks_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("Type")]
        public BlockingType Type
        {
            [ShadowingAttribute("get_Type@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // The boxed value returned by the hidden getter is unboxed to BlockingType here.
    return ((BlockingType)(this.m_privateObject.Invoke("get_Type", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Type@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(BlockingType);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Type", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("ID")]
        public string ID
        {
            [ShadowingAttribute("get_ID@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_ID", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_ID@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_ID", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("UserID")]
        public ulong UserID
        {
            [ShadowingAttribute("get_UserID@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Unboxing needs the boxed value to be exactly a ulong (or a same-sized enum), so a target
    // property declared as another integer type would make this throw InvalidCastException.
    return ((ulong)(this.m_privateObject.Invoke("get_UserID", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_UserID@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(ulong);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_UserID", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_ScreenName", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_ScreenName@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_ScreenName", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("Page")]
        public int Page
        {
            [ShadowingAttribute("get_Page@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Same unboxing rule as UserID: the target's getter has to return a boxed int.
    return ((int)(this.m_privateObject.Invoke("get_Page", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Page@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(int);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Page", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("IDs")]
        public System.Collections.Generic.List<string> IDs
        {
            [ShadowingAttribute("get_IDs@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // The cast copies nothing; whatever list reference the target getter returns is handed back
    // unchanged.
    return ((System.Collections.Generic.List<string>)(this.m_privateObject.Invoke("get_IDs", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_IDs@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(System.Collections.Generic.List<string>);
    arguments[0] = ((object)(value));
    // Passing null is allowed by the cast and reaches the hidden setter as null; what happens then
    // depends on the target.
    this.m_privateObject.Invoke("set_IDs", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("User")]
        public User User
        {
            [ShadowingAttribute("get_User@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Returns the User object held by the target; the accessor does not wrap it in another
    // accessor.
    return ((User)(this.m_privateObject.Invoke("get_User", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_User@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(User);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_User", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("Users")]
        public System.Collections.Generic.List<User> Users
        {
            [ShadowingAttribute("get_Users@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((System.Collections.Generic.List<User>)(this.m_privateObject.Invoke("get_Users", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Users@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(System.Collections.Generic.List<User>);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Users", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("NoBlock")]
        public TwitterHashResponse NoBlock
        {
            [ShadowingAttribute("get_NoBlock@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Reads the hash-style response held on the target, the same TwitterHashResponse type the
    // query exception accessor exposes as Response.
    return ((TwitterHashResponse)(this.m_privateObject.Invoke("get_NoBlock", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_NoBlock@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(TwitterHashResponse);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_NoBlock", parameterTypes, arguments);
}
        }
    }
    
    /// <summary>
    /// The "`1" in the target name is the CLR's notation for a type with one generic parameter. The
    /// accessor is generic in turn, so each T gets its own closed target type. It implements
    /// IRequestProcessor_Accessor&lt;T&gt;, so tests can use it wherever that interface is
    /// expected.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.AccountRequestProcessor`1")]
    public class AccountRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T>
    {
        
        /// <summary>
        /// Because the class is generic, each closed form has its own copy of this field and its
        /// own static constructor run; AccountRequestProcessor_Accessor&lt;A&gt; and &lt;B&gt; hold
        /// two separate PrivateType instances.
        /// </summary>
        protected static PrivateType m_privateType;

        static AccountRequestProcessor_Accessor()
        {
            // A fixed type-name string, as in the other accessors, cannot name a type closed over
            // T, so the target name is worked out at run time here.
            string assemblyName = "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null";
            System.Type accessorType = typeof(AccountRequestProcessor_Accessor<>);
            // A one-slot Type array, sized for the one type parameter that MakeGenericType closes.
            System.Type[] typeArguments = ((System.Type[])(System.Array.CreateInstance(typeof(System.Type), 1)));
            typeArguments[0] = typeof(T);
            // Closes the accessor over T, asks BaseShadow.GetTargetType for the shadowed type that
            // closed accessor maps to, and loads that type by its full name from the same
            // assembly.
            m_privateType = new PrivateType(assemblyName, BaseShadow.GetTargetType(accessorType.MakeGenericType(typeArguments)).FullName);
        }
        
        public AccountRequestProcessor_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return AccountRequestProcessor_Accessor<T>.m_privateType;
            }
        }
        
        /// <summary>
        /// Needs a target instance of the closed target type for this T; the PrivateObject is bound
        /// to the PrivateType built for that T.
        /// </summary>
        public static AccountRequestProcessor_Accessor<T> AttachShadow(object target)
        {
            return new AccountRequestProcessor_Accessor<T>(new PrivateObject(target, AccountRequestProcessor_Accessor<T>.m_privateType));
        }
        
        /// <summary>
        /// Hands the lambda to the target's GetParameters and returns the dictionary it builds, so
        /// tests can check which keys and values it took from the expression.
        /// </summary>
        [ShadowingAttribute("GetParameters@1")]
        public virtual System.Collections.Generic.Dictionary<string, string> GetParameters(System.Linq.Expressions.LambdaExpression lambdaExpression)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(System.Linq.Expressions.LambdaExpression);
            arguments[0] = ((object)(lambdaExpression));
            return ((System.Collections.Generic.Dictionary<string, string>)(this.m_privateObject.Invoke("GetParameters", parameterTypes, arguments)));
        }
        
        /// <summary>
        /// Forwards a parameter dictionary, such as one returned by GetParameters, to the target's
        /// BuildURL and returns the URL string it produces.
        /// </summary>
        [ShadowingAttribute("BuildURL@1")]
        public virtual string BuildURL(System.Collections.Generic.Dictionary<string, string> parameters)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(System.Collections.Generic.Dictionary<string, string>);
            arguments[0] = ((object)(parameters));
            return ((string)(this.m_privateObject.Invoke("BuildURL", parameterTypes, arguments)));
        }
        
        /// <summary>
        /// Feeds a raw response string to the target and returns its list of T; null passes through
        /// the final cast as null.
        /// </summary>
        [ShadowingAttribute("ProcessResults@1")]
        public virtual System.Collections.Generic.List<T> ProcessResults(string responseXml)
        {
            System.Type[] parameterTypes = new System.Type[1];
            object[] arguments = new object[1];
            parameterTypes[0] = typeof(string);
            arguments[0] = ((object)(responseXml));
            object result = this.m_privateObject.Invoke("ProcessResults", parameterTypes, arguments);
            System.Type resultType = typeof(System.Collections.Generic.List<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                object[] attachArguments = new object[1];
                attachArguments[0] = result;
                result = attachShadow.Invoke(null, attachArguments);
            }
            return ((System.Collections.Generic.List<T>)(result));
        }
        
        /// <summary>
        /// Virtual like the methods above, so a test subclass can override it. Otherwise it
        /// forwards to the target's own BaseUrl accessors, which the target's URL building can
        /// read.
        /// </summary>
        [ShadowingAttribute("BaseUrl")]
        public virtual string BaseUrl
        {
            [ShadowingAttribute("get_BaseUrl@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_BaseUrl", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_BaseUrl@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_BaseUrl", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("Type")]
        public AccountType Type
        {
            [ShadowingAttribute("get_Type@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Unboxes the target's AccountType value, so the hidden property has to be declared with that
    // enum or its underlying type.
    return ((AccountType)(this.m_privateObject.Invoke("get_Type", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Type@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(AccountType);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Type", parameterTypes, arguments);
}
        }
    }
    
    /// <summary>
    /// Reads and writes the Name and URI strings of the hidden author type, using the same
    /// get_/set_ calls as the other property accessors.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.AtomAuthor")]
    public class AtomAuthor_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static AtomAuthor_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.AtomAuthor");
        }
        
        public AtomAuthor_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return AtomAuthor_Accessor.m_privateType;
            }
        }
        
        public static AtomAuthor_Accessor AttachShadow(object target)
        {
            // Binds the wrapped object to this class's PrivateType, so Name and URI are looked up
            // on the author type.
            return new AtomAuthor_Accessor(new PrivateObject(target, AtomAuthor_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_Name", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Name@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Name", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("URI")]
        public string URI
        {
            [ShadowingAttribute("get_URI@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Comes back as a plain string; the accessor does not parse or check it as a URI.
    return ((string)(this.m_privateObject.Invoke("get_URI", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_URI@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_URI", parameterTypes, arguments);
}
        }
    }
}
