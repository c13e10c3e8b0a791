/*
 * Adds, on top of the web accessor, a shadow for the BeginAuthorize of
 * LinqToTwitter.MvcOAuthAuthorization, which returns an MVC ActionResult. It resolves its own
 * target type in the static constructor and inherits every other shadow. All of them forward
 * through the same wrapped instance.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Security.Cryptography;
using Kerr.Credentials;
using DotNetOpenAuth.OAuth.Messages;
using DotNetOpenAuth.OAuth.ChannelElements;
using DotNetOpenAuth.OAuth;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace LinqToTwitter {
[Shadowing("LinqToTwitter.MvcOAuthAuthorization")]
public class MvcOAuthAuthorization_Accessor : WebOAuthAuthorization_Accessor {

    /// <summary>
    /// Hides the base class's field of the same name, so ShadowedType and AttachShadow here refer
    /// to the MVC type.
    /// </summary>
    protected static PrivateType m_privateType;

    static MvcOAuthAuthorization_Accessor() 
    {
        m_privateType = new PrivateType("LinqToTwitter, Version=2.0.15.0, Culture=neutral, PublicKeyToken=null",
           "LinqToTwitter.MvcOAuthAuthorization");
    }
        
    public MvcOAuthAuthorization_Accessor(PrivateObject obj) : 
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
        
    public static MvcOAuthAuthorization_Accessor AttachShadow(object aShadowedInstance) {
        return new MvcOAuthAuthorization_Accessor(new PrivateObject(aShadowedInstance, m_privateType));
    }
        
    /// <summary>
    ///Shadow for LinqToTwitter.MvcOAuthAuthorization.BeginAuthorize
    ///</summary>
    [Shadowing("BeginAuthorize@0")]
    public new ActionResult BeginAuthorize() {
        // Because of the new modifier, this body runs only through a reference typed as
        // MvcOAuthAuthorization_Accessor. Through a WebOAuthAuthorization_Accessor reference, the
        // inherited void version runs the same call and discards the result.
        Type[] parameterTypes = new Type[0];
        object[] args = new object[0];
        return (ActionResult)(m_privateObject.Invoke("BeginAuthorize", parameterTypes, args));
    }
}
}
