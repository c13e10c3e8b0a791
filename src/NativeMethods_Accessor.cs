/*
 * Lets tests call the library's internal NativeMethods helper, whose window lookup by caption is
 * static and needs no target instance.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///NativeMethods_Accessor (Accessor class) is used to unit test a class that is internal to the
    ///target assembly. 
    ///</summary>
    [Shadowing("LinqToTwitter.NativeMethods")]
    public class NativeMethods_Accessor : BaseShadow
    {
        protected static PrivateType m_privateType;

        /// <summary>
        /// Resolves the target type once, before first use; if this fails, FindWindowByCaption
        /// cannot be called.
        /// </summary>
        static NativeMethods_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.NativeMethods");
        }

        public NativeMethods_Accessor(PrivateObject privateObject)
            : base(privateObject) {
        }

        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        public static NativeMethods_Accessor AttachShadow(object target) {
            return new NativeMethods_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Calls through the stored type with InvokeStatic instead of a private object; the
        /// two-entry type array selects the overload that takes a pointer and a string, and the
        /// result is unboxed to IntPtr.
        /// </summary>
        [Shadowing("FindWindowByCaption@2")]
        public static IntPtr FindWindowByCaption(IntPtr zeroOnly, string windowName) {
            var types = new Type[2];
            var values = new object[2];
            types[0] = typeof(IntPtr);
            types[1] = typeof(string);
            values[0] = zeroOnly;
            values[1] = windowName;
            return ((IntPtr)(m_privateType.InvokeStatic("FindWindowByCaption", types, values)));
        }
    }
}
