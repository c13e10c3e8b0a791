/*
 * Exposes the members of LinqToTwitter.AuthorizationBase to tests through reflection, so members
 * that are not public can still be called and checked. The static constructor resolves the target
 * type once, from an assembly name and a type name. AttachShadow, or the constructor, pairs a live
 * instance with that type in a PrivateObject. Each shadow member then builds a parameter-type
 * array and an argument array and passes both, with the member name, to Invoke on that wrapped
 * object. Accessors that derive from this one hand the same wrapped object up through the
 * constructor, so the shadows they inherit act on the same instance.
 */
namespace LinqToTwitter {
using System;
using System.Net;
using System.Threading;
using System.Web;
using System.Security.Cryptography;
using Microsoft.VisualStudio.TestTools.UnitTesting;


[Shadowing("LinqToTwitter.AuthorizationBase")]
public class AuthorizationBase_Accessor : BaseShadow {
        
    /// <summary>
    /// Set once per AppDomain by the static constructor. Derived accessors declare their own static
    /// field with this name, which hides this one, so each class's ShadowedType and AttachShadow
    /// refer to that class's own target type.
    /// </summary>
    protected static PrivateType m_privateType;
        
    static AuthorizationBase_Accessor() {
        // An exception thrown here escapes as a TypeInitializationException the first time the
        // class is used, not at the member call that needed the type.
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null",
           "LinqToTwitter.AuthorizationBase");
    }
        
    /// <summary>
    /// The base class keeps this object as m_privateObject, and every instance member below
    /// forwards through it.
    /// </summary>
    public AuthorizationBase_Accessor(PrivateObject obj) : 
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
        
    public static AuthorizationBase_Accessor AttachShadow(object aShadowedInstance) {
        // Builds the PrivateObject from the given instance and the type resolved above, so callers
        // do not have to pair them by hand.
        return new AuthorizationBase_Accessor(new PrivateObject(aShadowedInstance, m_privateType));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.AuthorizationBase.InitializeRequest
    ///</summary>
    [Shadowing("InitializeRequest@1")]
    public void InitializeRequest(HttpWebRequest request) {
        // The type array picks the target overload by signature and must line up index for index
        // with the argument array. The "@1" in the attribute matches this one-parameter count.
        Type[] parameterTypes = new Type[1];
        object[] args = new object[1];
        parameterTypes[0] = typeof(HttpWebRequest);
        args[0] = request;
        m_privateObject.Invoke("InitializeRequest", parameterTypes, args);
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.AuthorizationBase.UserAgent
    ///</summary>
    [Shadowing("UserAgent")]
    public string UserAgent {
        [Shadowing("get_UserAgent@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Invoke returns object. The string cast lets a null result pass through, so callers
            // must check for null themselves.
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
    ///Shadow for LinqToTwitter.AuthorizationBase.UseCompression
    ///</summary>
    [Shadowing("UseCompression")]
    public bool UseCompression {
        [Shadowing("get_UseCompression@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // Unboxing to bool throws NullReferenceException if the call yields null, and
            // InvalidCastException if it yields a boxed value of another type.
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
    ///Shadow for LinqToTwitter.AuthorizationBase.Timeout
    ///</summary>
    [Shadowing("Timeout")]
    public TimeSpan Timeout {
        [Shadowing("get_Timeout@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            // TimeSpan is a struct, so it is boxed into the argument array on set and unboxed here
            // on get. Each read returns a separate copy.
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
    ///Shadow for LinqToTwitter.AuthorizationBase.ReadWriteTimeout
    ///</summary>
    [Shadowing("ReadWriteTimeout")]
    public TimeSpan ReadWriteTimeout {
        [Shadowing("get_ReadWriteTimeout@0")]
        get {
            Type[] parameterTypes = new Type[0];
            object[] args = new object[0];
            return (TimeSpan)(m_privateObject.Invoke("get_ReadWriteTimeout", parameterTypes, args));
        }
        [Shadowing("set_ReadWriteTimeout@1")]
        set {
            Type[] parameterTypes = new Type[1];
            object[] args = new object[1];
            parameterTypes[0] = typeof(TimeSpan);
            args[0] = value;
            m_privateObject.Invoke("set_ReadWriteTimeout", parameterTypes, args);
        }
    }
}
}
