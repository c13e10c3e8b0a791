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
}
