/*
 * Gives unit tests typed access to non-public members of the client library's category type.
 * The accessor loads its target type by assembly and type name into a PrivateType once per class,
 * then wraps a target instance the test already has (AttachShadow or the PrivateObject
 * constructor) in a PrivateObject. Every property and method forwards to the hidden member by its
 * name string, passing parameter types so the right overload is found. The reflected result is
 * then cast back to the public type.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Covers the suggested-accounts category, with a static factory and four settable properties.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.Category")]
    public class Category_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static Category_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Category");
        }
        
        public Category_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static Category_Accessor AttachShadow(object a) {
            return new Category_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Static, so it needs no wrapped instance: it calls the hidden CreateCategory through the
        /// shared PrivateType with the given XML element and casts the result to Category.
        /// </summary>
        [ShadowingAttribute("CreateCategory@1")]
        public static LinqToTwitter.Category CreateCategory(System.Xml.Linq.XElement category) {
            System.Type[] a=new System.Type[1];
            object[] b=new object[1];
            a[0] = typeof(System.Xml.Linq.XElement);
            b[0] = category;
            return ((LinqToTwitter.Category)(m_privateType.InvokeStatic("CreateCategory", a, b)));
        }
        
        [ShadowingAttribute("Name")]
        public string Name {
            [ShadowingAttribute("get_Name@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Name", a, b)));
            }
            [ShadowingAttribute("set_Name@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Name", a, b);
            }
        }
        
        [ShadowingAttribute("Slug")]
        public string Slug {
            [ShadowingAttribute("get_Slug@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Slug", a, b)));
            }
            [ShadowingAttribute("set_Slug@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Slug", a, b);
            }
        }
        
        /// <summary>
        /// The nested category list is passed by reference through Invoke in both directions; the
        /// casts only restate the declared list type.
        /// </summary>
        [ShadowingAttribute("Categories")]
        public System.Collections.Generic.List<LinqToTwitter.Category> Categories {
            [ShadowingAttribute("get_Categories@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((System.Collections.Generic.List<LinqToTwitter.Category>)(m_privateObject.Invoke("get_Categories", a, b)));
            }
            [ShadowingAttribute("set_Categories@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(System.Collections.Generic.List<LinqToTwitter.Category>);
                b[0] = ((System.Collections.Generic.List<LinqToTwitter.Category>)(value));
                m_privateObject.Invoke("set_Categories", a, b);
            }
        }
        
        /// <summary>
        /// Gets and sets the user list of the category through its hidden accessor methods, using
        /// the same single-parameter setter pattern as the string properties.
        /// </summary>
        [ShadowingAttribute("Users")]
        public System.Collections.Generic.List<LinqToTwitter.User> Users {
            [ShadowingAttribute("get_Users@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((System.Collections.Generic.List<LinqToTwitter.User>)(m_privateObject.Invoke("get_Users", a, b)));
            }
            [ShadowingAttribute("set_Users@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(System.Collections.Generic.List<LinqToTwitter.User>);
                b[0] = ((System.Collections.Generic.List<LinqToTwitter.User>)(value));
                m_privateObject.Invoke("set_Users", a, b);
            }
        }
    }
}
