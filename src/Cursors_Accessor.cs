/*
 * Gives tests reflective access to the internal Cursors type. A static PrivateType, built once
 * from the assembly and type names, handles the static CreateCursors call. Each proxy instance
 * wraps a PrivateObject that forwards reads and writes of Next and Previous to the real object. A
 * test either builds a Cursors from XML through CreateCursors or attaches a proxy to an existing
 * instance with AttachShadow, then works through that proxy.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// Proxy for the private static members of class Cursors
    [ShadowingAttribute("LinqToTwitter.Cursors")]
    public class Cursors_Accessor : BaseShadow
    {
        #region Static Constructor

        /// <summary>
        /// Shared by every proxy instance and by the static calls; the static constructor sets it
        /// before AttachShadow or CreateCursors can run.
        /// </summary>
        protected static PrivateType m_privateType;

        static Cursors_Accessor()
        {
            // The assembly name here must match the loaded library, because every member of this
            // proxy resolves through this lookup.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Cursors");
        }

        #endregion
        #region Constructor

        /// Constructor for class Cursors_Accessor
        public Cursors_Accessor(PrivateObject a) : base(a)
        {
        }

        #endregion
        #region Properties

        /// Returns the type shadowed by this class
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion

        #region "Attach" Methods

        /// Attaches a Cursors_Accessor to the target object
        public static Cursors_Accessor AttachShadow(object a)
        {
            // Pairing the target with the shadowed type makes later Invoke calls reflect over
            // Cursors members, whatever the runtime type of a.
            return new Cursors_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        /// Provides access to static method CreateCursors
        [ShadowingAttribute("CreateCursors@1")]
        public static Cursors CreateCursors(XElement cursors)
        {
            // Listing the parameter types next to the values lets reflection find the one-argument
            // XElement overload even when cursors is null, since a null value carries no type.
            Type[] argTypes = new Type[1];
            object[] args = new object[1];
            argTypes[0] = typeof(XElement);
            args[0] = cursors;
            return (Cursors)(m_privateType.InvokeStatic("CreateCursors", argTypes, args));
        }

        /// Provides access to instance property Next
        [ShadowingAttribute("Next")]
        public string Next
        {
            [ShadowingAttribute("get_Next@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] args = new object[0];
                // The getter is called by its accessor name and returns object, so the cast to
                // string passes a null Next through as null.
                return (string)(m_privateObject.Invoke("get_Next", argTypes, args));
            }
            [ShadowingAttribute("set_Next@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] args = new object[1];
                argTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Next", argTypes, args);
            }
        }

        /// Provides access to instance property Previous
        [ShadowingAttribute("Previous")]
        public string Previous
        {
            [ShadowingAttribute("get_Previous@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] args = new object[0];
                // Reads Previous in the same way as Next, using a zero-length argument list for
                // the parameterless getter.
                return (string)(m_privateObject.Invoke("get_Previous", argTypes, args));
            }
            [ShadowingAttribute("set_Previous@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] args = new object[1];
                argTypes[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_Previous", argTypes, args);
            }
        }
    }
}
