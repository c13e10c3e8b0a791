/*
 * Wraps an instance of the library's hidden feed entry type so tests can read and write its
 * properties by name through MSTest's reflection helpers. The static constructor resolves the
 * target type once from an assembly identity string. AttachShadow, or the constructor, then pairs
 * a PrivateObject holding the real entry with that type. Each property below becomes a reflective
 * call on the inherited m_privateObject, using parallel arrays of parameter types and values:
 * getters pass empty arrays so the parameterless get_ method is chosen, and setters pass one type
 * and one value so the matching set_ method is chosen. Nothing is cached, so every read or write
 * goes straight to the wrapped entry.
 */
namespace LinqToTwitter
{
    #region namespaces

    using System;
    using System.Web.Security;
    using LinqToTwitter;

    using Microsoft.VisualStudio.TestTools.UnitTesting;
    #endregion

    /// <summary>
    ///This type is used to test the Shadow behavior for type 'LinqToTwitter.AtomEntry'
    ///</summary>
    [ShadowingAttribute("LinqToTwitter.AtomEntry")]
    public class AtomEntry_Accessor : BaseShadow
    {
        /// <summary>
        /// Shared by every instance of this accessor; it is set once by the static constructor and
        /// read by AttachShadow and ShadowedType.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        /// Runs before the first use of the class; if the assembly or type named below cannot be
        /// resolved, that first use fails with a TypeInitializationException, and every later use
        /// of this accessor fails the same way.
        /// </summary>
        static AtomEntry_Accessor()
        {
            // The assembly identity and full type name are matched as strings, so renaming or
            // moving the library type means updating this line; every accessor names the
            // same assembly identity, so they must change together.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.AtomEntry");
        }
        /// <summary>
        /// Wraps an existing PrivateObject; the base class keeps it as m_privateObject, which every
        /// member below calls through.
        /// </summary>
        public AtomEntry_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }
        /// <summary>
        /// Exposes the resolved target type, for example to build a PrivateObject or to call static
        /// members without an instance.
        /// </summary>
        public static PrivateType ShadowedType
        {
            
            get
            {
                return m_privateType;
            }
        }
        /// <summary>
        /// Entry point for tests that already hold a real entry: the new PrivateObject pairs target
        /// with m_privateType, and the accessor's later calls are resolved against it.
        /// </summary>
        public static AtomEntry_Accessor AttachShadow(object target)
        {
            return new AtomEntry_Accessor(new PrivateObject(target, m_privateType));
        }
        ///<summary>
        ///Shadow Property 'ID'.	Function 'get_ID@0'
        ///</summary>
        [ShadowingAttribute("ID")]
        public string ID
        {
            // An empty type array selects the parameterless get_ID; the string cast passes a null
            // result through unchanged.
            [ShadowingAttribute("get_ID@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_ID", ParamTypes, ParamValues);
            }
            // ParamTypes and ParamValues are parallel arrays, with slot 0 holding the declared
            // parameter type and the value, so the lookup finds set_ID(string) even when value is
            // null and has no runtime type.
            [ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_ID", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Published'.	Function 'get_Published@0'
        ///</summary>
        [ShadowingAttribute("Published")]
        public DateTime Published
        {
            // The result comes back boxed as object; the cast unboxes it and throws
            // InvalidCastException if the boxed value is not a DateTime.
            [ShadowingAttribute("get_Published@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (DateTime)m_privateObject.Invoke("get_Published", ParamTypes, ParamValues);
            }
            // The DateTime is boxed into ParamValues, and typeof(DateTime) in slot 0 picks
            // set_Published(DateTime).
            [ShadowingAttribute("set_Published@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(DateTime);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Published", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Alternate'.	Function 'get_Alternate@0'
        ///</summary>
        [ShadowingAttribute("Alternate")]
        public string Alternate
        {
            // Reads the wrapped entry's Alternate value at call time; the accessor keeps no copy,
            // so a later write from any route is seen on the next read.
            [ShadowingAttribute("get_Alternate@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Alternate", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Alternate@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Alternate", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Title'.	Function 'get_Title@0'
        ///</summary>
        [ShadowingAttribute("Title")]
        public string Title
        {
            [ShadowingAttribute("get_Title@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Title", ParamTypes, ParamValues);
            }
            // Writing through the accessor changes the wrapped entry itself, so a test that reuses
            // the same entry later sees the new Title.
            [ShadowingAttribute("set_Title@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Title", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Content'.	Function 'get_Content@0'
        ///</summary>
        [ShadowingAttribute("Content")]
        public string Content
        {
            // Lookup is by an exact name string: if the entry's property is renamed, this fails
            // only at run time when called, not when the test project builds.
            [ShadowingAttribute("get_Content@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Content", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Content@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Content", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Updated'.	Function 'get_Updated@0'
        ///</summary>
        [ShadowingAttribute("Updated")]
        public DateTime Updated
        {
            // Unboxes like Published; Updated and Published are separate getters on the wrapped
            // entry, and this accessor does nothing to keep them in step.
            [ShadowingAttribute("get_Updated@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (DateTime)m_privateObject.Invoke("get_Updated", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Updated@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(DateTime);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Updated", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Image'.	Function 'get_Image@0'
        ///</summary>
        [ShadowingAttribute("Image")]
        public string Image
        {
            [ShadowingAttribute("get_Image@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Image", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Image@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Image", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Source'.	Function 'get_Source@0'
        ///</summary>
        [ShadowingAttribute("Source")]
        public string Source
        {
            // Each access builds fresh zero-length arrays, so calls on this accessor share no
            // buffer.
            [ShadowingAttribute("get_Source@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Source", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Source@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Source", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Language'.	Function 'get_Language@0'
        ///</summary>
        [ShadowingAttribute("Language")]
        public string Language
        {
            [ShadowingAttribute("get_Language@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Language", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Language@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Language", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Author'.	Function 'get_Author@0'
        ///</summary>
        [ShadowingAttribute("Author")]
        public AtomAuthor Author
        {
            // Returns the library's own AtomAuthor object as it is, not a shadow; to reach its
            // hidden members a test must wrap it separately.
            [ShadowingAttribute("get_Author@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (AtomAuthor)m_privateObject.Invoke("get_Author", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_Author@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                // typeof(AtomAuthor) selects the setter by its declared type, so a value of a
                // derived type still binds to set_Author(AtomAuthor).
                ParamTypes[0] = typeof(AtomAuthor);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Author", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'Location'.	Function 'get_Location@0'
        ///</summary>
        [ShadowingAttribute("Location")]
        public string Location
        {
            [ShadowingAttribute("get_Location@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_Location", ParamTypes, ParamValues);
            }
            // Every setter here follows one pattern: fill slot 0 with the type and the value, then
            // make a call whose result is ignored because set_ methods return nothing.
            [ShadowingAttribute("set_Location@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_Location", ParamTypes, ParamValues);
            }
        }
        ///<summary>
        ///Shadow Property 'ResultType'.	Function 'get_ResultType@0'
        ///</summary>
        [ShadowingAttribute("ResultType")]
        public string ResultType
        {
            // Like the other string getters, a null ResultType on the entry comes back as null.
            [ShadowingAttribute("get_ResultType@0")]
            get
            {
                Type[] ParamTypes = new Type[0];
                object[] ParamValues = new object[0];
                return (string)m_privateObject.Invoke("get_ResultType", ParamTypes, ParamValues);
            }
            [ShadowingAttribute("set_ResultType@1")]
            set
            {
                Type[] ParamTypes = new Type[1];
                object[] ParamValues = new object[1];
                ParamTypes[0] = typeof(string);
                ParamValues[0] = value;
                m_privateObject.Invoke("set_ResultType", ParamTypes, ParamValues);
            }
        }
    }
}
