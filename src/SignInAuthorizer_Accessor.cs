/*
 * Gives tests access to SignInAuthorizer members that are not public, through MSTest's PrivateType
 * and PrivateObject reflection wrappers. The static constructor binds the shadowed type once.
 * AttachShadow wraps an existing instance, and BeginAuthorization forwards its call to the hidden
 * method by name and signature.
 */
namespace LinqToTwitter
{
	using System.CodeDom.Compiler;
	using System;
	
	[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.SignInAuthorizer")]
	public class SignInAuthorizer_Accessor : WebAuthorizer_Accessor
	{
		
		protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
		
		static SignInAuthorizer_Accessor()
		{
			// The type is found from a name string, so renaming the class or changing its assembly
			// identity fails at run time, not at compile time.
			m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.SignInAuthorizer");
		}
		
		public SignInAuthorizer_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
				base(a)
		{
		}
		
		public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
		{
			get
			{
				return m_privateType;
			}
		}
		
		public static SignInAuthorizer_Accessor AttachShadow(object a)
		{
			// Wraps the given object with the shadowed type, so member lookups resolve against
			// SignInAuthorizer.
			return new SignInAuthorizer_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
		}
		
		[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginAuthorization@2")]
		public void BeginAuthorization(System.Uri callback, bool forceLogin)
		{
			// Explicit parameter types let Invoke pick the (Uri, bool) overload; their order must
			// match the arguments array.
			System.Type[] parameterTypes = new System.Type[2];
			object[] arguments = new object[2];
			parameterTypes[0] = typeof(System.Uri);
			parameterTypes[1] = typeof(bool);
			arguments[0] = callback;
			arguments[1] = ((object)(forceLogin));
			m_privateObject.Invoke(@"BeginAuthorization", parameterTypes, arguments);
		}
	}
}
