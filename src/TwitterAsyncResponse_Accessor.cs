/*
 * Shadows the generic LinqToTwitter.TwitterAsyncResponse for a chosen TState, so tests can reach
 * Status, Message, Error and State on a wrapped instance. Each property accessor invokes the
 * target's get_ or set_ method by name. State has only a setter here, so it can be written but not
 * read back through this class. Because the shared PrivateType is a static field of a generic
 * class, each closed TState gets its own one, naming the matching closed target type.
 */
namespace LinqToTwitter
{
    using System;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterAsyncResponse`1")]
    public class TwitterAsyncResponse_Accessor<TState> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        #region Fields

        /// <summary>
        /// GetTargetType maps the closed accessor type, for example
        /// TwitterAsyncResponse_Accessor&lt;string&gt;, to the closed TwitterAsyncResponse type it
        /// shadows, and FullName gives the name PrivateType resolves in the assembly.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(TwitterAsyncResponse_Accessor<>).MakeGenericType(
                    typeof(TState))).FullName);

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// Takes a PrivateObject already paired with this TState's PrivateType, as AttachShadow
        /// builds it.
        /// </summary>
        public TwitterAsyncResponse_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        
        #region Properties

        /// <summary>
        /// Returns the PrivateType for this TState only; the int and string closings of this class
        /// return different objects.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return TwitterAsyncResponse_Accessor<TState>.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Lookups use this TState's PrivateType, so target should be a TwitterAsyncResponse closed
        /// over the matching type.
        /// </summary>
        public static TwitterAsyncResponse_Accessor<TState> AttachShadow(object target)
        {
            return new TwitterAsyncResponse_Accessor<TState>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, TwitterAsyncResponse_Accessor<TState>.m_privateType));
        }

        #endregion
        
        
        #region Nested Members
        
        #region Property Status

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Status")]
        public LinqToTwitter.TwitterErrorStatus Status
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Status@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Invoke returns object, and this cast to TwitterErrorStatus is where a type
                // mismatch would surface.
                return ((global::LinqToTwitter.TwitterErrorStatus)(this.m_privateObject.Invoke("get_Status", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Status@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // Declares the TwitterErrorStatus parameter type so set_Status is found by its
                // exact signature.
                paramTypes[0] = typeof(global::LinqToTwitter.TwitterErrorStatus);
                paramValues[0] = ((global::LinqToTwitter.TwitterErrorStatus)(value));
                this.m_privateObject.Invoke("set_Status", paramTypes, paramValues);
            }
        }
        
        #endregion
        
        #region Property Message

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Message")]
        public string Message
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Message@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Message", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Message@1")]
            set
            {
                // Message is a plain string and needs no unwrapping, unlike State below.
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_Message", paramTypes, paramValues);
            }
        }
        
        #endregion
        
        #region Property Error

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Error")]
        public global::System.Exception Error
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Error@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Hands back the Exception object the target holds; the accessor does not throw
                // it.
                return ((global::System.Exception)(this.m_privateObject.Invoke("get_Error", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Error@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // The parameter type is Exception, so any derived exception can be assigned and
                // still matches set_Error.
                paramTypes[0] = typeof(global::System.Exception);
                paramValues[0] = ((global::System.Exception)(value));
                this.m_privateObject.Invoke("set_Error", paramTypes, paramValues);
            }
        }

        #endregion
        
        #region Property State

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"State")]
        public TState State
        {
            // Only set_State is shadowed, so State has no getter and reading it through this
            // accessor does not compile.
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_State@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // GetTargetType turns TState into the type looked up on set_State; when TState is
                // itself an accessor type, the shadowed type is used instead.
                paramTypes[0] = global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(typeof(TState));
                // Unwraps the value: null stays null, an accessor instance is replaced by its
                // Target so the real object reaches set_State, and anything else is passed as is.
                // For instance, with TState set to some X_Accessor, the X it wraps is sent,
                // matching the type chosen on the line above.
                paramValues[0] = ((object)(value != null ? value is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)((object)(value))).Target : (object)value : null));
                this.m_privateObject.Invoke("set_State", paramTypes, paramValues);
            }
        }
        
        #endregion

        #endregion
    }
}
