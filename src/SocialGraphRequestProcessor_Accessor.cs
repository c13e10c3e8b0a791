namespace LinqToTwitter {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using global::LinqToTwitter;
    using System;

    [ShadowingAttribute("LinqToTwitter.SocialGraphRequestProcessor`1")]
    [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
    public class SocialGraphRequestProcessor_Accessor<T> : BaseShadow, IRequestProcessor_Accessor<T> {
        
        static protected PrivateType m_privateType;
        
        static SocialGraphRequestProcessor_Accessor() {
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", GetTargetType(typeof(SocialGraphRequestProcessor_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        
        public SocialGraphRequestProcessor_Accessor(PrivateObject obj) : 
                base(obj) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public static SocialGraphRequestProcessor_Accessor<T> AttachShadow(object instance) {
            return new SocialGraphRequestProcessor_Accessor<T>(new PrivateObject(instance, m_privateType));
        }
        
        [ShadowingAttribute("GetParameters@1")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression) {
            Type[] argumentTypes = new Type[] {
                typeof(System.Linq.Expressions.LambdaExpression)};
            object[] arguments = new object[] {
                lambdaExpression};
            return ((Dictionary<string, string>)(m_privateObject.Invoke("GetParameters", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("BuildURL@1")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string BuildURL(Dictionary<string, string> parameters) {
            Type[] argumentTypes = new Type[] {
                typeof(System.Collections.Generic.Dictionary<string, string>)};
            object[] arguments = new object[] {
                parameters};
            return ((string)(m_privateObject.Invoke("BuildURL", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("BuildSocialGraphFriendsUrl@1")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string BuildSocialGraphFriendsUrl(Dictionary<string, string> parameters) {
            Type[] argumentTypes = new Type[] {
                typeof(System.Collections.Generic.Dictionary<string, string>)};
            object[] arguments = new object[] {
                parameters};
            return ((string)(m_privateObject.Invoke("BuildSocialGraphFriendsUrl", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("BuildSocialGraphFollowersUrl@1")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string BuildSocialGraphFollowersUrl(Dictionary<string, string> parameters) {
            Type[] argumentTypes = new Type[] {
                typeof(System.Collections.Generic.Dictionary<string, string>)};
            object[] arguments = new object[] {
                parameters};
            return ((string)(m_privateObject.Invoke("BuildSocialGraphFollowersUrl", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("BuildSocialGraphUrlParameters@2")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string BuildSocialGraphUrlParameters(Dictionary<string, string> parameters, string url) {
            Type[] argumentTypes = new Type[] {
                typeof(System.Collections.Generic.Dictionary<string, string>),
                typeof(string)};
            object[] arguments = new object[] {
                parameters,
                url};
            return ((string)(m_privateObject.Invoke("BuildSocialGraphUrlParameters", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute("ProcessResults@1")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public List<T> ProcessResults(string responseXml) {
            Type[] argumentTypes = new Type[] {
                typeof(string)};
            object[] arguments = new object[] {
                responseXml};
            object result = m_privateObject.Invoke("ProcessResults", argumentTypes, arguments);
            Type shadowType = typeof(List<T>);
            if (shadowType.IsSubclassOf(typeof(BaseShadow))) {
                result = shadowType.GetMethod("AttachShadow").Invoke(null, new object[] {
                            result});
            }
            return ((List<T>)(result));
        }
        
        [ShadowingAttribute("BaseUrl")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string BaseUrl {
            [ShadowingAttribute("get_BaseUrl@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_BaseUrl", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_BaseUrl@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(string);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_BaseUrl", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("Type")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public SocialGraphType Type {
            [ShadowingAttribute("get_Type@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((SocialGraphType)(m_privateObject.Invoke("get_Type", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_Type@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(global::LinqToTwitter.SocialGraphType);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_Type", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("ID")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string ID {
            [ShadowingAttribute("get_ID@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_ID", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_ID@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(string);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_ID", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("UserID")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public ulong UserID {
            [ShadowingAttribute("get_UserID@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((ulong)(m_privateObject.Invoke("get_UserID", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_UserID@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(ulong);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_UserID", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("ScreenName")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string ScreenName {
            [ShadowingAttribute("get_ScreenName@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_ScreenName", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_ScreenName@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(string);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_ScreenName", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("Page")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public int Page {
            [ShadowingAttribute("get_Page@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(m_privateObject.Invoke("get_Page", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_Page@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(int);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_Page", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute("Cursor")]
        [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
        public string Cursor {
            [ShadowingAttribute("get_Cursor@0")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Cursor", argumentTypes, arguments)));
            }
            [ShadowingAttribute("set_Cursor@1")]
            [GeneratedCodeAttribute("Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing.ShadowClassGenerator", "10.0.0.0")]
            set {
                Type[] argumentTypes = new Type[1];
                argumentTypes[0] = typeof(string);
                object[] arguments = new object[] {
                    value};
                m_privateObject.Invoke("set_Cursor", argumentTypes, arguments);
            }
        }
    }
}
