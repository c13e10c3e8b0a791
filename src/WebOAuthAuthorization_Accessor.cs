/*
 * Extends the OAuth accessor with shadows for LinqToTwitter.WebOAuthAuthorization. It covers the
 * separate begin and complete steps for authorize and authenticate, plus direct access to the
 * accessToken field. The overrides of CachedCredentialsAvailable, AccessToken and Authorize
 * forward the same member names as their base versions on the shared wrapped instance, so either
 * accessor type makes the same call. Consumer is hidden by a getter typed as WebConsumer, and
 * SignInWithTwitterServiceDescription is read statically from the type.
 */
namespace LinqToTwitter {
using System;
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DotNetOpenAuth.OAuth.Messages;
using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth;


[Shadowing("LinqToTwitter.WebOAuthAuthorization")]
public class WebOAuthAuthorization_Accessor : OAuthAuthorization_Accessor {
        
    /// <summary>
    /// Hides the OAuth accessor's field, so ShadowedType, AttachShadow and the static field read
    /// below use the web type.
    /// </summary>
    protected static PrivateType m_privateType;
        
    static WebOAuthAuthorization_Accessor() {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null",
           "LinqToTwitter.WebOAuthAuthorization");
    }
        
    /// <summary>
    /// Passes the wrapped instance up the chain to OAuthAuthorization_Accessor and
    /// AuthorizationBase_Accessor.
    /// </summary>
    public WebOAuthAuthorization_Accessor(PrivateObject obj) : 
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
        
    public static WebOAuthAuthorization_Accessor AttachShadow(object aShadowedInstance) {
        return new WebOAuthAuthorization_Accessor(new PrivateObject(aShadowedInstance, m_privateType));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.CachedCredentialsAvailable
    ///</summary>
    [Shadowing("CachedCredentialsAvailable")]
    public override bool CachedCredentialsAvailable {

        [Shadowing("get_CachedCredentialsAvailable@0")]
        get {
            // Overrides the base getter, so a call through an OAuthAuthorization_Accessor
            // reference ends up here with the identical invoke.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.AccessToken
    ///</summary>
    [Shadowing("AccessToken")]
    public override string AccessToken {

        [Shadowing("get_AccessToken@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("get_AccessToken", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.Consumer
    ///</summary>
    [Shadowing("Consumer")]
    new public WebConsumer Consumer {

        [Shadowing("get_Consumer@0")]
        get {
            // Hides the base Consumer with a narrower WebConsumer type and no setter. Assigning a
            // consumer needs a reference typed as OAuthAuthorization_Accessor. A wrapped consumer
            // of another type makes this cast throw InvalidCastException.
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (WebConsumer)(m_privateObject.Invoke("get_Consumer", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.BeginAuthorize
    ///</summary>
    [Shadowing("BeginAuthorize@0")]
    public void BeginAuthorize() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // The wrapped call's return value, if any, is dropped here. The MVC accessor hides this
        // method to return it.
        m_privateObject.Invoke("BeginAuthorize", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.CompleteAuthorize
    ///</summary>
    [Shadowing("CompleteAuthorize@0")]
    public string CompleteAuthorize() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // The string cast lets a null result through unchanged.
        return (string)(m_privateObject.Invoke("CompleteAuthorize", parameterTypes, args));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.Authorize
    ///</summary>
    [Shadowing("Authorize@0")]
    override public IDictionary<string, string> Authorize() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // Override of the base Authorize. It runs the same named call, so the result matches
        // whichever accessor type is used.
        return (IDictionary<string, string>)(m_privateObject.Invoke("Authorize", parameterTypes, args));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.BeginAuthenticate
    ///</summary>
    [Shadowing("BeginAuthenticate@1")]
    public void BeginAuthenticate(bool forceNewLogin) {
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        parameterTypes[0] = typeof(bool);
        // The bool is boxed into the argument array, and the typeof entry fixes the one-parameter
        // signature.
        args[0] = forceNewLogin;
        m_privateObject.Invoke("BeginAuthenticate", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.CompleteAuthenticate
    ///</summary>
    [Shadowing("CompleteAuthenticate@0")]
    public bool CompleteAuthenticate() {
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        // Unboxing the result throws if the wrapped call yields null.
        return (bool)(m_privateObject.Invoke("CompleteAuthenticate", parameterTypes, args));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.accessToken
    ///</summary>
    [Shadowing("accessToken")]
    public string accessToken {
        get {
            // Reads the private field directly with GetField, bypassing the AccessToken getter
            // above, so tests see the stored value itself.
            return (string)(m_privateObject.GetField("accessToken"));
        }
        set {
            // SetField writes the field without running any property logic, and a null value is
            // stored as given.
            m_privateObject.SetField("accessToken", value);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.WebOAuthAuthorization.SignInWithTwitterServiceDescription
    ///</summary>
    [Shadowing("SignInWithTwitterServiceDescription")]
    public static ServiceProviderDescription SignInWithTwitterServiceDescription {
        get {
            // Read statically through this class's m_privateType, the web type, not through the
            // OAuth accessor's.
            return (ServiceProviderDescription)(m_privateType.GetStaticField("SignInWithTwitterServiceDescription"));
        }
    }
}
}
