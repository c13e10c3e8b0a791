/*
 * Shadows LinqToTwitter.OAuthAuthorization for tests. It builds on the AuthorizationBase accessor,
 * so the request settings (user agent, compression and timeouts) come along through inheritance.
 * Its static constructor resolves its own target type, while the constructor shares the wrapped
 * instance with the base. The sign-on, authorization, request and disposal members, and the
 * instance properties, forward by name and signature through Invoke on that instance.
 * TwitterServiceDescription is instead read straight off the type with GetStaticField. The web
 * accessor overrides the virtual members here, so calls made through this type can reach those
 * overrides.
 */
namespace LinqToTwitter {
using System;
using System.Net;
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DotNetOpenAuth.OAuth;


[Shadowing("LinqToTwitter.OAuthAuthorization")]
public class OAuthAuthorization_Accessor : AuthorizationBase_Accessor, IDisposable {
        
    /// <summary>
    /// Separate from the field in AuthorizationBase_Accessor. Static members such as
    /// TwitterServiceDescription read through this one.
    /// </summary>
    protected static PrivateType m_privateType;
        
    static OAuthAuthorization_Accessor() {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null",
           "LinqToTwitter.OAuthAuthorization");
    }
        
    /// <summary>
    /// Passes the wrapped instance to AuthorizationBase_Accessor, so UserAgent, Timeout and the
    /// other inherited shadows act on the same object as the members below.
    /// </summary>
    public OAuthAuthorization_Accessor(PrivateObject obj) : 
            base(obj) {
    }
        
    /// <summary>
    ///Gets the type of the shadowed type.
    ///</summary>
    public static PrivateType ShadowedType {
        get {
            return m_privateType;
        }
    }
        
    public static OAuthAuthorization_Accessor AttachShadow(object aShadowedInstance) {
        // Wraps the given instance against the OAuthAuthorization type resolved above.
        return new OAuthAuthorization_Accessor(new PrivateObject(aShadowedInstance, m_privateType));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.ServiceDescription
    ///</summary>
    [Shadowing("ServiceDescription")]
    public ServiceProviderDescription ServiceDescription {
        [Shadowing("get_ServiceDescription@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Read-only here. A null result passes through the reference cast unchanged.
            return (ServiceProviderDescription)(m_privateObject.Invoke("get_ServiceDescription", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.AuthenticationTarget
    ///</summary>
    [Shadowing("AuthenticationTarget")]
    public string AuthenticationTarget {
        [Shadowing("get_AuthenticationTarget@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("get_AuthenticationTarget", parameterTypes, args));
        }
        [Shadowing("set_AuthenticationTarget@1")]
        set {
            // Stores the target through the wrapped setter. The getter above reads it back from
            // the same instance.
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = value;
            m_privateObject.Invoke("set_AuthenticationTarget", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.CachedCredentialsAvailable
    ///</summary>
    [Shadowing("CachedCredentialsAvailable")]
    public virtual bool CachedCredentialsAvailable {

        [Shadowing("get_CachedCredentialsAvailable@0")]
        get {
            // Virtual so that WebOAuthAuthorization_Accessor can override it. Both versions invoke
            // the same getter name on the same wrapped object.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.AccessToken
    ///</summary>
    [Shadowing("AccessToken")]
    public virtual string AccessToken {
        [Shadowing("get_AccessToken@0")]
        get {
            // Also virtual and overridden by the web accessor, which forwards the identical call.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("get_AccessToken", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.SignOn
    ///</summary>
    [Shadowing("SignOn@0")]
    public void SignOn() {
        // Passes empty arrays, as SignOff below does. The member name alone selects the target.
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        m_privateObject.Invoke("SignOn", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.ParseUserInfoFromAuthorizationResult
    ///</summary>
    [Shadowing("ParseUserInfoFromAuthorizationResult@1")]
    public void ParseUserInfoFromAuthorizationResult(IDictionary<string, string> lastArgs) {
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        // The typeof entry names IDictionary<string, string>, the declared parameter type, rather
        // than the runtime type of lastArgs. Overload matching therefore works whichever
        // dictionary class the caller passes.
        parameterTypes[0] = typeof(IDictionary<string, string>);
        args[0] = lastArgs;
        m_privateObject.Invoke("ParseUserInfoFromAuthorizationResult", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.SignOff
    ///</summary>
    [Shadowing("SignOff@0")]
    public void SignOff() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        m_privateObject.Invoke("SignOff", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Get
    ///</summary>
    [Shadowing("Get@2")]
    public HttpWebRequest Get(Uri requestUrl, IDictionary<string, string> args) {
        // Renamed to args_local because the parameter already uses the name args.
        Type[] parameterTypes = new Type[2];
        object[] args_local = new object[2];
        parameterTypes[0] = typeof(Uri);
        parameterTypes[1] = typeof(IDictionary<string, string>);
        args_local[0] = requestUrl;
        args_local[1] = args;
        return (HttpWebRequest)(m_privateObject.Invoke("Get", parameterTypes, args_local));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Post
    ///</summary>
    [Shadowing("Post@1")]
    public HttpWebRequest Post(Uri requestUrl) {
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        parameterTypes[0] = typeof(Uri);
        args[0] = requestUrl;
        // Returns the request object that the one-argument Post prepares. The caller takes it from
        // there.
        return (HttpWebRequest)(m_privateObject.Invoke("Post", parameterTypes, args));
    }

    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Post
    ///</summary>
    [Shadowing("Post@2")]
    public HttpWebResponse Post(Uri requestUrl, IDictionary<string, string> args) {
        // The second type entry routes this call to the two-parameter Post, whose HttpWebResponse
        // result is cast below.
        Type[] parameterTypes = new Type[2];
        object[] args_local = new object[2];
        parameterTypes[0] = typeof(Uri);
        parameterTypes[1] = typeof(IDictionary<string, string>);
        args_local[0] = requestUrl;
        args_local[1] = args;
        return (HttpWebResponse)(m_privateObject.Invoke("Post", parameterTypes, args_local));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Authorize
    ///</summary>
    [Shadowing("Authorize@0")]
    public virtual IDictionary<string, string> Authorize() {
        // Virtual and overridden in WebOAuthAuthorization_Accessor. The cast expects an
        // IDictionary<string, string> or null from the wrapped call.
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        return (IDictionary<string, string>)(m_privateObject.Invoke("Authorize", parameterTypes, args));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.ValidateLogin
    ///</summary>
    [Shadowing("ValidateLogin@0")]
    public IDictionary<string, string> ValidateLogin() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // A result of another type raises InvalidCastException at this cast.
        return (IDictionary<string, string>)(m_privateObject.Invoke("ValidateLogin", parameterTypes, args));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Dispose
    ///</summary>
    [Shadowing("Dispose@0")]
    public void Dispose() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // Together with the IDisposable declaration, this lets the accessor sit in a using block.
        // Disposing the accessor forwards Dispose to the wrapped instance.
        m_privateObject.Invoke("Dispose", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Dispose
    ///</summary>
    [Shadowing("Dispose@1")]
    public virtual void Dispose(bool disposing) {
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        // The bool entry in the type array picks the one-parameter Dispose over the parameterless
        // one invoked above.
        parameterTypes[0] = typeof(bool);
        args[0] = disposing;
        m_privateObject.Invoke("Dispose", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.Consumer
    ///</summary>
    [Shadowing("Consumer")]
    public DotNetOpenAuth.OAuth.ConsumerBase Consumer {
        [Shadowing("get_Consumer@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Typed as ConsumerBase here. The web accessor hides this property with a WebConsumer
            // getter that has no setter.
            return (DotNetOpenAuth.OAuth.ConsumerBase)(m_privateObject.Invoke("get_Consumer", parameterTypes, args));
        }
        [Shadowing("set_Consumer@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            // The declared type ConsumerBase selects the setter signature, whatever subclass value
            // holds.
            parameterTypes[0] = typeof(DotNetOpenAuth.OAuth.ConsumerBase);
            args[0] = value;
            m_privateObject.Invoke("set_Consumer", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.UserId
    ///</summary>
    [Shadowing("UserId")]
    public string UserId {
        [Shadowing("get_UserId@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Unlike the interface shadow, both accessors are exposed here, so tests can seed
            // UserId directly.
            return (string)(m_privateObject.Invoke("get_UserId", parameterTypes, args));
        }
        [Shadowing("set_UserId@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = value;
            m_privateObject.Invoke("set_UserId", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.ScreenName
    ///</summary>
    [Shadowing("ScreenName")]
    public string ScreenName {
        [Shadowing("get_ScreenName@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // ScreenName is writable here too, through the wrapped setter below.
            return (string)(m_privateObject.Invoke("get_ScreenName", parameterTypes, args));
        }
        [Shadowing("set_ScreenName@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = value;
            m_privateObject.Invoke("set_ScreenName", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.IsAuthorized
    ///</summary>
    [Shadowing("IsAuthorized")]
    public bool IsAuthorized {
        [Shadowing("get_IsAuthorized@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Bool unboxing, so a null result would throw here.
            return (bool)(m_privateObject.Invoke("get_IsAuthorized", parameterTypes, args));
        }
        [Shadowing("set_IsAuthorized@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(bool);
            args[0] = value;
            // Lets tests set IsAuthorized directly, without going through SignOn.
            m_privateObject.Invoke("set_IsAuthorized", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.OAuthAuthorization.TwitterServiceDescription
    ///</summary>
    [Shadowing("TwitterServiceDescription")]
    public static ServiceProviderDescription TwitterServiceDescription {
        get {
            // Read from the type, not from an instance, so no wrapped object is needed. The cast
            // throws InvalidCastException if the field holds another type.
            return (ServiceProviderDescription)(m_privateType.GetStaticField("TwitterServiceDescription"));
        }
    }
}
}
