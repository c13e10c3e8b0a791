/*
 * Gives unit tests typed access to non-public members of the client library's stream, search kind,
 * favourites kind, web sign-in result and category types. Each accessor class loads its target
 * type by assembly and type name into a PrivateType once per class, then wraps a target instance
 * in a PrivateObject. It either wraps an instance the test already has (AttachShadow or the
 * PrivateObject constructor) or creates one. Every property and method forwards to the hidden
 * member by its name string, passing parameter types so the right overload is found. The reflected
 * result is then cast back to the public type.
 */
namespace LinqToTwitter {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Linq;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Exposes the stream object's settings and its close call; it has no parameterless
    /// constructor, so a test must first obtain a real stream instance and wrap it with
    /// AttachShadow.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.UserStream")]
    public class UserStream_Accessor : BaseShadow {
        
        /// <summary>
        /// One PrivateType per accessor class, shared by every instance and by the static members;
        /// all instance calls go through the inherited m_privateObject instead.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before the first use of this class, so ShadowedType and AttachShadow always
        /// see a loaded type; if the assembly or type name cannot be resolved, the class cannot be
        /// initialised and every use of it fails.
        /// </summary>
        static UserStream_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.UserStream");
        }
        
        /// <summary>
        /// The PrivateObject must already wrap an instance of the shadowed type, because each
        /// member call is resolved by name against that object at run time.
        /// </summary>
        public UserStream_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Accepts any object and pairs it with the loaded type, so a mismatch is only found when a
        /// member is first invoked, not here.
        /// </summary>
        public static UserStream_Accessor AttachShadow(object a) {
            return new UserStream_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// The number after @ in each shadowing name matches the parameter count of the hidden
        /// member, here zero.
        /// </summary>
        [ShadowingAttribute("CloseStream@0")]
        public void CloseStream() {
            // Empty type and argument arrays select the overload of CloseStream that takes no
            // parameters.
            System.Type[] a=new System.Type[0];
            object[] b=new object[0];
            m_privateObject.Invoke("CloseStream", a, b);
        }
        
        [ShadowingAttribute("Type")]
        public LinqToTwitter.UserStreamType Type {
            // The runtime exposes a property's getter and setter as methods named get_ and set_
            // plus the property name, so each accessor below calls those methods through Invoke.
            [ShadowingAttribute("get_Type@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // Invoke returns object, and the cast back to the enum type fails at run time if
                // the hidden getter returns any other type.
                return ((LinqToTwitter.UserStreamType)(m_privateObject.Invoke("get_Type", a, b)));
            }
            [ShadowingAttribute("set_Type@1")]
            set {
                // A single-element type array pins the setter overload to one UserStreamType
                // parameter, and the argument array carries the value in the same position.
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(LinqToTwitter.UserStreamType);
                b[0] = ((LinqToTwitter.UserStreamType)(value));
                m_privateObject.Invoke("set_Type", a, b);
            }
        }
        
        [ShadowingAttribute("Delimited")]
        public string Delimited {
            [ShadowingAttribute("get_Delimited@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // The cast passes a null string through unchanged, so a null stored in the hidden
                // property reaches the test as null.
                return ((string)(m_privateObject.Invoke("get_Delimited", a, b)));
            }
            [ShadowingAttribute("set_Delimited@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Delimited", a, b);
            }
        }
        
        [ShadowingAttribute("Follow")]
        public string Follow {
            [ShadowingAttribute("get_Follow@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Follow", a, b)));
            }
            [ShadowingAttribute("set_Follow@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Follow", a, b);
            }
        }
        
        [ShadowingAttribute("Track")]
        public string Track {
            [ShadowingAttribute("get_Track@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_Track", a, b)));
            }
            [ShadowingAttribute("set_Track@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_Track", a, b);
            }
        }
        
        [ShadowingAttribute("With")]
        public string With {
            [ShadowingAttribute("get_With@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((string)(m_privateObject.Invoke("get_With", a, b)));
            }
            [ShadowingAttribute("set_With@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(string);
                b[0] = ((string)(value));
                m_privateObject.Invoke("set_With", a, b);
            }
        }
        
        [ShadowingAttribute("AllReplies")]
        public bool AllReplies {
            [ShadowingAttribute("get_AllReplies@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                // The boxed bool from Invoke is unboxed here; the getter of a bool property always
                // yields a value, so no null case arises.
                return ((bool)(m_privateObject.Invoke("get_AllReplies", a, b)));
            }
            [ShadowingAttribute("set_AllReplies@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(bool);
                b[0] = ((bool)(value));
                m_privateObject.Invoke("set_AllReplies", a, b);
            }
        }
        
        /// <summary>
        /// Lets a test read the executor held by the stream object, or put in another object that
        /// implements ITwitterExecute.
        /// </summary>
        [ShadowingAttribute("TwitterExecutor")]
        public LinqToTwitter.ITwitterExecute TwitterExecutor {
            [ShadowingAttribute("get_TwitterExecutor@0")]
            get {
                System.Type[] a=new System.Type[0];
                object[] b=new object[0];
                return ((LinqToTwitter.ITwitterExecute)(m_privateObject.Invoke("get_TwitterExecutor", a, b)));
            }
            [ShadowingAttribute("set_TwitterExecutor@1")]
            set {
                System.Type[] a=new System.Type[1];
                object[] b=new object[1];
                a[0] = typeof(LinqToTwitter.ITwitterExecute);
                b[0] = ((LinqToTwitter.ITwitterExecute)(value));
                m_privateObject.Invoke("set_TwitterExecutor", a, b);
            }
        }
    }
    
    /// <summary>
    /// Wraps the SearchType enum; unlike the stream accessor it can also build its own instance
    /// through the parameterless constructor.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.SearchType")]
    public class SearchType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static SearchType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.SearchType");
        }
        
        public SearchType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        /// <summary>
        /// Builds a PrivateObject of the referenced type with no constructor arguments, so the test
        /// gets a fresh value of the enum rather than one it supplies.
        /// </summary>
        public SearchType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static SearchType_Accessor AttachShadow(object a) {
            return new SearchType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// value__ is the instance field in which the runtime stores an enum's underlying integer,
        /// so reading or writing it bypasses the named members and can set any int.
        /// </summary>
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                // GetField returns the boxed field value, and unboxing to int holds only while the
                // enum's underlying type is int.
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", ((int)(value)));
            }
        }
        
        /// <summary>
        /// Enum members are static fields of the enum type, so the named member is read through the
        /// shared PrivateType and needs no wrapped instance.
        /// </summary>
        [ShadowingAttribute("Search")]
        public static LinqToTwitter.SearchType Search {
            get {
                return ((LinqToTwitter.SearchType)(m_privateType.GetStaticField("Search")));
            }
        }
    }
    
    /// <summary>
    /// Works the same way as the SearchType accessor: same constructors, same value__ field access,
    /// and one static member read by name.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.FavoritesType")]
    public class FavoritesType_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static FavoritesType_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.FavoritesType");
        }
        
        public FavoritesType_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public FavoritesType_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, null)) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static FavoritesType_Accessor AttachShadow(object a) {
            return new FavoritesType_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute("value__")]
        public int value__ {
            get {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set {
                m_privateObject.SetField("value__", ((int)(value)));
            }
        }
        
        [ShadowingAttribute("Favorites")]
        public static LinqToTwitter.FavoritesType Favorites {
            get {
                return ((LinqToTwitter.FavoritesType)(m_privateType.GetStaticField("Favorites")));
            }
        }
    }
    
    /// <summary>
    /// Covers the web sign-in result, so a test can run its execute step and inspect or swap the
    /// authorizer it holds.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.MvcOAuthActionResult")]
    public class MvcOAuthActionResult_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static MvcOAuthActionResult_Accessor() {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.MvcOAuthActionResult");
        }
        
        public MvcOAuthActionResult_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static MvcOAuthActionResult_Accessor AttachShadow(object a) {
            return new MvcOAuthActionResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        /// <summary>
        /// Forwards an MVC ControllerContext to the hidden ExecuteResult; the type array fixes the
        /// overload to the one-parameter form.
        /// </summary>
        [ShadowingAttribute("ExecuteResult@1")]
        public void ExecuteResult(System.Web.Mvc.ControllerContext context) {
            System.Type[] a=new System.Type[1];
            object[] b=new object[1];
            a[0] = typeof(System.Web.Mvc.ControllerContext);
            b[0] = context;
            m_privateObject.Invoke("ExecuteResult", a, b);
        }
        
        /// <summary>
        /// Reads and writes the private m_webAuth field directly with GetField and SetField, not
        /// through a property, so no setter logic of the target runs.
        /// </summary>
        [ShadowingAttribute("m_webAuth")]
        public LinqToTwitter.WebAuthorizer m_webAuth {
            get {
                return ((LinqToTwitter.WebAuthorizer)(m_privateObject.GetField("m_webAuth")));
            }
            set {
                m_privateObject.SetField("m_webAuth", ((LinqToTwitter.WebAuthorizer)(value)));
            }
        }
    }
    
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
