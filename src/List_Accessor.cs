/*
 * Lets tests build and inspect the library's hidden List record: list details, paging and cursor
 * settings, counts, and the users or statuses returned. The static constructor resolves the List
 * type once into m_privateType. CreateList calls the type's static builder, which takes two XML
 * elements, through that handle. AttachShadow wraps an existing List, and every property below
 * then forwards to the real get_ and set_ accessor methods through the wrapped object. Each
 * forwarding call packs argument types and values into parallel arrays, so reflection picks the
 * accessor with exactly that signature, and then casts the boxed result back to the declared type.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using LinqToTwitter;
using System.Xml.Linq;

namespace LinqToTwitter
{
    [ShadowingAttribute("LinqToTwitter.List")]
    public class List_Accessor : BaseShadow
    {
        #region Static Constructor

        static List_Accessor()
        {
            // Resolved once before first use. The class has no parameterless constructor, so a
            // test gets an accessor only through AttachShadow or the PrivateObject constructor,
            // after a List already exists, for example one returned by CreateList.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.List");
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="List_Accessor"/> class.
        /// Must be public in order to be accessible in parent assembly.
        /// </summary>
        /// <param name="a">Instance of the privately-held type.</param>
        public List_Accessor(PrivateObject a): base(a) { }

        #endregion

        #region public static PrivateType ShadowedType

        /// <summary>
        /// The type of the shadowed object
        /// </summary>
        public static PrivateType ShadowedType { get { return m_privateType; } }

        #endregion

        /// <summary>
        /// The argument must be a List instance, because every property below looks up List
        /// accessor methods on the object wrapped here.
        /// </summary>
        public static LinqToTwitter.List_Accessor AttachShadow(Object a) { return new List_Accessor(new PrivateObject(a, m_privateType)); }

        [ShadowingAttribute("CreateList@2")]
        public static List CreateList(XElement list, XElement cursorNode)
        {
            // Both arrays must stay the same length and order: slot i of the type array describes
            // slot i of the value array.
            Type[] parameterTypes = new Type[2];
            Object[] parameterValues = new Object[2];

            // Declaring each parameter type explicitly lets the call resolve even when an argument
            // is null, because a null value carries no type to match on.
            parameterTypes[0] = typeof(XElement);
            parameterValues[0] = list;

            // The cursor element is passed as its own argument, not read from inside the list
            // element.
            parameterTypes[1] = typeof(XElement);
            parameterValues[1] = cursorNode;

            // Here List names the library's type in this namespace, so the cast yields the real
            // record. A null result passes through the cast unchanged.
            return (List)m_privateType.InvokeStatic("CreateList", parameterTypes, parameterValues);
        }

        /// <summary>
        /// Typed as the real ListType, not ListType_Accessor, so a test can compare it directly
        /// with the constants returned by ListType_Accessor's static properties.
        /// </summary>
        [ShadowingAttribute("Type")]
        public ListType Type
        {
            [ShadowingAttribute("get_Type@0")]
            get
            {
                // Empty arrays select the parameterless get_Type method. The boxed enumeration is
                // then unboxed, which requires the accessor to return exactly ListType.
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                // m_privateObject is the wrapper handed to the base constructor, that is, the List
                // that AttachShadow or a test supplied.
                return (ListType)m_privateObject.Invoke("get_Type", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Type@1")]
            set
            {
                // Every setter uses one slot. Its declared type must equal the property type, or
                // reflection finds no matching set_ method.
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(ListType);
                parameterValues[0] = value;

                // Returns nothing. The new value lives only in the wrapped List, which later
                // getter calls read back.
                m_privateObject.Invoke("set_Type", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Cursor is a string, so a null returned by the accessor casts through without error,
        /// unlike the value-typed properties below.
        /// </summary>
        [ShadowingAttribute("Cursor")]
        public string Cursor
        {
            [ShadowingAttribute("get_Cursor@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                // Casting to System.String is the same as casting to string; it checks the
                // returned object's type without converting it.
                return (System.String)m_privateObject.Invoke("get_Cursor", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Cursor@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Cursor", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// ID and ListID are two separate identifiers, each forwarded to its own pair of accessor
        /// methods.
        /// </summary>
        [ShadowingAttribute("ID")]
        public string ID
        {
            [ShadowingAttribute("get_ID@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_ID", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_ID@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_ID", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("ListID")]
        public string ListID
        {
            [ShadowingAttribute("get_ListID@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_ListID", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_ListID@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_ListID", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Unboxing to UInt64 requires the hidden property to be exactly ulong. A boxed long or int
        /// would throw an invalid cast even when the number fits.
        /// </summary>
        [ShadowingAttribute("MaxID")]
        public ulong MaxID
        {
            [ShadowingAttribute("get_MaxID@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.UInt64)m_privateObject.Invoke("get_MaxID", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_MaxID@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                // The value is boxed as UInt64, so the largest identifier, 18446744073709551615,
                // reaches set_MaxID without sign loss.
                parameterTypes[0] = typeof(System.UInt64);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_MaxID", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// PerPage and Page are plain int values. Nothing here checks their range, so zero or
        /// negative numbers go to the library as given.
        /// </summary>
        [ShadowingAttribute("PerPage")]
        public int PerPage
        {
            [ShadowingAttribute("get_PerPage@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                // Reflection returns the int boxed, and this cast unboxes it. The declared type
                // must stay Int32 to match the hidden property.
                return (System.Int32)m_privateObject.Invoke("get_PerPage", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_PerPage@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.Int32);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_PerPage", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("Page")]
        public int Page
        {
            [ShadowingAttribute("get_Page@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.Int32)m_privateObject.Invoke("get_Page", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Page@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.Int32);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Page", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_ScreenName", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_ScreenName@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_ScreenName", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// The type array entry must stay typeof(bool) for set_IncludeEntities to be found, because
        /// lookup matches declared parameter types exactly.
        /// </summary>
        [ShadowingAttribute("IncludeEntities")]
        public bool IncludeEntities
        {
            [ShadowingAttribute("get_IncludeEntities@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                // Unboxed to bool: true or false as the wrapped List currently holds it.
                return (System.Boolean)m_privateObject.Invoke("get_IncludeEntities", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_IncludeEntities@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.Boolean);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_IncludeEntities", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Uses the ulong alias where MaxID spells UInt64. Both name the same type, so the two
        /// properties resolve their accessors in the same way.
        /// </summary>
        [ShadowingAttribute("SinceID")]
        public ulong SinceID
        {
            [ShadowingAttribute("get_SinceID@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (ulong)m_privateObject.Invoke("get_SinceID", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_SinceID@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(ulong);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_SinceID", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Name, FullName and Slug are each read and written through their own accessor methods;
        /// setting one here does not touch the others.
        /// </summary>
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_Name", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Name@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Name", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("FullName")]
        public string FullName
        {
            [ShadowingAttribute("get_FullName@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_FullName", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_FullName@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_FullName", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("Slug")]
        public string Slug
        {
            [ShadowingAttribute("get_Slug@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_Slug", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Slug@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Slug", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Description follows the same string pattern; a null value is passed to set_Description
        /// as is.
        /// </summary>
        [ShadowingAttribute("Description")]
        public string Description
        {
            [ShadowingAttribute("get_Description@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_Description", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Description@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Description", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// SubscriberCount and MemberCount use the int alias and unbox the same way as PerPage.
        /// </summary>
        [ShadowingAttribute("SubscriberCount")]
        public int SubscriberCount
        {
            [ShadowingAttribute("get_SubscriberCount@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                // The cast succeeds only while the hidden count property stays int; a long count
                // would throw here.
                return (int)m_privateObject.Invoke("get_SubscriberCount", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_SubscriberCount@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(int);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_SubscriberCount", parameterTypes, parameterValues);
            }
        }

        [ShadowingAttribute("MemberCount")]
        public int MemberCount
        {
            [ShadowingAttribute("get_MemberCount@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (int)m_privateObject.Invoke("get_MemberCount", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_MemberCount@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(int);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_MemberCount", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Held as a string, not System.Uri, so this layer passes any text to set_Uri without
        /// checking it.
        /// </summary>
        [ShadowingAttribute("Uri")]
        public string Uri
        {
            [ShadowingAttribute("get_Uri@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_Uri", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Uri@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Uri", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Mode is forwarded as plain text; the values it may take are not fixed by this code.
        /// </summary>
        [ShadowingAttribute("Mode")]
        public string Mode
        {
            [ShadowingAttribute("get_Mode@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.String)m_privateObject.Invoke("get_Mode", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Mode@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                parameterTypes[0] = typeof(System.String);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Mode", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// The getter casts to the closed generic List of User. A null list passes through the cast
        /// unchanged.
        /// </summary>
        [ShadowingAttribute("Users")]
        public System.Collections.Generic.List<LinqToTwitter.User> Users
        {
            [ShadowingAttribute("get_Users@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.Collections.Generic.List<LinqToTwitter.User>)m_privateObject.Invoke("get_Users", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Users@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                // The declared type must be the exact closed generic type so that
                // set_Users(List<User>) is the overload matched.
                parameterTypes[0] = typeof(System.Collections.Generic.List<LinqToTwitter.User>);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Users", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Shares its name with the ListType_Accessor.Statuses constant but is unrelated to it.
        /// This property carries the status collection of one List instance.
        /// </summary>
        [ShadowingAttribute("Statuses")]
        public System.Collections.Generic.List<LinqToTwitter.Status> Statuses
        {
            [ShadowingAttribute("get_Statuses@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (System.Collections.Generic.List<LinqToTwitter.Status>)m_privateObject.Invoke("get_Statuses", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_Statuses@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                // Like Users, the setter is matched by the exact generic type List<Status>.
                parameterTypes[0] = typeof(System.Collections.Generic.List<LinqToTwitter.Status>);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_Statuses", parameterTypes, parameterValues);
            }
        }

        /// <summary>
        /// Unboxed as the library's Cursors enumeration. This property is separate from the string
        /// Cursor above, and each is forwarded to its own accessors.
        /// </summary>
        [ShadowingAttribute("CursorMovement")]
        public LinqToTwitter.Cursors CursorMovement
        {
            [ShadowingAttribute("get_CursorMovement@0")]
            get
            {
                Type[] parameterTypes = new Type[0];
                Object[] parameterValues = new Object[0];

                return (LinqToTwitter.Cursors)m_privateObject.Invoke("get_CursorMovement", parameterTypes, parameterValues);
            }
            [ShadowingAttribute("set_CursorMovement@1")]
            set
            {
                Type[] parameterTypes = new Type[1];
                Object[] parameterValues = new Object[1];

                // The enumeration value is boxed with its own type, so set_CursorMovement is
                // matched by its Cursors parameter.
                parameterTypes[0] = typeof(LinqToTwitter.Cursors);
                parameterValues[0] = value;

                m_privateObject.Invoke("set_CursorMovement", parameterTypes, parameterValues);
            }
        }

        #region Fields

        /// <summary>
        /// This class's own static copy, set only by the static constructor and shared by
        /// CreateList, AttachShadow and ShadowedType.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion
    }
}
