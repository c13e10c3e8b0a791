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
}
