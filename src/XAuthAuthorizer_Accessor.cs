/*
 * Wraps the library's username/password sign-in handler so a test can call its Authorize and
 * BeginAuthorize methods by reflection. It extends the OAuth authorizer wrapper but keeps its own
 * static type description, built on first use, which AttachShadow pairs with the target object.
 * Each method forwards its arguments to the wrapped object's Invoke as matching type and value
 * arrays.
 */
namespace LinqToTwitter 
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System.Runtime.CompilerServices;

    [ShadowingAttribute(@"LinqToTwitter.XAuthAuthorizer")]
    public class XAuthAuthorizer_Accessor : OAuthAuthorizer_Accessor
    {
        /// <summary>
        /// Declared here so that AttachShadow in this class attaches with this class's own shadowed
        /// type.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static XAuthAuthorizer_Accessor()
        {
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.XAuthAuthorizer");
        }
        
        public XAuthAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }
        
        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static XAuthAuthorizer_Accessor AttachShadow(object obj)
        {
            return new XAuthAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(obj, m_privateType));
        }
        
        [ShadowingAttribute(@"Authorize@0")]
        public void Authorize()
        {
            Type[] paramTypes = new Type[0];
            object[] paramValues = new object[0];
            this.m_privateObject.Invoke(@"Authorize", paramTypes, paramValues);
        }
        
        [ShadowingAttribute(@"BeginAuthorize@1")]
        public void BeginAuthorize(Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback)
        {
            Type[] paramTypes = new Type[1];
            object[] paramValues = new object[1];
            // The callback's type is stated explicitly, so the lookup still succeeds when the
            // callback is null. The result of Invoke is discarded because the method returns
            // nothing.
            paramTypes[0] = typeof(Action<TwitterAsyncResponse<UserIdentifier>>);
            paramValues[0] = authorizationCompleteCallback;
            this.m_privateObject.Invoke(@"BeginAuthorize", paramTypes, paramValues);
        }
    }
}
