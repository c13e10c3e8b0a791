/*
 * Lets unit tests read and write the members of LinqToTwitter.User by name, through the
 * PrivateType and PrivateObject reflection wrappers from the MSTest framework. One static
 * PrivateType is built once in the static constructor, and the static methods CreateUser and
 * GrandParentOrNull reach the target type through it with InvokeStatic. Instance properties need
 * an accessor made from a PrivateObject, either passed to the constructor or built by
 * AttachShadow. Each getter or setter forwards to the matching get_ or set_ accessor method on the
 * wrapped object. Every call packs a parameter-type array and an argument array, invokes by name,
 * and casts the returned object back to the declared property type.
 */
namespace LinqToTwitter
{
    using System;
    using System.Collections.Generic;
#pragma warning disable 162
#pragma warning disable 219
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Xml.Linq; 
    
    
    /// <summary>
    ///User Accessor
    ///</summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"LinqToTwitter.User")]
    public class User_Accessor : BaseShadow
    {
        /// <summary>
        /// Resolved handle to the target type, shared by every accessor instance and by the static
        /// members. It is written only in the static constructor and only read elsewhere, so that
        /// constructor must succeed before any member here can work.
        /// </summary>
        protected static PrivateType m_privateType;
        /// <summary>
        ///Initialize static accessor class
        ///</summary>
        static User_Accessor()
        {
            // The type is looked up by full assembly display name and type name. If the loaded
            // assembly's identity does not match that name, the constructor throws. Because this
            // runs in a static constructor, the runtime reports the failure as a
            // TypeInitializationException on the first use of any member of this class.
            m_privateType = new PrivateType(@"LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", @"LinqToTwitter.User");
        }

        /// <summary>
        ///Initialize instance accessor class
        ///</summary>
        public User_Accessor(PrivateObject a) :
                base(a)
        {
        }

        /// <summary>
        ///Gets the shadowed type
        ///</summary>
        public static PrivateType ShadowedType
        {
            // Lets tests reuse the same PrivateType, for example to call further static members by
            // name or to wrap more instances, without a second assembly lookup.
            get
            {
                // Returns the instance cached by the static constructor, never a new one.
                return m_privateType;
            }
        }

        /// <summary>
        ///Attaches a target instance
        ///</summary>
        public static User_Accessor AttachShadow(object a)
        {
            // Wraps an existing object so its members can be read and written through this
            // accessor. Passing m_privateType tells the new PrivateObject which type's members to
            // look up. A test typically passes a User instance and then uses the properties below
            // to inspect or change its state.
            return new User_Accessor(new PrivateObject(a, m_privateType));
        }

        /// <summary>
        ///CreateUser
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CreateUser@1")]
        public static User CreateUser(XElement user)
        {
            // Forwards to the static CreateUser with one XElement parameter. The Type array picks
            // that signature and the object array carries the argument, so both are sized one and
            // filled at index zero.
            Type[] a = new Type[1];
            object[] a0 = new object[1];
            // Giving the parameter type explicitly means a null user still selects the XElement
            // signature, since no type can be inferred from a null argument.
            a[0] = typeof(XElement);
            a0[0] = user;
            // InvokeStatic needs no instance, so this works without AttachShadow or a wrapped
            // User. The object result is cast to User, and a null result passes through the cast
            // unchanged.
            return (User)(m_privateType.InvokeStatic(@"CreateUser", a, a0));
        }

        /// <summary>
        ///GrandParentOrNull
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GrandParentOrNull@1")]
        public static XElement GrandParentOrNull(XElement node)
        {
            // Same pattern as CreateUser: a single XElement is forwarded to the static
            // GrandParentOrNull on the target type.
            Type[] a = new Type[1];
            object[] a0 = new object[1];
            a[0] = typeof(XElement);
            a0[0] = node;
            // A null return from the target comes back as null here, because casting a null
            // reference to XElement succeeds; callers must handle that case themselves.
            return (XElement)(m_privateType.InvokeStatic(@"GrandParentOrNull", a, a0));
        }

        /// <summary>
        ///Type
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Type")]
        public UserType Type
        {
            // Each ShadowingAttribute string pairs a member name with an argument count after the
            // at sign. Every getter here is tagged @0 and passes no arguments, and every setter is
            // tagged @1 and passes one, matching the arrays built below.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Type@0")]
            get
            {
                // Empty arrays describe a parameterless signature, which is the shape of a
                // property getter once it is compiled into its get_ method.
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The property is reached through its get_Type accessor method. The returned
                // object holds a boxed UserType, and the cast unboxes it; a null result would make
                // this unboxing cast throw NullReferenceException.
                return (UserType)(m_privateObject.Invoke(@"get_Type", a, a0));
            }
            // The setter builds one-element arrays so that value becomes the single parameter of
            // set_Type.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Type@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // This entry must name the property's declared type, because the method is looked
                // up by its parameter types. If the type of User.Type changes, both this line and
                // the getter's cast must change with it.
                a[0] = typeof(UserType);
                // Storing an enum in an object array boxes it, and the reflection call unboxes it
                // again when it invokes set_Type.
                a0[0] = value;
                // The result of Invoke is ignored, since a set_ accessor returns nothing.
                m_privateObject.Invoke(@"set_Type", a, a0);
            }
        }

        /// <summary>
        ///ID
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ID")]
        public string ID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ID@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // A string result needs no unboxing, so a null ID comes back as null instead of
                // throwing, unlike value-type properties such as Page.
                return (string)(m_privateObject.Invoke(@"get_ID", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ID@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // Naming typeof(string) keeps the lookup working when value is null, as in ID =
                // null, because the signature does not depend on the runtime type of the argument.
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ID", a, a0);
            }
        }

        /// <summary>
        ///UserID
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"UserID")]
        public string UserID
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_UserID@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // ID and UserID call different accessor methods on the target, so writing one
                // through this accessor leaves the other untouched unless the target's own code
                // links them.
                return (string)(m_privateObject.Invoke(@"get_UserID", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_UserID@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Each setter allocates fresh arrays on every call, so the accessor keeps no state
                // of its own besides the wrapped object; two accessors attached to the same User
                // see each other's writes.
                m_privateObject.Invoke(@"set_UserID", a, a0);
            }
        }

        /// <summary>
        ///ScreenName
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ScreenName")]
        public string ScreenName
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ScreenName@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ScreenName on the wrapped instance; the string cast accepts null and
                // throws InvalidCastException for any other non-string result.
                return (string)(m_privateObject.Invoke(@"get_ScreenName", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ScreenName@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value unchanged to set_ScreenName; any checking of the value happens
                // only in the target's setter.
                m_privateObject.Invoke(@"set_ScreenName", a, a0);
            }
        }

        /// <summary>
        ///Identifier
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Identifier")]
        public UserIdentifier Identifier
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Identifier@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The cast to UserIdentifier succeeds for null and for an object of that type, and
                // throws InvalidCastException for anything else.
                return (UserIdentifier)(m_privateObject.Invoke(@"get_Identifier", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Identifier@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // The declared parameter type UserIdentifier selects set_Identifier even when
                // value is null.
                a[0] = typeof(UserIdentifier);
                a0[0] = value;
                m_privateObject.Invoke(@"set_Identifier", a, a0);
            }
        }

        /// <summary>
        ///Page
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Page")]
        public int Page
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Page@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The boxed int is unboxed by the cast. For example, if get_Page returns 1, Invoke
                // hands back a boxed 1 and this line yields the int 1.
                return (int)(m_privateObject.Invoke(@"get_Page", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Page@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(int);
                a0[0] = value;
                // For example, Page = 3 stores a boxed 3 in a0[0], and set_Page receives the int
                // 3.
                m_privateObject.Invoke(@"set_Page", a, a0);
            }
        }

        /// <summary>
        ///PerPage
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"PerPage")]
        public int PerPage
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_PerPage@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Same as Page: the result must be a boxed int, or the unboxing cast throws.
                return (int)(m_privateObject.Invoke(@"get_PerPage", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_PerPage@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(int);
                a0[0] = value;
                // The int type entry must stay in step with the PerPage parameter type on the
                // target, or the lookup finds no matching set_PerPage.
                m_privateObject.Invoke(@"set_PerPage", a, a0);
            }
        }

        /// <summary>
        ///Cursor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Cursor")]
        public string Cursor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Cursor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Cursor is a string here, so a null cursor is returned as null.
                return (string)(m_privateObject.Invoke(@"get_Cursor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Cursor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // The value is passed through as given; an empty string and null reach set_Cursor
                // as distinct arguments.
                m_privateObject.Invoke(@"set_Cursor", a, a0);
            }
        }

        /// <summary>
        ///Slug
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Slug")]
        public string Slug
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Slug@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Slug by name; the method name string must match the target's accessor
                // exactly, including case.
                return (string)(m_privateObject.Invoke(@"get_Slug", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Slug@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Writes through set_Slug with one string parameter, as described by the type
                // array.
                m_privateObject.Invoke(@"set_Slug", a, a0);
            }
        }

        /// <summary>
        ///Query
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Query")]
        public string Query
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Query@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Query on the wrapped instance and returns it as a string.
                return (string)(m_privateObject.Invoke(@"get_Query", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Query@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Passes value to set_Query; null is allowed through because the type array names
                // string.
                m_privateObject.Invoke(@"set_Query", a, a0);
            }
        }

        /// <summary>
        ///CursorMovement
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CursorMovement")]
        public Cursors CursorMovement
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_CursorMovement@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes the returned Cursors value; the cast must follow the declared type of
                // CursorMovement on the target.
                return (Cursors)(m_privateObject.Invoke(@"get_CursorMovement", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_CursorMovement@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // typeof(Cursors) selects set_CursorMovement by its parameter type.
                a[0] = typeof(Cursors);
                a0[0] = value;
                m_privateObject.Invoke(@"set_CursorMovement", a, a0);
            }
        }

        /// <summary>
        ///Name
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Name")]
        public string Name
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Name@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Name; like every instance member here it needs an accessor built from
                // a wrapped object.
                return (string)(m_privateObject.Invoke(@"get_Name", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Name@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value to set_Name on the wrapped object.
                m_privateObject.Invoke(@"set_Name", a, a0);
            }
        }

        /// <summary>
        ///Location
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Location")]
        public string Location
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Location@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Location and casts the result to string.
                return (string)(m_privateObject.Invoke(@"get_Location", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Location@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value to set_Location, one string parameter.
                m_privateObject.Invoke(@"set_Location", a, a0);
            }
        }

        /// <summary>
        ///Description
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Description")]
        public string Description
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Description@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Description; null results pass through the string cast.
                return (string)(m_privateObject.Invoke(@"get_Description", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Description@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value to set_Description on the wrapped object.
                m_privateObject.Invoke(@"set_Description", a, a0);
            }
        }

        /// <summary>
        ///ProfileImageUrl
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileImageUrl")]
        public string ProfileImageUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileImageUrl@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The image address is handled as a plain string; no parsing happens here.
                return (string)(m_privateObject.Invoke(@"get_ProfileImageUrl", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileImageUrl@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Passes value to set_ProfileImageUrl exactly as given.
                m_privateObject.Invoke(@"set_ProfileImageUrl", a, a0);
            }
        }

        /// <summary>
        ///URL
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"URL")]
        public string URL
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_URL@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_URL; the member name keeps its upper-case spelling in the lookup
                // string.
                return (string)(m_privateObject.Invoke(@"get_URL", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_URL@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value to set_URL; the name string must match the target's casing.
                m_privateObject.Invoke(@"set_URL", a, a0);
            }
        }

        /// <summary>
        ///Protected
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Protected")]
        public bool Protected
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Protected@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool; a null result would throw NullReferenceException at this cast.
                return (bool)(m_privateObject.Invoke(@"get_Protected", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Protected@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // typeof(bool) selects set_Protected; the value is boxed into a0[0].
                a[0] = typeof(bool);
                a0[0] = value;
                m_privateObject.Invoke(@"set_Protected", a, a0);
            }
        }

        /// <summary>
        ///FollowersCount
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"FollowersCount")]
        public ulong FollowersCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_FollowersCount@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxing requires the boxed value to be a ulong. A boxed int would throw
                // InvalidCastException even for a small value such as 5, so this cast must follow
                // the declared type of FollowersCount.
                return (ulong)(m_privateObject.Invoke(@"get_FollowersCount", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_FollowersCount@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // A test writing FollowersCount = 100 boxes 100 as a ulong, which matches this
                // entry.
                a[0] = typeof(ulong);
                a0[0] = value;
                m_privateObject.Invoke(@"set_FollowersCount", a, a0);
            }
        }

        /// <summary>
        ///ProfileBackgroundColor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileBackgroundColor")]
        public string ProfileBackgroundColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileBackgroundColor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Colour values are handled as strings; no format is checked on either side of
                // this accessor.
                return (string)(m_privateObject.Invoke(@"get_ProfileBackgroundColor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileBackgroundColor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Passes the colour string to set_ProfileBackgroundColor unchanged.
                m_privateObject.Invoke(@"set_ProfileBackgroundColor", a, a0);
            }
        }

        /// <summary>
        ///ProfileTextColor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileTextColor")]
        public string ProfileTextColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileTextColor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ProfileTextColor as a string, like the other colour properties.
                return (string)(m_privateObject.Invoke(@"get_ProfileTextColor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileTextColor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ProfileTextColor", a, a0);
            }
        }

        /// <summary>
        ///ProfileLinkColor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileLinkColor")]
        public string ProfileLinkColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileLinkColor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ProfileLinkColor as a string.
                return (string)(m_privateObject.Invoke(@"get_ProfileLinkColor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileLinkColor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ProfileLinkColor", a, a0);
            }
        }

        /// <summary>
        ///ProfileSidebarFillColor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileSidebarFillColor")]
        public string ProfileSidebarFillColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileSidebarFillColor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ProfileSidebarFillColor as a string.
                return (string)(m_privateObject.Invoke(@"get_ProfileSidebarFillColor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileSidebarFillColor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ProfileSidebarFillColor", a, a0);
            }
        }

        /// <summary>
        ///ProfileSidebarBorderColor
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileSidebarBorderColor")]
        public string ProfileSidebarBorderColor
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileSidebarBorderColor@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ProfileSidebarBorderColor as a string.
                return (string)(m_privateObject.Invoke(@"get_ProfileSidebarBorderColor", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileSidebarBorderColor@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ProfileSidebarBorderColor", a, a0);
            }
        }

        /// <summary>
        ///FriendsCount
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"FriendsCount")]
        public ulong FriendsCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_FriendsCount@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Like FollowersCount, the result must be a boxed ulong for the unboxing cast to
                // succeed.
                return (ulong)(m_privateObject.Invoke(@"get_FriendsCount", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_FriendsCount@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(ulong);
                a0[0] = value;
                // The ulong entry keeps the setter lookup in line with the FriendsCount parameter
                // type.
                m_privateObject.Invoke(@"set_FriendsCount", a, a0);
            }
        }

        /// <summary>
        ///CreatedAt
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"CreatedAt")]
        public DateTime CreatedAt
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_CreatedAt@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // DateTime is a struct, so the result arrives boxed and is unboxed here; boxing
                // keeps the whole value, including its Kind.
                return (DateTime)(m_privateObject.Invoke(@"get_CreatedAt", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_CreatedAt@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // The DateTime entry selects set_CreatedAt; value is boxed into a0[0] with its
                // Kind intact.
                a[0] = typeof(DateTime);
                a0[0] = value;
                m_privateObject.Invoke(@"set_CreatedAt", a, a0);
            }
        }

        /// <summary>
        ///FavoritesCount
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"FavoritesCount")]
        public ulong FavoritesCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_FavoritesCount@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Another ulong count; the unboxing cast throws if the target returns any other
                // numeric type.
                return (ulong)(m_privateObject.Invoke(@"get_FavoritesCount", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_FavoritesCount@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(ulong);
                a0[0] = value;
                m_privateObject.Invoke(@"set_FavoritesCount", a, a0);
            }
        }

        /// <summary>
        ///UtcOffset
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"UtcOffset")]
        public string UtcOffset
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_UtcOffset@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The UTC offset is read as a string, not as a number or TimeSpan, following the
                // declared type.
                return (string)(m_privateObject.Invoke(@"get_UtcOffset", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_UtcOffset@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_UtcOffset", a, a0);
            }
        }

        /// <summary>
        ///TimeZone
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"TimeZone")]
        public string TimeZone
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_TimeZone@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // TimeZone is read as a string, so no time-zone lookup happens here.
                return (string)(m_privateObject.Invoke(@"get_TimeZone", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_TimeZone@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_TimeZone", a, a0);
            }
        }

        /// <summary>
        ///ProfileBackgroundImageUrl
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileBackgroundImageUrl")]
        public string ProfileBackgroundImageUrl
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileBackgroundImageUrl@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_ProfileBackgroundImageUrl as a plain string.
                return (string)(m_privateObject.Invoke(@"get_ProfileBackgroundImageUrl", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileBackgroundImageUrl@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ProfileBackgroundImageUrl", a, a0);
            }
        }

        /// <summary>
        ///ProfileBackgroundTile
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ProfileBackgroundTile")]
        public string ProfileBackgroundTile
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ProfileBackgroundTile@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The result is cast to string, so this value is read as text like the colour
                // properties, not as a bool.
                return (string)(m_privateObject.Invoke(@"get_ProfileBackgroundTile", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ProfileBackgroundTile@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Because the type entry is string, writing through this setter needs a string
                // value, such as "true" rather than true.
                m_privateObject.Invoke(@"set_ProfileBackgroundTile", a, a0);
            }
        }

        /// <summary>
        ///StatusesCount
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"StatusesCount")]
        public ulong StatusesCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_StatusesCount@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a ulong count from get_StatusesCount.
                return (ulong)(m_privateObject.Invoke(@"get_StatusesCount", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_StatusesCount@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(ulong);
                a0[0] = value;
                // The ulong entry must match the parameter of set_StatusesCount.
                m_privateObject.Invoke(@"set_StatusesCount", a, a0);
            }
        }

        /// <summary>
        ///Notifications
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Notifications")]
        public bool Notifications
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Notifications@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_Notifications.
                return (bool)(m_privateObject.Invoke(@"get_Notifications", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Notifications@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_Notifications.
                m_privateObject.Invoke(@"set_Notifications", a, a0);
            }
        }

        /// <summary>
        ///GeoEnabled
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"GeoEnabled")]
        public bool GeoEnabled
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_GeoEnabled@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_GeoEnabled.
                return (bool)(m_privateObject.Invoke(@"get_GeoEnabled", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_GeoEnabled@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_GeoEnabled.
                m_privateObject.Invoke(@"set_GeoEnabled", a, a0);
            }
        }

        /// <summary>
        ///Verified
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Verified")]
        public bool Verified
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Verified@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_Verified.
                return (bool)(m_privateObject.Invoke(@"get_Verified", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Verified@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_Verified.
                m_privateObject.Invoke(@"set_Verified", a, a0);
            }
        }

        /// <summary>
        ///ContributorsEnabled
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ContributorsEnabled")]
        public bool ContributorsEnabled
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ContributorsEnabled@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_ContributorsEnabled.
                return (bool)(m_privateObject.Invoke(@"get_ContributorsEnabled", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ContributorsEnabled@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_ContributorsEnabled.
                m_privateObject.Invoke(@"set_ContributorsEnabled", a, a0);
            }
        }

        /// <summary>
        ///Following
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Following")]
        public bool Following
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Following@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_Following.
                return (bool)(m_privateObject.Invoke(@"get_Following", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Following@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_Following.
                m_privateObject.Invoke(@"set_Following", a, a0);
            }
        }

        /// <summary>
        ///Status
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Status")]
        public Status Status
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Status@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The result is cast to Status; it may be null, and a null result passes through
                // the cast.
                return (Status)(m_privateObject.Invoke(@"get_Status", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Status@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // The declared Status type selects set_Status, so a null value can still be
                // written.
                a[0] = typeof(Status);
                a0[0] = value;
                m_privateObject.Invoke(@"set_Status", a, a0);
            }
        }

        /// <summary>
        ///Categories
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Categories")]
        public List<Category> Categories
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Categories@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // The cast returns whatever list object get_Categories produces, or null; changes
                // a test makes to that list act on the same object the getter returned.
                return (List<Category>)(m_privateObject.Invoke(@"get_Categories", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Categories@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // The type entry names the closed generic List<Category>; a different element type
                // or collection type would not match set_Categories.
                a[0] = typeof(List<Category>);
                a0[0] = value;
                m_privateObject.Invoke(@"set_Categories", a, a0);
            }
        }

        /// <summary>
        ///Lang
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"Lang")]
        public string Lang
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_Lang@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Reads get_Lang as a string.
                return (string)(m_privateObject.Invoke(@"get_Lang", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_Lang@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(string);
                a0[0] = value;
                // Forwards value to set_Lang on the wrapped object.
                m_privateObject.Invoke(@"set_Lang", a, a0);
            }
        }

        /// <summary>
        ///ShowAllInlineMedia
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ShowAllInlineMedia")]
        public bool ShowAllInlineMedia
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ShowAllInlineMedia@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_ShowAllInlineMedia.
                return (bool)(m_privateObject.Invoke(@"get_ShowAllInlineMedia", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ShowAllInlineMedia@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_ShowAllInlineMedia.
                m_privateObject.Invoke(@"set_ShowAllInlineMedia", a, a0);
            }
        }

        /// <summary>
        ///ListedCount
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"ListedCount")]
        public int ListedCount
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_ListedCount@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unlike the ulong counts above, ListedCount is cast to int. Copying the ulong
                // cast here would throw InvalidCastException on every read.
                return (int)(m_privateObject.Invoke(@"get_ListedCount", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_ListedCount@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                // typeof(int) must stay in line with the int parameter of set_ListedCount.
                a[0] = typeof(int);
                a0[0] = value;
                m_privateObject.Invoke(@"set_ListedCount", a, a0);
            }
        }

        /// <summary>
        ///FollowRequestSent
        ///</summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"FollowRequestSent")]
        public bool FollowRequestSent
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_FollowRequestSent@0")]
            get
            {
                Type[] a = new Type[0];
                object[] a0 = new object[0];
                // Unboxes a bool from get_FollowRequestSent.
                return (bool)(m_privateObject.Invoke(@"get_FollowRequestSent", a, a0));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_FollowRequestSent@1")]
            set
            {
                Type[] a = new Type[1];
                object[] a0 = new object[1];
                a[0] = typeof(bool);
                a0[0] = value;
                // Passes a boxed bool to set_FollowRequestSent; as with every setter here, nothing
                // is returned.
                m_privateObject.Invoke(@"set_FollowRequestSent", a, a0);
            }
        }
    }
}
