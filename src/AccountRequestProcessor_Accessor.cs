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
}
