/*
 * Gives tests reach into the non-public members of LinqToTwitter.Annotation through reflection. A
 * test wraps an existing Annotation with AttachShadow and then reads or writes Type and
 * Attributes, each accessor turning into a by-name Invoke on the wrapped PrivateObject.
 * CreateAnnotation needs no instance and goes through the shared PrivateType instead, returning a
 * real Annotation that can itself be wrapped.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using LinqToTwitter.Common;

    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Annotation")]
    public class Annotation_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        #region Fields

        /// <summary>
        /// Built once by the static initializer from the assembly and type names, then shared by
        /// every accessor instance and by the static members; RootHidden makes the debugger show
        /// the PrivateType's contents in place of the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Annotation");

        #endregion

        
        #region Constructors

        
        /// <summary>
        /// The PrivateObject already pairs the target instance with the type used for lookups;
        /// BaseShadow keeps it as m_privateObject, which every property below invokes through.
        /// </summary>
        public Annotation_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        
        #region Properties

        /// <summary>
        /// Exposes the shared PrivateType so a test can reach static members of Annotation without
        /// an instance.
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return Annotation_Accessor.m_privateType;
            }
        }

        #endregion

        
        #region Methods

        /// <summary>
        /// Pairing target with m_privateType makes every lookup search the Annotation type; the
        /// setters below then act on the very object passed in.
        /// </summary>
        public static Annotation_Accessor AttachShadow(object target)
        {
            return new Annotation_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, Annotation_Accessor.m_privateType));
        }

        #endregion
        
        #region Property Type

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Type")]
        public string Type
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Type@0")]
            get
            {
                // Empty arrays select the parameterless get_Type; Invoke returns object, which is
                // cast to string, so a null Type comes back as null.
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Type", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Type@1")]
            set
            {
                // paramTypes names string explicitly, so set_Type is still found when value is
                // null and no runtime type can be read from it.
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = ((string)(value));
                this.m_privateObject.Invoke("set_Type", paramTypes, paramValues);
            }
        }
        
        #endregion
        
        #region Property Attributes

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Attributes")]
        public global::System.Collections.Generic.Dictionary<string, string> Attributes
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Attributes@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The returned object is cast to Dictionary<string, string>; a value of any other
                // runtime type would fail here with InvalidCastException.
                return ((global::System.Collections.Generic.Dictionary<string, string>)(this.m_privateObject.Invoke("get_Attributes", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Attributes@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                // As with set_Type, the declared Dictionary type, not the runtime type of value,
                // drives the lookup, so null can be assigned.
                paramTypes[0] = typeof(global::System.Collections.Generic.Dictionary<string, string>);
                paramValues[0] = ((global::System.Collections.Generic.Dictionary<string, string>)(value));
                this.m_privateObject.Invoke("set_Attributes", paramTypes, paramValues);
            }
        }
        
        #endregion
        
        #region Method CreateAnnotation@1

        /// <summary>
        /// Static, so it uses m_privateType.InvokeStatic and needs no attached instance; the
        /// element is passed as is and any parsing happens inside the target method.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CreateAnnotation@1")]
        public static LinqToTwitter.Annotation CreateAnnotation(global::System.Xml.Linq.XElement annotation)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.Xml.Linq.XElement);
            paramValues[0] = ((global::System.Xml.Linq.XElement)(annotation));
            return ((global::LinqToTwitter.Annotation)(Annotation_Accessor.m_privateType.InvokeStatic("CreateAnnotation", paramTypes, paramValues)));
        }

        #endregion
    }
}
