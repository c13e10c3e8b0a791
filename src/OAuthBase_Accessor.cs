/*
 * Exposes the private signing helpers, constants and nested types of OAuthBase to tests through
 * MSTest reflection wrappers. Static constants are read through the PrivateType built in the
 * static constructor. Instance fields and methods go through m_privateObject, the wrapped instance
 * supplied by the constructor or by AttachShadow. Each method packs the target's parameter types
 * into a Type array that chooses the overload, puts its arguments into an object array, calls
 * Invoke and copies any out values back from that array. The nested QueryParameter and
 * QueryParameterComparer accessors wrap the library's own nested types, and arguments of those
 * kinds are unwrapped to their Target before being passed in.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    
    
    /// <summary>
    ///Accessor for OAuthBase that accesses private members through shadowing.
    ///</summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.OAuthBase")]
    public class OAuthBase_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Hides the BaseShadow handle with one that names OAuthBase, so every static member below
        /// reads OAuthBase's fields; each nested accessor declares its own handle in the same way.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static OAuthBase_Accessor() {
            // Resolved once by assembly and type name. If the library cannot be loaded or the type
            // is not found, this throws, and every later use of OAuthBase_Accessor fails with a
            // type-initialization error.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthBase");
        }

        /// <summary>
        ///Initializes a new OAuthBase shadow accessor using an existing PrivateObject.
        ///</summary>
        public OAuthBase_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        /// <summary>
        ///Gets the type of the PrivateType object so static members can be accessed.
        ///</summary>
        public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a shadow accessor using an existing instance (shadow accessors are implicitly cast to the shadowed type so an explicit static attach method is needed).
        ///</summary>
        public static OAuthBase_Accessor AttachShadow(object a) {
            // Unlike the constructor, this takes the raw object and builds the PrivateObject
            // itself, bound to OAuthBase's PrivateType.
            return new OAuthBase_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///random accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"random")]
        public global::System.Random random {
            get {
                // Reads the field from the wrapped instance, so each OAuthBase object has its own
                // value; a null field comes back as null.
                return ((global::System.Random)(m_privateObject.GetField("random")));
            }
            set {
                // Writes the field on the wrapped instance directly, bypassing any property, so
                // later code in that instance that reads random sees the new object.
                m_privateObject.SetField("random", value);
            }
        }
        
        /// <summary>
        ///OAuthVersion accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthVersion")]
        public static string OAuthVersion {
            get {
                // Static fields are read through m_privateType with no instance, so these values
                // are the same for every wrapped object; only getters are offered for these
                // constants.
                return ((string)(m_privateType.GetStaticField("OAuthVersion")));
            }
        }
        
        /// <summary>
        ///OAuthParameterPrefix accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthParameterPrefix")]
        public static string OAuthParameterPrefix {
            get {
                // Like every static field accessor here, a misspelled or removed field name is
                // caught only at run time, when GetStaticField cannot find the field.
                return ((string)(m_privateType.GetStaticField("OAuthParameterPrefix")));
            }
        }
        
        /// <summary>
        ///OAuthAccessTypeKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthAccessTypeKey")]
        public static string OAuthAccessTypeKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthAccessTypeKey")));
            }
        }
        
        /// <summary>
        ///OAuthConsumerKeyKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthConsumerKeyKey")]
        public static string OAuthConsumerKeyKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthConsumerKeyKey")));
            }
        }
        
        /// <summary>
        ///OAuthCallbackKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthCallbackKey")]
        public static string OAuthCallbackKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthCallbackKey")));
            }
        }
        
        /// <summary>
        ///OAuthVersionKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthVersionKey")]
        public static string OAuthVersionKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthVersionKey")));
            }
        }
        
        /// <summary>
        ///OAuthSignatureMethodKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthSignatureMethodKey")]
        public static string OAuthSignatureMethodKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthSignatureMethodKey")));
            }
        }
        
        /// <summary>
        ///OAuthSignatureKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthSignatureKey")]
        public static string OAuthSignatureKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthSignatureKey")));
            }
        }
        
        /// <summary>
        ///OAuthTimestampKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthTimestampKey")]
        public static string OAuthTimestampKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthTimestampKey")));
            }
        }
        
        /// <summary>
        ///OAuthNonceKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthNonceKey")]
        public static string OAuthNonceKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthNonceKey")));
            }
        }
        
        /// <summary>
        ///OAuthTokenKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthTokenKey")]
        public static string OAuthTokenKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthTokenKey")));
            }
        }
        
        /// <summary>
        ///OAuthVerifierKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthVerifierKey")]
        public static string OAuthVerifierKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthVerifierKey")));
            }
        }
        
        /// <summary>
        ///OAuthTokenSecretKey accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"OAuthTokenSecretKey")]
        public static string OAuthTokenSecretKey {
            get {
                return ((string)(m_privateType.GetStaticField("OAuthTokenSecretKey")));
            }
        }
        
        /// <summary>
        ///unreservedChars accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"unreservedChars")]
        public string unreservedChars {
            get {
                // Unlike the constants above, unreservedChars is an instance field, read and
                // written on the wrapped object rather than through m_privateType.
                return ((string)(m_privateObject.GetField("unreservedChars")));
            }
            set {
                // A test that changes it alters only this wrapped instance; other OAuthBase
                // objects keep their own value.
                m_privateObject.SetField("unreservedChars", value);
            }
        }
        
        /// <summary>
        ///HMACSHA1SignatureType accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"HMACSHA1SignatureType")]
        public static string HMACSHA1SignatureType {
            get {
                // The three signature-type names are static, like the key constants, and can only
                // be read.
                return ((string)(m_privateType.GetStaticField("HMACSHA1SignatureType")));
            }
        }
        
        /// <summary>
        ///PlainTextSignatureType accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"PlainTextSignatureType")]
        public static string PlainTextSignatureType {
            get {
                return ((string)(m_privateType.GetStaticField("PlainTextSignatureType")));
            }
        }
        
        /// <summary>
        ///RSASHA1SignatureType accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"RSASHA1SignatureType")]
        public static string RSASHA1SignatureType {
            get {
                return ((string)(m_privateType.GetStaticField("RSASHA1SignatureType")));
            }
        }
        
        /// <summary>
        ///ComputeHash accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ComputeHash@2")]
        public string ComputeHash(global::System.Security.Cryptography.HashAlgorithm hashAlgorithm, string data) {
            // The two entries, HashAlgorithm then string, select the two-parameter ComputeHash. A
            // derived algorithm passed by the caller still matches, because lookup uses the
            // declared types in a, not the runtime type of the argument.
            global::System.Type[] a = new Type[2];
            a[0] = typeof(global::System.Security.Cryptography.HashAlgorithm);
            a[1] = typeof(string);
            object[] b = new object[2];
            b[0] = hashAlgorithm;
            b[1] = data;
            // The result is cast straight to string, so a null return stays null.
            return ((string)(m_privateObject.Invoke("ComputeHash", a, b)));
        }
        
        /// <summary>
        ///GenerateSignatureBase accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignatureBase@10")]
        public string GenerateSignatureBase(System.Uri url, string consumerKey, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce, string signatureType) {
            // All nine declared types after the Uri are string, so overload lookup cannot catch a
            // value placed in the wrong slot. b must keep exactly the shadowed method's order:
            // url, consumerKey, token, tokenSecret, verifier, callback, httpMethod, timestamp,
            // nonce, signatureType.
            global::System.Type[] a = new Type[10];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            object[] b = new object[10];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = token;
            b[3] = tokenSecret;
            b[4] = verifier;
            b[5] = callback;
            b[6] = httpMethod;
            b[7] = timestamp;
            b[8] = nonce;
            b[9] = signatureType;
            return ((string)(m_privateObject.Invoke("GenerateSignatureBase", a, b)));
        }
        
        /// <summary>
        ///GenerateSignatureBase accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignatureBase@12")]
        public string GenerateSignatureBase(System.Uri url, string consumerKey, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, string signatureType, out string normalizedUrl, out string normalizedRequestParameters) {
            global::System.Type[] a = new Type[12];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            // MakeByRefType marks the last two slots as by-reference strings, which is how this
            // out overload is told apart from the ten-parameter one above.
            a[10] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            a[11] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            object[] b = new object[12];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = token;
            b[3] = tokenSecret;
            b[4] = verifier;
            b[5] = callback;
            b[6] = httpMethod;
            b[7] = timeStamp;
            b[8] = nonce;
            b[9] = signatureType;
            // b[10] and b[11] start as null. Reflection writes the out values back into the
            // argument array during Invoke, so they are read only after the call returns.
            string c = ((string)(m_privateObject.Invoke("GenerateSignatureBase", a, b)));
            normalizedUrl = ((string)(b[10]));
            normalizedRequestParameters = ((string)(b[11]));
            return c;
        }
        
        /// <summary>
        ///GenerateSignatureUsingHash accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignatureUsingHash@2")]
        public string GenerateSignatureUsingHash(string signatureBase, System.Security.Cryptography.HashAlgorithm hash) {
            global::System.Type[] a = new Type[2];
            a[0] = typeof(string);
            a[1] = typeof(global::System.Security.Cryptography.HashAlgorithm);
            object[] b = new object[2];
            b[0] = signatureBase;
            b[1] = hash;
            return ((string)(m_privateObject.Invoke("GenerateSignatureUsingHash", a, b)));
        }
        
        /// <summary>
        ///GenerateSignature accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignature@10")]
        public string GenerateSignature(System.Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce) {
            // This overload takes no signature type, and consumerSecret sits at index 2, which
            // moves token and every later argument one place along compared with
            // GenerateSignatureBase; keep a and b aligned when editing.
            global::System.Type[] a = new Type[10];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            object[] b = new object[10];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = consumerSecret;
            b[3] = token;
            b[4] = tokenSecret;
            b[5] = verifier;
            b[6] = callback;
            b[7] = httpMethod;
            b[8] = timestamp;
            b[9] = nonce;
            return ((string)(m_privateObject.Invoke("GenerateSignature", a, b)));
        }
        
        /// <summary>
        ///GenerateSignature accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignature@11")]
        public string GenerateSignature(System.Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timestamp, string nonce, LinqToTwitter.OAuthSignatureTypes signatureType) {
            global::System.Type[] a = new Type[11];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            // The enum is declared with its own type and its value is boxed into b[10], so the
            // eleven-entry array matches only the overload that takes OAuthSignatureTypes.
            a[10] = typeof(LinqToTwitter.OAuthSignatureTypes);
            object[] b = new object[11];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = consumerSecret;
            b[3] = token;
            b[4] = tokenSecret;
            b[5] = verifier;
            b[6] = callback;
            b[7] = httpMethod;
            b[8] = timestamp;
            b[9] = nonce;
            b[10] = signatureType;
            return ((string)(m_privateObject.Invoke("GenerateSignature", a, b)));
        }
        
        /// <summary>
        ///GenerateSignature accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignature@12")]
        public string GenerateSignature(System.Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, out string normalizedUrl, out string normalizedRequestParameters) {
            global::System.Type[] a = new Type[12];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            // Same out handling as the twelve-parameter GenerateSignatureBase: by-ref string types
            // at 10 and 11, with values read from b after Invoke.
            a[10] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            a[11] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            object[] b = new object[12];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = consumerSecret;
            b[3] = token;
            b[4] = tokenSecret;
            b[5] = verifier;
            b[6] = callback;
            b[7] = httpMethod;
            b[8] = timeStamp;
            b[9] = nonce;
            string c = ((string)(m_privateObject.Invoke("GenerateSignature", a, b)));
            normalizedUrl = ((string)(b[10]));
            normalizedRequestParameters = ((string)(b[11]));
            return c;
        }
        
        /// <summary>
        ///GenerateSignature accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateSignature@13")]
        public string GenerateSignature(System.Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret, string verifier, string callback, string httpMethod, string timeStamp, string nonce, LinqToTwitter.OAuthSignatureTypes signatureType, out string normalizedUrl, out string normalizedRequestParameters) {
            global::System.Type[] a = new Type[13];
            a[0] = typeof(System.Uri);
            a[1] = typeof(string);
            a[2] = typeof(string);
            a[3] = typeof(string);
            a[4] = typeof(string);
            a[5] = typeof(string);
            a[6] = typeof(string);
            a[7] = typeof(string);
            a[8] = typeof(string);
            a[9] = typeof(string);
            // With the signature type at index 10, the out slots move to 11 and 12. For example,
            // normalizedUrl is read from b[11] here but from b[10] in the overload without a
            // signature type.
            a[10] = typeof(LinqToTwitter.OAuthSignatureTypes);
            a[11] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            a[12] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(string));
            object[] b = new object[13];
            b[0] = url;
            b[1] = consumerKey;
            b[2] = consumerSecret;
            b[3] = token;
            b[4] = tokenSecret;
            b[5] = verifier;
            b[6] = callback;
            b[7] = httpMethod;
            b[8] = timeStamp;
            b[9] = nonce;
            b[10] = signatureType;
            // The out values are copied only if Invoke returns. If the wrapped method throws, the
            // exception propagates and the out parameters are never assigned.
            string c = ((string)(m_privateObject.Invoke("GenerateSignature", a, b)));
            normalizedUrl = ((string)(b[11]));
            normalizedRequestParameters = ((string)(b[12]));
            return c;
        }
        
        /// <summary>
        ///GetQueryParameters accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GetQueryParameters@1")]
        public List<OAuthBase_Accessor.QueryParameter> GetQueryParameters(string parameters) {
            global::System.Type[] a = new Type[1];
            a[0] = typeof(string);
            object[] b = new object[1];
            b[0] = parameters;
            object c = m_privateObject.Invoke("GetQueryParameters", a, b);
            global::System.Type d = typeof(global::System.Collections.Generic.List<OAuthBase.QueryParameter>);
            // AttachShadow is looked up and called on the result only when the declared return
            // type itself derives from BaseShadow; a list does not, so each of its parameters is
            // wrapped below instead.
            if ((d.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) == true)) {
                global::System.Reflection.MethodInfo f = d.GetMethod("AttachShadow");
                object[] e = new object[1];
                e[0] = c;
                c = f.Invoke(null, e);
            }
            // The library's parameters come back each in its own shadow.
            return ((global::System.Collections.Generic.List<OAuthBase.QueryParameter>)(c)).ConvertAll(p => OAuthBase_Accessor.QueryParameter.AttachShadow(p));
        }
        
        /// <summary>
        ///UrlEncode accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"UrlEncode@1")]
        public string UrlEncode(string value) {
            global::System.Type[] a = new Type[1];
            a[0] = typeof(string);
            object[] b = new object[1];
            b[0] = value;
            // The value is passed as the only argument, so the result for null or empty input is
            // decided entirely by the wrapped UrlEncode.
            return ((string)(m_privateObject.Invoke("UrlEncode", a, b)));
        }
        
        /// <summary>
        ///NormalizeRequestParameters accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"NormalizeRequestParameters@1")]
        public string NormalizeRequestParameters(IList<OAuthBase_Accessor.QueryParameter> parameters) {
            global::System.Type[] a = new Type[1];
            // The declared parameter type is the library's IList of its own QueryParameter, so the
            // value placed in b must be an object of that kind for Invoke to match.
            a[0] = typeof(global::System.Collections.Generic.IList<OAuthBase.QueryParameter>);
            object[] b = new object[1];
            object d = parameters;
            // A null list is passed through unchanged, leaving null handling to the wrapped
            // method.
            if (parameters != null) {
                object c = d;
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
                // A shadow accessor is replaced by its Target, the real object it wraps; a list of
                // shadows by a list of the library's parameters they wrap.
                if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                    d = f.Target;
                }
                else {
                    d = new global::System.Collections.Generic.List<OAuthBase_Accessor.QueryParameter>(parameters).ConvertAll(p => (OAuthBase.QueryParameter)p.Target);
                }
            }
            b[0] = d;
            return ((string)(m_privateObject.Invoke("NormalizeRequestParameters", a, b)));
        }
        
        /// <summary>
        ///GenerateTimeStamp accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateTimeStamp@0")]
        public virtual string GenerateTimeStamp() {
            global::System.Type[] a = new Type[0];
            object[] b = new object[0];
            // Because this is virtual, a test subclass can override it to return a fixed value.
            // That override affects only calls made through the accessor; code inside the wrapped
            // OAuthBase is not redirected to it.
            return ((string)(m_privateObject.Invoke("GenerateTimeStamp", a, b)));
        }
        
        /// <summary>
        ///GenerateNonce accessor.
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GenerateNonce@0")]
        public virtual string GenerateNonce() {
            global::System.Type[] a = new Type[0];
            object[] b = new object[0];
            // As with GenerateTimeStamp, an override changes only what callers of this accessor
            // receive. To get a repeatable signature, a fixed nonce has to be passed to
            // GenerateSignature explicitly, since it takes the nonce as an argument.
            return ((string)(m_privateObject.Invoke("GenerateNonce", a, b)));
        }
        
        /// <summary>
        ///A proxy accessor for type QueryParameter
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.OAuthBase+QueryParameter")]
        public class QueryParameter : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
            
            /// <summary>
            /// Each nested accessor keeps its own handle; the + in the type name is the separator
            /// reflection uses for a type declared inside another type.
            /// </summary>
            protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
            
            static QueryParameter() {
                m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthBase+QueryParameter");
            }

            /// <summary>
            ///Initializes a new QueryParameter shadow accessor using an existing PrivateObject.
            ///</summary>
            public QueryParameter(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                    base(a) {
            }

            /// <summary>
            ///Gets the type of the PrivateType object so static members can be accessed.
            ///</summary>
            public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
                get {
                    return m_privateType;
                }
            }

            /// <summary>
            ///Attaches a shadow accessor using an existing instance (shadow accessors are implicitly cast to the shadowed type so an explicit static attach method is needed).
            ///</summary>
            public static OAuthBase_Accessor.QueryParameter AttachShadow(object a) {
                // Wraps a raw library QueryParameter, such as an element of a list returned by the
                // library, so that its fields and properties can be read.
                return new OAuthBase_Accessor.QueryParameter(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
            }

            /// <summary>
            ///name accessor.
            ///</summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"name")]
            public string name {
                get {
                    // The lowercase name and value members reach the private fields directly and
                    // can be written; the capitalized Name and Value below go through the property
                    // getters and are read-only here.
                    return ((string)(m_privateObject.GetField("name")));
                }
                set {
                    m_privateObject.SetField("name", value);
                }
            }
            
            /// <summary>
            ///value accessor.
            ///</summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"value")]
            public string value {
                get {
                    return ((string)(m_privateObject.GetField("value")));
                }
                set {
                    m_privateObject.SetField("value", value);
                }
            }
            
            /// <summary>
            ///Name accessor.
            ///</summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Name")]
            public string Name {
                [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Name@0")]
                get {
                    global::System.Type[] a = new Type[0];
                    object[] b = new object[0];
                    // Invokes the property getter by its accessor method name get_Name with no
                    // arguments, so any logic in that getter runs, unlike a read of the name
                    // field.
                    return ((string)(m_privateObject.Invoke("get_Name", a, b)));
                }
            }
            
            /// <summary>
            ///Value accessor.
            ///</summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Value")]
            public string Value {
                [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Value@0")]
                get {
                    global::System.Type[] a = new Type[0];
                    object[] b = new object[0];
                    // Same as Name: the getter of the Value property is invoked rather than the
                    // value field being read.
                    return ((string)(m_privateObject.Invoke("get_Value", a, b)));
                }
            }
        }
        
        /// <summary>
        ///A proxy accessor for type QueryParameterComparer
        ///</summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.OAuthBase+QueryParameterComparer")]
        public class QueryParameterComparer : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IComparer<OAuthBase_Accessor.QueryParameter> {
            
            /// <summary>
            /// Implementing IComparer over the accessor type lets tests pass this object to sorting
            /// routines on lists of QueryParameter accessors, while each comparison is still done
            /// by the library's own Compare.
            /// </summary>
            protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
            
            static QueryParameterComparer() {
                m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.OAuthBase+QueryParameterComparer");
            }

            /// <summary>
            ///Initializes a new QueryParameterComparer shadow accessor using an existing PrivateObject.
            ///</summary>
            public QueryParameterComparer(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                    base(a) {
            }

            /// <summary>
            ///Gets the type of the PrivateType object so static members can be accessed.
            ///</summary>
            public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
                get {
                    return m_privateType;
                }
            }

            /// <summary>
            ///Attaches a shadow accessor using an existing instance (shadow accessors are implicitly cast to the shadowed type so an explicit static attach method is needed).
            ///</summary>
            public static OAuthBase_Accessor.QueryParameterComparer AttachShadow(object a) {
                // Binding the wrapped comparer to this class's handle makes Compare resolve on
                // QueryParameterComparer.
                return new OAuthBase_Accessor.QueryParameterComparer(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
            }

            /// <summary>
            ///Compare accessor.
            ///</summary>
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Compare@2")]
            public int Compare(OAuthBase_Accessor.QueryParameter x, OAuthBase_Accessor.QueryParameter y) {
                global::System.Type[] a = new Type[2];
                // Both declared types are the library's QueryParameter, so x and y must be
                // unwrapped to the real objects before the call.
                a[0] = typeof(OAuthBase.QueryParameter);
                a[1] = typeof(OAuthBase.QueryParameter);
                object[] b = new object[2];
                object d = x;
                // A null x stays null and reaches the wrapped Compare unchanged, so how nulls are
                // ordered is decided there.
                if ((x != null)) {
                    object c = d;
                    global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow f = c as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
                    // A shadow becomes its Target; an object that is not a shadow is passed as it
                    // is.
                    if ((c is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                        d = f.Target;
                    }
                    else {
                        d = c;
                    }
                }
                b[0] = d;
                object f0 = y;
                // y is unwrapped the same way but independently of x, so one argument may be a
                // shadow while the other is a raw object.
                if ((y != null)) {
                    object e = f0;
                    global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow g = e as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow;
                    if ((e is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)) {
                        f0 = g.Target;
                    }
                    else {
                        f0 = e;
                    }
                }
                b[1] = f0;
                // The int from the wrapped Compare is returned unchanged, so its sign is what any
                // sorting code using this comparer acts on.
                return ((int)(m_privateObject.Invoke("Compare", a, b)));
            }
        }
    }
}
