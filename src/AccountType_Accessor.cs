/*
 * Gives tests reflective access to the AccountType enum, reaching the enum's static and instance
 * members by name. A static PrivateType, resolved once by assembly display name and type name,
 * serves the static members. Each accessor instance wraps one boxed enum value in the
 * PrivateObject kept by the base shadow. Instances come either from AttachShadow on an existing
 * value or from the parameterless constructor, and value__ then reads or writes the underlying
 * integer.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("LinqToTwitter.AccountType")]
    public class AccountType_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Static / Type initializer
        static AccountType_Accessor()
        {
            // Both strings must match the loaded assembly and the type's full name; resolution
            // happens here, once, on first use of any accessor member.
            m_privateType = new PrivateType(
                    "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.AccountType");
        }
        
        public AccountType_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        /// <summary>
        /// Creates a fresh instance through reflection with an empty argument array; for an enum
        /// that is the zero-valued default.
        /// </summary>
        public AccountType_Accessor() : 
                this(new PrivateObject(m_privateType.ReferencedType, new object[0]))
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static AccountType_Accessor AttachShadow(object a)
        {
            return new AccountType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the CLR's name for the single instance field holding an enum's underlying
        /// value, so this reads or writes the wrapped member's numeric code.
        /// </summary>
        [Shadowing("value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        [Shadowing("VerifyCredentials")]
        public static AccountType VerifyCredentials
        {
            get
            {
                // Enum members are static fields of the enum type, so GetStaticField returns the
                // member boxed and the cast unboxes it to AccountType.
                return ((AccountType)(m_privateType.GetStaticField("VerifyCredentials")));
            }
        }
        
        [Shadowing("RateLimitStatus")]
        public static AccountType RateLimitStatus
        {
            get
            {
                return ((AccountType)(m_privateType.GetStaticField("RateLimitStatus")));
            }
        }
        
        [Shadowing("Totals")]
        public static AccountType Totals
        {
            get
            {
                return ((AccountType)(m_privateType.GetStaticField("Totals")));
            }
        }
        
        [Shadowing("Settings")]
        public static AccountType Settings
        {
            get
            {
                return ((AccountType)(m_privateType.GetStaticField("Settings")));
            }
        }
    }
}
