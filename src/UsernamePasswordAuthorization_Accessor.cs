/*
 * Lets unit tests reach the non-public members of the password-based authorizer that can prompt
 * for credentials, using reflection on a wrapped instance. A test either passes in a PrivateObject
 * or calls AttachShadow on a live object. Each instance member then acts on that wrapped object by
 * member name. The class extends the simple-authorizer wrapper, so inherited members act on the
 * same instance.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Windows.Forms;
    [ShadowingAttribute("LinqToTwitter.UsernamePasswordAuthorization")]
    public class UsernamePasswordAuthorization_Accessor : UsernamePasswordSimpleAuthorization_Accessor
    {
        /// <summary>
        /// Hides the base class's static field with its own copy, so ShadowedType and AttachShadow
        /// here refer to the derived type and not the simple one.
        /// </summary>
        protected static PrivateType m_privateType;

        static UsernamePasswordAuthorization_Accessor()
        {
            // Runs once before first use; the type is found by assembly and type-name strings, so
            // a renamed type fails only at run time.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.11.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UsernamePasswordAuthorization");
        }

        public UsernamePasswordAuthorization_Accessor(PrivateObject a) : base(a)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static UsernamePasswordAuthorization_Accessor AttachShadow(object a)
        {
            // Binds the object to this class's type, so name lookups resolve against the derived
            // type.
            return new UsernamePasswordAuthorization_Accessor(new PrivateObject(a, m_privateType));
        }

        [ShadowingAttribute("CachedCredentialsAvailable")]
        public override bool CachedCredentialsAvailable
        {
            [ShadowingAttribute("get_CachedCredentialsAvailable@0")]
            get
            {
                // Empty arrays select the parameterless getter; the boxed result is then unboxed
                // to bool.
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", a, b)));
            }
        }

        [ShadowingAttribute("ClearCachedCredentials@0")]
        public override void ClearCachedCredentials()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ClearCachedCredentials", a, b);
            return;
        }

        [ShadowingAttribute("SignOn@0")]
        public override void SignOn()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("SignOn", a, b);
            return;
        }

        [ShadowingAttribute("PromptForCredentials@0")]
        public void PromptForCredentials()
        {
            Type[] a = new Type[0];
            object[] b = new object[0];
            // Calls a member that the simple wrapper does not expose.
            m_privateObject.Invoke("PromptForCredentials", a, b);
            return;
        }

        [ShadowingAttribute("AllowUIPrompt")]
        public bool AllowUIPrompt
        {
            [ShadowingAttribute("get_AllowUIPrompt@0")]
            get
            {
                Type[] a = new Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_AllowUIPrompt", a, b)));
            }
            [ShadowingAttribute("set_AllowUIPrompt@1")]
            set
            {
                // The one-element type array selects the setter taking a bool, and the value is
                // boxed to fit the object array.
                Type[] a = new Type[1];
                object[] b = new object[1];
                a[0] = typeof(bool);
                b[0] = ((object)(value));
                m_privateObject.Invoke("set_AllowUIPrompt", a, b);
                return;
            }
        }

        [ShadowingAttribute("ownerWindow")]
        public IWin32Window ownerWindow
        {
            get
            {
                // Reads the field directly instead of going through a property or method, so no
                // logic in the wrapped type runs on get or set.
                return ((IWin32Window)(m_privateObject.GetField("ownerWindow")));
            }
            set
            {
                m_privateObject.SetField("ownerWindow", ((object)(value)));
            }
        }
    }
}
