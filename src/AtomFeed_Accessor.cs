/*
 * Lets tests read and write the properties of LinqToTwitter.AtomFeed through reflection, so the
 * test assembly can reach members it could not call directly. The static constructor resolves the
 * target type once into m_privateType. An accessor instance is then built around a PrivateObject,
 * either one passed to the constructor or one that AttachShadow makes around an existing object.
 * Each property getter and setter forwards by name to the matching get_ or set_ method through the
 * inherited m_privateObject, and casts the object it gets back to the declared type. Nothing is
 * cached per accessor, so each read goes to the live target object.
 */
namespace LinqToTwitter
{
    using System.Diagnostics;
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    ///This type is used to test the correctness of the property accessor for the AtomFeed type.
    ///</summary>
    // The following attribute is generated automatically and is for use by Visual Studio's unit testing framework.
    // It allows unit tests to be run for methods, properties and fields that are declared as private or internal 
    //in the type being tested.
    [ShadowingAttribute("LinqToTwitter.AtomFeed")]
    public class AtomFeed_Accessor : BaseShadow
    {
        /// <summary>
        ///This is used to get the class type using reflection.
        ///</summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Initializes static members of the AtomFeed_Accessor class.
        ///</summary>
        static AtomFeed_Accessor()
        {
            // Resolves the target type from an assembly display name and a full type name, once
            // per application domain, before any static member or instance of this class is first
            // used. The name has to match the LinqToTwitter assembly that is actually loaded. Any
            // exception thrown here is rewrapped by the runtime as a TypeInitializationException,
            // and the class then stays unusable for the rest of the run.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.AtomFeed");
        }

        /// <summary>
        ///Initializes a new instance of the AtomFeed_Accessor class that is used to force 
        ///type conversions in the PrivateObject constructor.
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("#Ctor0")]
        public AtomFeed_Accessor(PrivateObject a)
            : base(a)
        {
        }

        /// <summary>
        ///Gets the private type object for the type being shadowed
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("#ShadowedType")]
        new public static PrivateType ShadowedType
        {
            // DebuggerHidden keeps the debugger from stopping inside this getter, so stepping
            // through a test passes over the reflection plumbing.
            [DebuggerHidden()]
            get
            {
                // The new modifier hides the inherited static member, and the compiler picks which
                // one to call by the class name used at the call site. A call through
                // AtomFeed_Accessor therefore gets the AtomFeed handle, not the one the base class
                // holds.
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches the shadow type to an existing type instance.
        ///Allows the programmer to access private members of an already existing type
        ///instance.
        ///</summary>
        [DebuggerHidden()]
        [ShadowingAttribute("AttachShadow")]
        new public static AtomFeed_Accessor AttachShadow(object a)
        {
            // Wraps an existing object with the AtomFeed type handle instead of creating a new
            // instance, so every later read or write through the returned accessor changes that
            // same object. The constructor passes the wrapper to the base class, and the property
            // wrappers below reach it through m_privateObject.
            return new AtomFeed_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        /// Each property follows one pattern. The getter calls the target's get_ method with no
        /// arguments and casts the object that comes back. The setter calls set_ with a
        /// one-parameter signature, so the method is chosen by its exact parameter type.
        /// </summary>
        [ShadowingAttribute("ID")]
        public string ID
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_ID@0")]
            get
            {
                // Empty type and argument arrays select the parameterless get_ID method.
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The method name is a plain string, so a misspelling or a renamed property on the
                // target shows up only when the test runs, never at compile time.
                return ((string)(this.m_privateObject.Invoke("get_ID", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_ID@1")]
            set
            {
                // A setter needs a one-slot signature: argTypes names the parameter type and arg
                // carries the value, both at index 0.
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                // The declared parameter type steers the method lookup, so it must agree with the
                // real property's type.
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                // The value returned by Invoke is ignored, because a set accessor returns void.
                this.m_privateObject.Invoke("set_ID", argTypes, arg);
            }
        }

        [ShadowingAttribute("Alternate")]
        public string Alternate
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Alternate@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Works the same way as ID. A null held by the target comes back as null, because
                // casting a null reference to string does not throw.
                return ((string)(this.m_privateObject.Invoke("get_Alternate", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Alternate@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Alternate", argTypes, arg);
            }
        }

        [ShadowingAttribute("Self")]
        public string Self
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Self@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Self", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Self@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                // Reads and writes of Self touch only the wrapped object. The accessor keeps no
                // copy, so a second read sees any change made directly on the target.
                this.m_privateObject.Invoke("set_Self", argTypes, arg);
            }
        }

        [ShadowingAttribute("Title")]
        public string Title
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Title@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Title", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Title@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Title", argTypes, arg);
            }
        }

        [ShadowingAttribute("Search")]
        public string Search
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Search@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // This wrapper forwards to the Search property of the AtomFeed object. It has no
                // link to the Search_Accessor class.
                return ((string)(this.m_privateObject.Invoke("get_Search", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Search@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Search", argTypes, arg);
            }
        }

        [ShadowingAttribute("Refresh")]
        public string Refresh
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Refresh@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Refresh", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Refresh@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Refresh", argTypes, arg);
            }
        }

        [ShadowingAttribute("Updated")]
        public System.DateTime Updated
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Updated@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The result arrives boxed, and the cast unboxes it. The boxed value must be a
                // DateTime, otherwise the cast throws InvalidCastException.
                return ((System.DateTime)(this.m_privateObject.Invoke("get_Updated", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Updated@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(System.DateTime);
                // Boxing copies the DateTime into a new object, and that boxed copy is what gets
                // passed to set_Updated.
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Updated", argTypes, arg);
            }
        }

        [ShadowingAttribute("ItemsPerPage")]
        public int ItemsPerPage
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_ItemsPerPage@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Unboxing to int needs a boxed int. A boxed 20 comes back as 20, but a boxed long
                // holding 20 would throw InvalidCastException.
                return ((int)(this.m_privateObject.Invoke("get_ItemsPerPage", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_ItemsPerPage@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(int);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_ItemsPerPage", argTypes, arg);
            }
        }

        [ShadowingAttribute("Language")]
        public string Language
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Language@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_Language", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Language@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Language", argTypes, arg);
            }
        }

        [ShadowingAttribute("Next")]
        public string Next
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Next@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // Same forwarding as the other string properties. No value is checked or changed
                // on the way in or out.
                return ((string)(this.m_privateObject.Invoke("get_Next", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Next@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Next", argTypes, arg);
            }
        }

        [ShadowingAttribute("TwitterWarning")]
        public string TwitterWarning
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_TwitterWarning@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                return ((string)(this.m_privateObject.Invoke("get_TwitterWarning", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_TwitterWarning@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                argTypes[0] = typeof(string);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_TwitterWarning", argTypes, arg);
            }
        }

        [ShadowingAttribute("Entries")]
        public System.Collections.Generic.List<AtomEntry> Entries
        {
            [DebuggerHidden()]
            [ShadowingAttribute("get_Entries@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] arg = new object[0];
                // The returned reference is cast to the list type. If the target holds null, the
                // null passes through without an exception.
                return ((System.Collections.Generic.List<AtomEntry>)(this.m_privateObject.Invoke("get_Entries", argTypes, arg)));
            }

            [DebuggerHidden()]
            [ShadowingAttribute("set_Entries@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] arg = new object[1];
                // For a generic parameter, the closed type List<AtomEntry> is what the lookup
                // compares against the setter's signature.
                argTypes[0] = typeof(System.Collections.Generic.List<AtomEntry>);
                arg[0] = (object)value;
                this.m_privateObject.Invoke("set_Entries", argTypes, arg);
            }
        }
    }
}
