/*
 * Forwards each member of the LinqToTwitter.ITwitterAuthorization contract to a wrapped object
 * through reflection, and implements ITwitterAuthorization_Accessor so tests can code against that
 * accessor interface. The static constructor resolves the target type by name once, and
 * AttachShadow or the constructor then pairs an instance with it. Each member builds a type array
 * and a matching argument array, then calls Invoke on m_privateObject, which is inherited from
 * BaseShadow. It names the property accessor (get_X or set_X) or the method to run. Every member
 * is virtual, so a test double can derive from this class and replace single calls.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DotNetOpenAuth.OAuth.Messages;
using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace LinqToTwitter {
public class ITwitterAuthorization_Impl : BaseShadow, ITwitterAuthorization_Accessor {
        
    /// <summary>
    /// Holds the type resolved from the name "LinqToTwitter.ITwitterAuthorization". It is shared by
    /// all instances and is what AttachShadow pairs each wrapped object with.
    /// </summary>
    protected static PrivateType m_privateType;
        
    static ITwitterAuthorization_Impl() {
        // Runs before the first use of the class. If it throws, the class stays unusable, and
        // every later access raises TypeInitializationException.
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null",
           "LinqToTwitter.ITwitterAuthorization");
    }
        
    /// <summary>
    /// The PrivateObject passed in decides which instance all calls reach. Nothing here checks that
    /// it was built against the type above.
    /// </summary>
    public ITwitterAuthorization_Impl(PrivateObject obj) : 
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
        
    public static ITwitterAuthorization_Impl AttachShadow(object aShadowedInstance) {
        // Pairs the given instance with this class's resolved type and wraps the result.
        return new ITwitterAuthorization_Impl(new PrivateObject(aShadowedInstance, m_privateType));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.ReadWriteTimeout
    ///</summary>
    [Shadowing("ReadWriteTimeout")]
    public virtual TimeSpan ReadWriteTimeout {
        [Shadowing("get_ReadWriteTimeout@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Unboxing to TimeSpan throws NullReferenceException if the call yields null.
            return (TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", parameterTypes, args));
        }
        [Shadowing("set_ReadWriteTimeout@1")]
        set {
            // The array sizes and the single typeof entry mirror the one-argument setter, and
            // "set_ReadWriteTimeout@1" in the attribute records the same count.
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(TimeSpan);
            args[0] = value;
            m_privateObject.Invoke("set_ReadWriteTimeout", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.UseCompression
    ///</summary>
    [Shadowing("UseCompression")]
    public virtual bool UseCompression {
        [Shadowing("get_UseCompression@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // The cast to bool unboxes the result, so a null or non-bool return raises an
            // exception here instead of reaching the caller.
            return (bool)(m_privateObject.Invoke("get_UseCompression", parameterTypes, args));
        }
        [Shadowing("set_UseCompression@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(bool);
            args[0] = value;
            m_privateObject.Invoke("set_UseCompression", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.Timeout
    ///</summary>
    [Shadowing("Timeout")]
    public virtual TimeSpan Timeout {
        [Shadowing("get_Timeout@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (TimeSpan)(m_privateObject.Invoke("get_Timeout", parameterTypes, args));
        }
        [Shadowing("set_Timeout@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(TimeSpan);
            args[0] = value;
            m_privateObject.Invoke("set_Timeout", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.UserAgent
    ///</summary>
    [Shadowing("UserAgent")]
    public virtual string UserAgent {
        [Shadowing("get_UserAgent@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // The reference cast lets null through unchanged, so a null user agent reaches the
            // caller as null.
            return (string)(m_privateObject.Invoke("get_UserAgent", parameterTypes, args));
        }
        [Shadowing("set_UserAgent@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = value;
            m_privateObject.Invoke("set_UserAgent", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.UserId
    ///</summary>
    [Shadowing("UserId")]
    public virtual string UserId {
        // Only a getter is shadowed, so tests cannot assign UserId through this class.
        [Shadowing("get_UserId@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("get_UserId", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.ScreenName
    ///</summary>
    [Shadowing("ScreenName")]
    public virtual string ScreenName {
        // Read-only as well. ScreenName can only be observed through this accessor.
        [Shadowing("get_ScreenName@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (string)(m_privateObject.Invoke("get_ScreenName", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.AuthenticationTarget
    ///</summary>
    [Shadowing("AuthenticationTarget")]
    public virtual string AuthenticationTarget {
        [Shadowing("get_AuthenticationTarget@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // A read of AuthenticationTarget here goes through the same wrapped instance that the
            // setter below writes to.
            return (string)(m_privateObject.Invoke("get_AuthenticationTarget", parameterTypes, args));
        }
        [Shadowing("set_AuthenticationTarget@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(string);
            args[0] = value;
            m_privateObject.Invoke("set_AuthenticationTarget", parameterTypes, args);
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.CachedCredentialsAvailable
    ///</summary>
    [Shadowing("CachedCredentialsAvailable")]
    public virtual bool CachedCredentialsAvailable {
        // Only the getter is exposed, so tests cannot force CachedCredentialsAvailable from this
        // side.
        [Shadowing("get_CachedCredentialsAvailable@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (bool)(m_privateObject.Invoke("get_CachedCredentialsAvailable", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.IsAuthorized
    ///</summary>
    [Shadowing("IsAuthorized")]
    public virtual bool IsAuthorized {
        // Read-only here, so IsAuthorized can change only through calls such as SignOn or SignOff
        // on the wrapped object.
        [Shadowing("get_IsAuthorized@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (bool)(m_privateObject.Invoke("get_IsAuthorized", parameterTypes, args));
        }
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.SignOn
    ///</summary>
    [Shadowing("SignOn@0")]
    public virtual void SignOn() {
        // The empty arrays select the parameterless SignOn. Its effects land on the wrapped
        // instance, not on this accessor.
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        m_privateObject.Invoke("SignOn", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.SignOff
    ///</summary>
    [Shadowing("SignOff@0")]
    public virtual void SignOff() {
        // Same pattern as SignOn. Only the member name tells the two calls apart.
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        m_privateObject.Invoke("SignOff", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.Get
    ///</summary>
    [Shadowing("Get@2")]
    public virtual HttpWebRequest Get(Uri requestUrl, IDictionary<string, string> args) {
        // The local is named args_local because the parameter already uses the name args, and C#
        // does not allow a local to reuse a parameter's name.
        Type[] parameterTypes = new Type[2];
        object[] args_local = new object[2];
        parameterTypes[0] = typeof(Uri);
        parameterTypes[1] = typeof(IDictionary<string, string>);
        args_local[0] = requestUrl;
        args_local[1] = args;
        // The cast requires the wrapped Get to return an HttpWebRequest or null. Any other object
        // raises InvalidCastException.
        return (HttpWebRequest)(m_privateObject.Invoke("Get", parameterTypes, args_local));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.Post
    ///</summary>
    [Shadowing("Post@1")]
    public virtual HttpWebRequest Post(Uri requestUrl) {
        // The single Uri entry in the type array is what separates this call from the two-argument
        // Post below, since both invoke the same name.
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        parameterTypes[0] = typeof(Uri);
        args[0] = requestUrl;
        return (HttpWebRequest)(m_privateObject.Invoke("Post", parameterTypes, args));
    }

    /// <summary>
    ///Shadow for LinqToTwitter.ITwitterAuthorization.Post
    ///</summary>
    [Shadowing("Post@2")]
    public virtual HttpWebResponse Post(Uri requestUrl, IDictionary<string, string> args) {
        // With the IDictionary type added, Invoke picks the two-parameter Post. That overload
        // yields a response rather than a request, which is why the cast differs.
        Type[] parameterTypes = new Type[2];
        object[] args_local = new object[2];
        parameterTypes[0] = typeof(Uri);
        parameterTypes[1] = typeof(IDictionary<string, string>);
        args_local[0] = requestUrl;
        args_local[1] = args;
        return (HttpWebResponse)(m_privateObject.Invoke("Post", parameterTypes, args_local));
    }
}
}
