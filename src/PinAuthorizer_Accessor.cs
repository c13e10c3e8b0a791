/*
 * Wraps a PinAuthorizer instance so tests can reach its non-public members by name through MSTest
 * reflection helpers. Each member builds a Type array that describes the target signature and an
 * object array that holds the arguments, then hands both to m_privateObject.Invoke. Invoke finds
 * the matching member on the wrapped object and runs it, and the result is cast and returned
 * unchanged. The static PrivateType is set once, in the static constructor, before any member is
 * used. The constructor or AttachShadow must supply the wrapped object before any instance member
 * is called, and that same object is passed on to the OAuthAuthorizer_Accessor base.
 */
namespace LinqToTwitter {
    using System;
    
    
    /// <summary>
    ///Accessor for PinAuthorizer that accesses private members through shadowing.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.PinAuthorizer")]
    public class PinAuthorizer_Accessor : OAuthAuthorizer_Accessor {
        
        /// <summary>
        /// One handle per accessor class, shared by all its instances; AttachShadow pairs it with
        /// each object it wraps.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static PinAuthorizer_Accessor() {
            // The assembly and type are named only by string, so a renamed type or a mismatched
            // assembly identity makes this constructor throw, and the accessor type then stays
            // unusable for the rest of the run.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.PinAuthorizer");
        }

        /// <summary>
        ///Initializes a new PinAuthorizer shadow accessor using an existing PrivateObject.
        ///</summary>
        public PinAuthorizer_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        ///Gets the type of the PrivateType object so static members can be accessed.
        ///</summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow accessor using an existing instance (shadow accessors are implicitly cast to the shadowed type so an explicit static attach method is needed).
        ///</summary>
        public static new PinAuthorizer_Accessor AttachShadow(object a) {
            // Pairing the instance with m_privateType makes member lookups use PinAuthorizer's
            // members, even if the object passed in is of a derived type.
            return new PinAuthorizer_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///GetPin accessor.  Setting will set the private object. Attempting to get the value will return a Func.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GetPin")]
        public System.Func<string> GetPin {
            // The number after @ is the parameter count of the shadowed member: 0 for the getter
            // and 1 for the setter.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_GetPin@0")]
            get {
                global::System.Type[] a = new Type[0] ;
                object[] b = new object[0];
                // Returns whatever delegate the wrapped object currently holds, which is null if
                // none was ever assigned.
                return ((global::System.Func<string>)(m_privateObject.Invoke("get_GetPin", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_GetPin@1")]
            set {
                global::System.Type[] a = new Type[1] {typeof(global::System.Func<string>)} ;
                object[] b = new object[1] {value};
                // Goes through the property's setter rather than a backing field, so any logic in
                // that setter runs too.
                m_privateObject.Invoke("set_GetPin", a, b);
            }
        }
        
        /// <summary>
        ///GoToTwitterAuthorization accessor.  Setting will set the private object. Attempting to get the value will return a Action.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GoToTwitterAuthorization")]
        public global::System.Action<string> GoToTwitterAuthorization {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_GoToTwitterAuthorization@0")]
            get {
                global::System.Type[] a = new Type[0] ;
                object[] b = new object[0];
                // As with GetPin, the stored Action<string> comes back as is, or null when nothing
                // was set.
                return ((global::System.Action<string>)(m_privateObject.Invoke("get_GoToTwitterAuthorization", a, b)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_GoToTwitterAuthorization@1")]
            set {
                global::System.Type[] a = new Type[1] {typeof(global::System.Action<string>)} ;
                object[] b = new object[1] {value};
                m_privateObject.Invoke("set_GoToTwitterAuthorization", a, b);
            }
        }
        
        /// <summary>
        ///BeginAuthorize accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"BeginAuthorize@1")]
        public void BeginAuthorize(System.Action<TwitterAsyncResponse<object>> authorizationCompleteCallback) {
            // The Type array selects the overload by signature, so its entries must match the
            // shadowed method's parameter types exactly and sit in the same order as the values in
            // b.
            global::System.Type[] a = new Type[1];
            a[0] = typeof(System.Action<TwitterAsyncResponse<object>>);
            object[] b = new object[1];
            b[0] = authorizationCompleteCallback;
            // The callback is handed over as is, so the test keeps its own reference to the same
            // delegate.
            m_privateObject.Invoke("BeginAuthorize", a, b);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Authorize@0")]
        public void Authorize() {
            global::System.Type[] a = new Type[0];
            object[] b = new object[0];
            // Empty type and argument arrays select the parameterless Authorize overload.
            m_privateObject.Invoke("Authorize", a, b);
        }
        
        /// <summary>
        ///CompleteAuthorize accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CompleteAuthorize@2")]
        public void CompleteAuthorize(string pin, System.Action<TwitterAsyncResponse<UserIdentifier>> authorizationCompleteCallback) {
            global::System.Type[] a = new Type[2];
            a[0] = typeof(string);
            a[1] = typeof(System.Action<TwitterAsyncResponse<UserIdentifier>>);
            object[] b = new object[2];
            b[0] = pin;
            b[1] = authorizationCompleteCallback;
            // Whether the callback runs, and when, is decided by the wrapped method; this wrapper
            // returns as soon as Invoke returns.
            m_privateObject.Invoke("CompleteAuthorize", a, b);
        }
    }
}
