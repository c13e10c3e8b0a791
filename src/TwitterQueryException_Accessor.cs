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
}
