/*
 * Lets tests read and write Account's properties through reflection on a wrapped instance. The
 * static PrivateType names the target type. AttachShadow pairs that type with an Account object
 * the test already holds, and each property then forwards to the real get_ or set_ accessor method
 * through the base shadow's PrivateObject. Getters pass empty type and argument arrays, while
 * setters pass a one-element Type array naming the parameter type together with the boxed value.
 * No parameterless constructor is declared, so an instance can only be built from an existing
 * PrivateObject or an existing Account.
 */
namespace LinqToTwitter
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("LinqToTwitter.Account")]
    public class Account_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Static / Type initializer
        static Account_Accessor()
        {
            // Resolved once, in the type initializer; every property below depends on this lookup
            // succeeding.
            m_privateType = new PrivateType(
                    "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.Account");
        }
        
        public Account_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Pairs the object with Account's PrivateType so that member lookups are made against
        /// Account.
        /// </summary>
        public static Account_Accessor AttachShadow(object a)
        {
            return new Account_Accessor(new PrivateObject(a, m_privateType));
        }

        [Shadowing("Type")]
        public AccountType Type
        {
            // The number after @ in each Shadowing name matches the parameter count of the
            // shadowed accessor: zero for a getter, one for a setter.
            [Shadowing("get_Type@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Empty type and argument arrays select the parameterless get_Type; Invoke returns
                // object, so the result is unboxed back to AccountType.
                return ((AccountType)(m_privateObject.Invoke("get_Type", argTypes0, args0)));
            }
            [Shadowing("set_Type@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // The explicit parameter type picks the set_Type overload that takes AccountType;
                // the value is boxed into args0 for the reflective call.
                argTypes0[0] = typeof(AccountType);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Type", argTypes0, args0);
            }
        }
        
        [Shadowing("User")]
        public User User
        {
            [Shadowing("get_User@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                return ((User)(m_privateObject.Invoke("get_User", argTypes0, args0)));
            }
            [Shadowing("set_User@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // The overload is chosen from this Type entry rather than from the argument's
                // runtime type, so a null User can still be forwarded to set_User.
                argTypes0[0] = typeof(User);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_User", argTypes0, args0);
            }
        }
        
        [Shadowing("RateLimitStatus")]
        public RateLimitStatus RateLimitStatus
        {
            [Shadowing("get_RateLimitStatus@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // A null result casts to a null RateLimitStatus without error, because this is a
                // reference-type cast and no unboxing happens.
                return ((RateLimitStatus)(m_privateObject.Invoke("get_RateLimitStatus", argTypes0, args0)));
            }
            [Shadowing("set_RateLimitStatus@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(RateLimitStatus);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_RateLimitStatus", argTypes0, args0);
            }
        }
        
        [Shadowing("EndSessionStatus")]
        public TwitterHashResponse EndSessionStatus
        {
            [Shadowing("get_EndSessionStatus@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                return ((TwitterHashResponse)(m_privateObject.Invoke("get_EndSessionStatus", argTypes0, args0)));
            }
            [Shadowing("set_EndSessionStatus@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // Same pattern as the other setters: the declared type, not the value, decides
                // which set_EndSessionStatus overload is invoked.
                argTypes0[0] = typeof(TwitterHashResponse);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_EndSessionStatus", argTypes0, args0);
            }
        }
        
        [Shadowing("Totals")]
        public Totals Totals
        {
            [Shadowing("get_Totals@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                return ((Totals)(m_privateObject.Invoke("get_Totals", argTypes0, args0)));
            }
            [Shadowing("set_Totals@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // The array positions must line up, with argTypes0[0] describing args0[0], or no
                // matching method is found.
                argTypes0[0] = typeof(Totals);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Totals", argTypes0, args0);
            }
        }

        [Shadowing("Settings")]
        public Settings Settings
        {
            [Shadowing("get_Settings@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                return ((Settings)(m_privateObject.Invoke("get_Settings", argTypes0, args0)));
            }
            [Shadowing("set_Settings@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // Settings follows the same forwarding pattern as the properties above.
                argTypes0[0] = typeof(Settings);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Settings", argTypes0, args0);
            }
        }
    }
}
