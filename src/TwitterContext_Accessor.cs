/*
 * Gives unit tests access to the non-public and public members of LinqToTwitter.TwitterContext by
 * calling them through reflection rather than directly. Each wrapper fills a Type array and an
 * argument array in the target's parameter order and passes both, with the member's name, to a
 * PrivateObject for instance members or to the shared PrivateType for static ones. It then casts
 * whatever object comes back. The static constructor resolves the shadowed type once, and every
 * instance and static member depends on it. An instance must be built around an existing context,
 * through the constructor or AttachShadow, before any instance member is used. Properties are
 * reached through their get_ and set_ methods, the event through its add_ and remove_ methods, and
 * fields through GetField, SetField and GetStaticField.
 */
namespace LinqToTwitter
{
    using System.Reflection;
    using System.IO;
    using LinqToTwitter;
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Linq.Expressions;

    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    ///This class grants access to private or protected members in LinqToTwitter.TwitterContext and is intended for use in unit testing.
    ///</summary>
    [Shadowing("LinqToTwitter.TwitterContext")]
    public class TwitterContext_Accessor : BaseShadow, IDisposable
    {

        #region Construction and Finalization
        /// <summary>
        ///Initializes a new instance of the <see cref="TwitterContext_Accessor"/> class
        ///that can be used to access <see cref="LinqToTwitter.TwitterContext"/> private members through the <see cref="PrivateObject"/> object.
        ///</summary>
        /// <param name="targetAsPrivateObject">The <see cref="PrivateObject"/> object allowing access to the private members of <see cref="LinqToTwitter.TwitterContext"/>.
        /// </param>
        public TwitterContext_Accessor(PrivateObject targetAsPrivateObject) : 
                base(targetAsPrivateObject)
        {
        }
        #endregion

        #region Shadowed Type and Attach Shadow

        /// <summary>
        ///Gets the PrivateType object representing the shadowed type. 
        ///</summary>
        public static PrivateType ShadowedType
        {
            // The static constructor has assigned the field by the time this getter runs; if that
            // constructor threw, every later use of the class raises TypeInitializationException
            // instead.
            get
            {
                // Returns the same shared PrivateType to every caller, so each accessor instance
                // resolves members against one type description.
                return m_privateType;
            }
        }

        /// <summary>
        /// Holds the one type description shared by all accessor instances, by AttachShadow and by
        /// the static wrappers GetRequestParameters and the static field getters; being static, it
        /// is set once per application domain.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        ///Attaches this accessor class as a shadow to an existing object (which must be of the appropriate type).
        ///</summary>
        /// <param name="o"> The (public) object to attach this shadow class to.
        /// </param>
        public static TwitterContext_Accessor AttachShadow(object o)
        {
            // Wraps the caller's existing object instead of constructing a new context, so calls
            // made through the accessor change that object's own state; o must be an instance of
            // the shadowed type for member lookups to succeed.
            var p = new PrivateObject(o, ShadowedType);

            // Several accessors attached to the same object all act on one underlying context, so
            // a setter used through one is visible through the others.
            return new TwitterContext_Accessor(p);
        }
        /// <summary>
        /// Runs once, before the first static member is read or the first instance is created,
        /// which is why ShadowedType and the static wrappers can use m_privateType without a null
        /// check.
        /// </summary>
        static TwitterContext_Accessor()
        {
            // The type is located by assembly display name and full type name, so the
            // LinqToTwitter assembly matching the identity in this string must be loadable when
            // the accessor is first touched.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.TwitterContext");
        }

        #endregion

        #region Shadowed Methods and Properties

        /// <summary>
        /// The attribute text pairs the target member's name with its parameter count; the Type
        /// array built below, not this text, is what picks the overload at run time.
        /// </summary>
        [Shadowing("CreateFriendship@4")]
        public virtual User CreateFriendship(string id, string userID, string screenName, bool follow )
        {
            // The Type array and the argument array have the same length and are filled in the
            // same order, because position i of one describes position i of the other.
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            // The last slot is typeof(bool) and not typeof(object), so only an overload whose
            // fourth parameter is exactly bool is matched.
            type[3] = typeof(bool);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            // Storing the bool in an object array boxes it; the target receives the same true or
            // false value.
            args[3] = follow;

            // Invoke finds the method from its name and parameter types, calls it on the wrapped
            // context and returns object; a null result passes through the User cast unchanged,
            // while a result of any other type throws InvalidCastException.
            User result = (User) m_privateObject.Invoke("CreateFriendship", type, args);

            return result;
        }

        /// <summary>
        /// Forwards the same four values plus a callback delegate, giving tests a way to reach the
        /// overload that takes a response handler alongside the follow flag.
        /// </summary>
        [Shadowing("CreateFriendship@5")]
        public virtual User CreateFriendship(string id, string userID, string screenName, bool follow, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(bool);
            // The closed generic type must match the target's parameter exactly; a handler typed
            // for a different TwitterAsyncResponse payload would not select this overload.
            type[4] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            args[3] = follow;
            // The delegate is handed over as is; this wrapper neither invokes it nor waits for it,
            // and still returns whatever object the target method returns.
            args[4] = callback;

            // The call uses the same method name as the four-argument wrapper and differs only in
            // the five-entry Type array, which is how the two overloads are told apart.
            User result = (User) m_privateObject.Invoke("CreateFriendship", type, args);

            return result;
        }

        /// <summary>
        /// Forwards three string identifiers; all three slots are typed as string, so passing null
        /// for any of them still selects this overload.
        /// </summary>
        [Shadowing("DestroyFriendship@3")]
        public virtual User DestroyFriendship(string id, string userID, string screenName )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            // Three identical string entries mean argument order alone distinguishes id, userID
            // and screenName, so swapping two values here would silently reach the wrong
            // parameter.
            type[2] = typeof(string);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;

            // The result is cast to User; a null return from the target reaches the test as null.
            User result = (User) m_privateObject.Invoke("DestroyFriendship", type, args);

            return result;
        }

        /// <summary>
        /// Adds a User response callback after the three identifiers, matching the target overload
        /// with four parameters.
        /// </summary>
        [Shadowing("DestroyFriendship@4")]
        public virtual User DestroyFriendship(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            args[3] = callback;

            // The fourth Type entry is the only thing separating this lookup from the three-string
            // overload above.
            User result = (User) m_privateObject.Invoke("DestroyFriendship", type, args);

            return result;
        }

        /// <summary>
        /// Forwards a screen name and two flags; the bool slots are typed exactly, so the target
        /// must declare bool parameters in those positions.
        /// </summary>
        [Shadowing("UpdateFriendshipSettings@3")]
        public virtual Friendship UpdateFriendshipSettings(string screenName, bool retweets, bool device )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(bool);
            type[2] = typeof(bool);

            // For a call such as ("alice", true, false) the arrays become {string, bool, bool} and
            // {"alice", true, false}.
            args[0] = screenName;
            args[1] = retweets;
            args[2] = device;

            // The cast is to Friendship, so the target's return value must be a Friendship or
            // null.
            Friendship result = (Friendship) m_privateObject.Invoke("UpdateFriendshipSettings", type, args);

            return result;
        }

        /// <summary>
        /// Same three values plus a callback whose payload type is Friendship rather than User.
        /// </summary>
        [Shadowing("UpdateFriendshipSettings@4")]
        public virtual Friendship UpdateFriendshipSettings(string screenName, bool retweets, bool device, Action<TwitterAsyncResponse<Friendship>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(bool);
            type[2] = typeof(bool);
            // A callback typed for User would not match here; the payload must be Friendship.
            type[3] = typeof(Action<TwitterAsyncResponse<Friendship>>);

            args[0] = screenName;
            args[1] = retweets;
            args[2] = device;
            args[3] = callback;

            // Overload choice again rests only on the Type array, since the name is shared with
            // the three-argument wrapper.
            Friendship result = (Friendship) m_privateObject.Invoke("UpdateFriendshipSettings", type, args);

            return result;
        }

        /// <summary>
        /// Wraps the single-argument overload; for CreateFavorite("123") the arrays are
        /// {typeof(string)} and {"123"}.
        /// </summary>
        [Shadowing("CreateFavorite@1")]
        public virtual Status CreateFavorite(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // The result is cast to Status, so the target must return a Status or null.
            Status result = (Status) m_privateObject.Invoke("CreateFavorite", type, args);

            return result;
        }

        /// <summary>
        /// Pairs the id with a Status response callback and forwards both unchanged.
        /// </summary>
        [Shadowing("CreateFavorite@2")]
        public virtual Status CreateFavorite(string id, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            // This closed Action type is what tells the two CreateFavorite overloads apart during
            // lookup.
            type[1] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = id;
            args[1] = callback;

            Status result = (Status) m_privateObject.Invoke("CreateFavorite", type, args);

            return result;
        }

        /// <summary>
        /// Single string id forwarded to the one-parameter overload of the target.
        /// </summary>
        [Shadowing("DestroyFavorite@1")]
        public virtual Status DestroyFavorite(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // The return value reaches the test unchanged apart from the Status cast.
            Status result = (Status) m_privateObject.Invoke("DestroyFavorite", type, args);

            return result;
        }

        /// <summary>
        /// Callback overload; the delegate is passed through without being called here.
        /// </summary>
        [Shadowing("DestroyFavorite@2")]
        public virtual Status DestroyFavorite(string id, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = id;
            args[1] = callback;

            // Both arrays hold two entries, matching the target's two-parameter signature.
            Status result = (Status) m_privateObject.Invoke("DestroyFavorite", type, args);

            return result;
        }

        /// <summary>
        /// Forwards three string identifiers in the fixed order id, userID, screenName.
        /// </summary>
        [Shadowing("DisableNotifications@3")]
        public virtual User DisableNotifications(string id, string userID, string screenName )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;

            // Invoked on the wrapped context, so any state change the target makes is visible on
            // the original object.
            User result = (User) m_privateObject.Invoke("DisableNotifications", type, args);

            return result;
        }

        /// <summary>
        /// Adds a User callback as a fourth parameter; the other three slots match the
        /// three-argument wrapper.
        /// </summary>
        [Shadowing("DisableNotifications@4")]
        public virtual User DisableNotifications(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            args[3] = callback;

            // The Type array, four entries ending in the Action type, steers the lookup to this
            // overload.
            User result = (User) m_privateObject.Invoke("DisableNotifications", type, args);

            return result;
        }

        /// <summary>
        /// Same shape as the DisableNotifications wrappers: three strings forwarded in declared
        /// order.
        /// </summary>
        [Shadowing("EnableNotifications@3")]
        public virtual User EnableNotifications(string id, string userID, string screenName )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;

            // A result of a type other than User makes the cast throw InvalidCastException in the
            // test.
            User result = (User) m_privateObject.Invoke("EnableNotifications", type, args);

            return result;
        }

        /// <summary>
        /// Callback variant with the same three identifiers.
        /// </summary>
        [Shadowing("EnableNotifications@4")]
        public virtual User EnableNotifications(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            args[3] = callback;

            // The callback is forwarded but not awaited; the method returns as soon as the target
            // returns.
            User result = (User) m_privateObject.Invoke("EnableNotifications", type, args);

            return result;
        }

        /// <summary>
        /// One string argument; passing null still matches because the Type array names string
        /// explicitly rather than inferring from the value.
        /// </summary>
        [Shadowing("CreateBlock@1")]
        public virtual User CreateBlock(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // The result is cast to User after the reflective call returns.
            User result = (User) m_privateObject.Invoke("CreateBlock", type, args);

            return result;
        }

        /// <summary>
        /// Pairs the id with a User callback.
        /// </summary>
        [Shadowing("CreateBlock@2")]
        public virtual User CreateBlock(string id, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = callback;

            // The lookup matches on name plus the two-entry Type array.
            User result = (User) m_privateObject.Invoke("CreateBlock", type, args);

            return result;
        }

        /// <summary>
        /// Forwards one string id to the target's single-argument overload.
        /// </summary>
        [Shadowing("DestroyBlock@1")]
        public virtual User DestroyBlock(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // The User cast leaves null results untouched.
            User result = (User) m_privateObject.Invoke("DestroyBlock", type, args);

            return result;
        }

        /// <summary>
        /// Callback overload forwarding two values.
        /// </summary>
        [Shadowing("DestroyBlock@2")]
        public virtual User DestroyBlock(string id, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = callback;

            // Same name as the one-argument version; the Type array separates them.
            User result = (User) m_privateObject.Invoke("DestroyBlock", type, args);

            return result;
        }

        /// <summary>
        /// Zero-length arrays select the parameterless overload; they are still required, because
        /// an empty Type array is what tells the lookup there are no parameters.
        /// </summary>
        [Shadowing("HelpTest@0")]
        public virtual bool HelpTest()
        {
            Type[] type = new Type[0];
            object[] args = new object[0];

            // The target returns a boxed bool; unboxing with this cast throws
            // NullReferenceException if the target returns null.
            bool result = (bool) m_privateObject.Invoke("HelpTest", type, args);

            return result;
        }

        /// <summary>
        /// Single parameter, the callback, whose payload type is bool.
        /// </summary>
        [Shadowing("HelpTest@1")]
        public virtual bool HelpTest(Action<TwitterAsyncResponse<bool>> callback )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(Action<TwitterAsyncResponse<bool>>);

            args[0] = callback;

            // The bool is unboxed from the returned object, as in the parameterless version.
            bool result = (bool) m_privateObject.Invoke("HelpTest", type, args);

            return result;
        }

        /// <summary>
        /// Parameterless call whose result is cast to TwitterHashResponse.
        /// </summary>
        [Shadowing("EndAccountSession@0")]
        public virtual TwitterHashResponse EndAccountSession()
        {
            Type[] type = new Type[0];
            object[] args = new object[0];

            // A null result is returned as null; a result of any other type throws on the cast.
            TwitterHashResponse result = (TwitterHashResponse) m_privateObject.Invoke("EndAccountSession", type, args);

            return result;
        }

        /// <summary>
        /// The callback's payload type is Account, while the return is still cast to
        /// TwitterHashResponse, so the two types differ in this overload.
        /// </summary>
        [Shadowing("EndAccountSession@1")]
        public virtual TwitterHashResponse EndAccountSession(Action<TwitterAsyncResponse<Account>> callback )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(Action<TwitterAsyncResponse<Account>>);

            args[0] = callback;

            // The one-entry Type array naming Action<TwitterAsyncResponse<Account>> is what picks
            // this overload.
            TwitterHashResponse result = (TwitterHashResponse) m_privateObject.Invoke("EndAccountSession", type, args);

            return result;
        }

        /// <summary>
        /// Forwards an enum value; the Type array names DeviceType so only an overload taking that
        /// enum is matched.
        /// </summary>
        [Shadowing("UpdateAccountDeliveryDevice@1")]
        public virtual User UpdateAccountDeliveryDevice(DeviceType device )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(DeviceType);

            // The enum is boxed into the object array and unboxed by reflection on the target
            // side.
            args[0] = device;

            User result = (User) m_privateObject.Invoke("UpdateAccountDeliveryDevice", type, args);

            return result;
        }

        /// <summary>
        /// Adds a User callback after the device value.
        /// </summary>
        [Shadowing("UpdateAccountDeliveryDevice@2")]
        public virtual User UpdateAccountDeliveryDevice(DeviceType device, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(DeviceType);
            type[1] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = device;
            args[1] = callback;

            // Result cast to User, as in the one-argument version.
            User result = (User) m_privateObject.Invoke("UpdateAccountDeliveryDevice", type, args);

            return result;
        }

        /// <summary>
        /// Five string values forwarded in the order background, text, link, sidebarFill,
        /// sidebarBorder; since every slot is string, only their position tells them apart.
        /// </summary>
        [Shadowing("UpdateAccountColors@5")]
        public virtual User UpdateAccountColors(string background, string text, string link, string sidebarFill, string sidebarBorder )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(string);

            args[0] = background;
            args[1] = text;
            args[2] = link;
            args[3] = sidebarFill;
            args[4] = sidebarBorder;

            // Invoked against the wrapped context; the cast expects a User or null.
            User result = (User) m_privateObject.Invoke("UpdateAccountColors", type, args);

            return result;
        }

        /// <summary>
        /// Same five strings with a callback appended as the sixth parameter.
        /// </summary>
        [Shadowing("UpdateAccountColors@6")]
        public virtual User UpdateAccountColors(string background, string text, string link, string sidebarFill, string sidebarBorder, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(string);
            // The sixth entry is the only difference from the five-argument lookup.
            type[5] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = background;
            args[1] = text;
            args[2] = link;
            args[3] = sidebarFill;
            args[4] = sidebarBorder;
            args[5] = callback;

            User result = (User) m_privateObject.Invoke("UpdateAccountColors", type, args);

            return result;
        }

        /// <summary>
        /// Forwards a file path string to the single-argument overload.
        /// </summary>
        [Shadowing("UpdateAccountImage@1")]
        public virtual User UpdateAccountImage(string imageFilePath )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = imageFilePath;

            // Reached by name and the single string type, so this does not collide with the
            // byte-array overloads below.
            User result = (User) m_privateObject.Invoke("UpdateAccountImage", type, args);

            return result;
        }

        /// <summary>
        /// Path plus callback.
        /// </summary>
        [Shadowing("UpdateAccountImage@2")]
        public virtual User UpdateAccountImage(string imageFilePath, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = imageFilePath;
            args[1] = callback;

            // Two-entry Type array selects this form.
            User result = (User) m_privateObject.Invoke("UpdateAccountImage", type, args);

            return result;
        }

        /// <summary>
        /// Byte-array form: image bytes, file name and image type are forwarded in that order.
        /// </summary>
        [Shadowing("UpdateAccountImage@3")]
        public virtual User UpdateAccountImage(byte[] image, string fileName, string imageType )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            // typeof(byte[]) in the first slot separates this overload from the path-based ones,
            // which start with string.
            type[0] = typeof(byte[]);
            type[1] = typeof(string);
            type[2] = typeof(string);

            // The array reference itself is placed in the argument array; this wrapper makes no
            // copy of the bytes.
            args[0] = image;
            args[1] = fileName;
            args[2] = imageType;

            // Cast to User after the call returns.
            User result = (User) m_privateObject.Invoke("UpdateAccountImage", type, args);

            return result;
        }

        /// <summary>
        /// Byte-array form with a User callback as the fourth parameter.
        /// </summary>
        [Shadowing("UpdateAccountImage@4")]
        public virtual User UpdateAccountImage(byte[] image, string fileName, string imageType, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(byte[]);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = image;
            args[1] = fileName;
            args[2] = imageType;
            args[3] = callback;

            // Four entries, starting with byte[] and ending with the Action type, pick this
            // overload.
            User result = (User) m_privateObject.Invoke("UpdateAccountImage", type, args);

            return result;
        }

        /// <summary>
        /// Path form with two flags; the parameter list spans several lines but is forwarded in the
        /// same order.
        /// </summary>
        [Shadowing("UpdateAccountBackgroundImage@3")]
        public virtual User UpdateAccountBackgroundImage(
            string imageFilePath,
            bool tile,
            bool use
         )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            // string, bool, bool must match the target's first three parameters exactly.
            type[0] = typeof(string);
            type[1] = typeof(bool);
            type[2] = typeof(bool);

            args[0] = imageFilePath;
            args[1] = tile;
            args[2] = use;

            // Result cast to User.
            User result = (User) m_privateObject.Invoke("UpdateAccountBackgroundImage", type, args);

            return result;
        }

        /// <summary>
        /// Path form with flags and a callback.
        /// </summary>
        [Shadowing("UpdateAccountBackgroundImage@4")]
        public virtual User UpdateAccountBackgroundImage(
            string imageFilePath,
            bool tile,
            bool use,
            Action<TwitterAsyncResponse<User>> callback
         )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(bool);
            type[2] = typeof(bool);
            // The closed Action type makes this overload distinct from the three-argument one.
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = imageFilePath;
            args[1] = tile;
            args[2] = use;
            args[3] = callback;

            // Invocation is identical apart from the longer arrays.
            User result = (User) m_privateObject.Invoke("UpdateAccountBackgroundImage", type, args);

            return result;
        }

        /// <summary>
        /// Byte-array form with flags: five values, the first typed byte[].
        /// </summary>
        [Shadowing("UpdateAccountBackgroundImage@5")]
        public virtual User UpdateAccountBackgroundImage(
            byte[] image,
            string fileName,
            string imageType,
            bool tile,
            bool use
         )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            // The order byte[], string, string, bool, bool must match the target's declaration
            // position by position.
            type[0] = typeof(byte[]);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(bool);
            type[4] = typeof(bool);

            args[0] = image;
            args[1] = fileName;
            args[2] = imageType;
            args[3] = tile;
            args[4] = use;

            // Cast to User after the reflective call.
            User result = (User) m_privateObject.Invoke("UpdateAccountBackgroundImage", type, args);

            return result;
        }

        /// <summary>
        /// The most complete background-image form: bytes, names, flags and callback.
        /// </summary>
        [Shadowing("UpdateAccountBackgroundImage@6")]
        public virtual User UpdateAccountBackgroundImage(
            byte[] image,
            string fileName,
            string imageType,
            bool tile,
            bool use,
            Action<TwitterAsyncResponse<User>> callback
         )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(byte[]);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(bool);
            type[4] = typeof(bool);
            // Six entries in total; any other count or order fails to find the method at run time.
            type[5] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = image;
            args[1] = fileName;
            args[2] = imageType;
            args[3] = tile;
            args[4] = use;
            args[5] = callback;

            // Returns the target's result cast to User.
            User result = (User) m_privateObject.Invoke("UpdateAccountBackgroundImage", type, args);

            return result;
        }

        /// <summary>
        /// Forwards four profile strings in the order name, url, location, description; since all
        /// are strings, order alone maps them.
        /// </summary>
        [Shadowing("UpdateAccountProfile@4")]
        public virtual User UpdateAccountProfile(string name, string url, string location, string description )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);

            args[0] = name;
            args[1] = url;
            args[2] = location;
            args[3] = description;

            // Cast to User; null passes through.
            User result = (User) m_privateObject.Invoke("UpdateAccountProfile", type, args);

            return result;
        }

        /// <summary>
        /// Same four strings with a User callback.
        /// </summary>
        [Shadowing("UpdateAccountProfile@5")]
        public virtual User UpdateAccountProfile(string name, string url, string location, string description, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = name;
            args[1] = url;
            args[2] = location;
            args[3] = description;
            args[4] = callback;

            // The five-entry Type array selects this overload.
            User result = (User) m_privateObject.Invoke("UpdateAccountProfile", type, args);

            return result;
        }

        /// <summary>
        /// Single query string forwarded; result cast to SavedSearch.
        /// </summary>
        [Shadowing("CreateSavedSearch@1")]
        public virtual SavedSearch CreateSavedSearch(string query )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = query;

            // The SavedSearch cast requires the target to return that type or null.
            SavedSearch result = (SavedSearch) m_privateObject.Invoke("CreateSavedSearch", type, args);

            return result;
        }

        /// <summary>
        /// Query plus a SavedSearch callback.
        /// </summary>
        [Shadowing("CreateSavedSearch@2")]
        public virtual SavedSearch CreateSavedSearch(string query, Action<TwitterAsyncResponse<SavedSearch>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<SavedSearch>>);

            args[0] = query;
            args[1] = callback;

            // Lookup differs from the one-argument version only by the extra Action type.
            SavedSearch result = (SavedSearch) m_privateObject.Invoke("CreateSavedSearch", type, args);

            return result;
        }

        /// <summary>
        /// Takes an int id, unlike most wrappers here that use string ids; typeof(int) must match
        /// the target's parameter exactly, so a target declared with long would not be found.
        /// </summary>
        [Shadowing("DestroySavedSearch@1")]
        public virtual SavedSearch DestroySavedSearch(int id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(int);

            // The int is boxed into the argument array.
            args[0] = id;

            // Cast to SavedSearch after the call.
            SavedSearch result = (SavedSearch) m_privateObject.Invoke("DestroySavedSearch", type, args);

            return result;
        }

        /// <summary>
        /// int id plus a SavedSearch callback.
        /// </summary>
        [Shadowing("DestroySavedSearch@2")]
        public virtual SavedSearch DestroySavedSearch(int id, Action<TwitterAsyncResponse<SavedSearch>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(int);
            type[1] = typeof(Action<TwitterAsyncResponse<SavedSearch>>);

            args[0] = id;
            args[1] = callback;

            // Two-entry Type array beginning with int picks this overload.
            SavedSearch result = (SavedSearch) m_privateObject.Invoke("DestroySavedSearch", type, args);

            return result;
        }

        /// <summary>
        /// Three string identifiers forwarded in fixed order.
        /// </summary>
        [Shadowing("ReportSpam@3")]
        public virtual User ReportSpam(string id, string userID, string screenName )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;

            // Cast to User.
            User result = (User) m_privateObject.Invoke("ReportSpam", type, args);

            return result;
        }

        /// <summary>
        /// Adds a User callback as the fourth argument.
        /// </summary>
        [Shadowing("ReportSpam@4")]
        public virtual User ReportSpam(string id, string userID, string screenName, Action<TwitterAsyncResponse<User>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<User>>);

            args[0] = id;
            args[1] = userID;
            args[2] = screenName;
            args[3] = callback;

            // Four-entry Type array ending in the callback type.
            User result = (User) m_privateObject.Invoke("ReportSpam", type, args);

            return result;
        }

        /// <summary>
        /// One string id; result cast to Status.
        /// </summary>
        [Shadowing("Retweet@1")]
        public virtual Status Retweet(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // A null result reaches the caller as null.
            Status result = (Status) m_privateObject.Invoke("Retweet", type, args);

            return result;
        }

        /// <summary>
        /// Id plus a Status callback.
        /// </summary>
        [Shadowing("Retweet@2")]
        public virtual Status Retweet(string id, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = id;
            args[1] = callback;

            // Overload chosen by the Action<TwitterAsyncResponse<Status>> entry.
            Status result = (Status) m_privateObject.Invoke("Retweet", type, args);

            return result;
        }

        /// <summary>
        /// Forwards four strings in the order screenName, listName, mode, description; result cast
        /// to List.
        /// </summary>
        [Shadowing("CreateList@4")]
        public virtual List CreateList(string screenName, string listName, string mode, string description )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);

            args[0] = screenName;
            args[1] = listName;
            args[2] = mode;
            args[3] = description;

            // List here is the LinqToTwitter type used in the cast, not
            // System.Collections.Generic.List<T>; the non-generic name resolves to the former.
            List result = (List) m_privateObject.Invoke("CreateList", type, args);

            return result;
        }

        /// <summary>
        /// Same four strings with a List callback.
        /// </summary>
        [Shadowing("CreateList@5")]
        public virtual List CreateList(string screenName, string listName, string mode, string description, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listName;
            args[2] = mode;
            args[3] = description;
            args[4] = callback;

            // Five entries in the Type array, the last being the callback type.
            List result = (List) m_privateObject.Invoke("CreateList", type, args);

            return result;
        }

        /// <summary>
        /// Five strings: screenName, listID, listName, mode, description, in that order.
        /// </summary>
        [Shadowing("UpdateList@5")]
        public virtual List UpdateList(string screenName, string listID, string listName, string mode, string description )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(string);

            args[0] = screenName;
            args[1] = listID;
            args[2] = listName;
            args[3] = mode;
            args[4] = description;

            // Cast to List after the call.
            List result = (List) m_privateObject.Invoke("UpdateList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback as a sixth parameter.
        /// </summary>
        [Shadowing("UpdateList@6")]
        public virtual List UpdateList(string screenName, string listID, string listName, string mode, string description, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(string);
            type[4] = typeof(string);
            type[5] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = listName;
            args[3] = mode;
            args[4] = description;
            args[5] = callback;

            // Six-entry lookup distinguishes it from the five-string form.
            List result = (List) m_privateObject.Invoke("UpdateList", type, args);

            return result;
        }

        /// <summary>
        /// Two strings, screen name and list id.
        /// </summary>
        [Shadowing("DeleteList@2")]
        public virtual List DeleteList(string screenName, string listID )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(string);

            args[0] = screenName;
            args[1] = listID;

            // Result cast to List.
            List result = (List) m_privateObject.Invoke("DeleteList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback.
        /// </summary>
        [Shadowing("DeleteList@3")]
        public virtual List DeleteList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = callback;

            // Three-entry Type array selects this form.
            List result = (List) m_privateObject.Invoke("DeleteList", type, args);

            return result;
        }

        /// <summary>
        /// Three strings: screenName, listID, memberID.
        /// </summary>
        [Shadowing("AddMemberToList@3")]
        public virtual List AddMemberToList(string screenName, string listID, string memberID )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberID;

            // Cast to List.
            List result = (List) m_privateObject.Invoke("AddMemberToList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback as the fourth argument.
        /// </summary>
        [Shadowing("AddMemberToList@4")]
        public virtual List AddMemberToList(string screenName, string listID, string memberID, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberID;
            args[3] = callback;

            // Four entries, the last being the Action type.
            List result = (List) m_privateObject.Invoke("AddMemberToList", type, args);

            return result;
        }

        /// <summary>
        /// Overload taking a list of member names; it shares its attribute text with the ulong-list
        /// overload, so only the Type array separates them.
        /// </summary>
        [Shadowing("AddMemberRangeToList@3")]
        public virtual List AddMemberRangeToList(string screenName, string listID, List<string> members )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            // typeof(List<string>) must match the target's generic parameter exactly; a
            // List<ulong> argument would not fit this slot.
            type[2] = typeof(List<string>);

            args[0] = screenName;
            args[1] = listID;
            // The caller's list instance is placed in the argument array as is, with no copy made
            // here.
            args[2] = members;

            // Result cast to List.
            List result = (List) m_privateObject.Invoke("AddMemberRangeToList", type, args);

            return result;
        }

        /// <summary>
        /// String-member list with a List callback.
        /// </summary>
        [Shadowing("AddMemberRangeToList@4")]
        public virtual List AddMemberRangeToList(string screenName, string listID, List<string> members, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(List<string>);
            type[3] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = members;
            args[3] = callback;

            // Four-entry lookup with List<string> in the third slot.
            List result = (List) m_privateObject.Invoke("AddMemberRangeToList", type, args);

            return result;
        }

        /// <summary>
        /// Numeric-id overload; same name and count as the string-list form, distinguished by
        /// List&lt;ulong&gt;.
        /// </summary>
        [Shadowing("AddMemberRangeToList@3")]
        public virtual List AddMemberRangeToList(string screenName, string listID, List<ulong> memberIDs )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            // Naming List<ulong> here steers the lookup away from the List<string> overload.
            type[2] = typeof(List<ulong>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberIDs;

            // Cast to List after the call.
            List result = (List) m_privateObject.Invoke("AddMemberRangeToList", type, args);

            return result;
        }

        /// <summary>
        /// ulong id list plus a List callback.
        /// </summary>
        [Shadowing("AddMemberRangeToList@4")]
        public virtual List AddMemberRangeToList(string screenName, string listID, List<ulong> memberIDs, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(List<ulong>);
            type[3] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberIDs;
            args[3] = callback;

            // The Type array pairs List<ulong> with the callback type to find this overload.
            List result = (List) m_privateObject.Invoke("AddMemberRangeToList", type, args);

            return result;
        }

        /// <summary>
        /// Three strings: screenName, listID, memberID.
        /// </summary>
        [Shadowing("DeleteMemberFromList@3")]
        public virtual List DeleteMemberFromList(string screenName, string listID, string memberID )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberID;

            // Cast to List.
            List result = (List) m_privateObject.Invoke("DeleteMemberFromList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback.
        /// </summary>
        [Shadowing("DeleteMemberFromList@4")]
        public virtual List DeleteMemberFromList(string screenName, string listID, string memberID, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(string);
            type[3] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = memberID;
            args[3] = callback;

            // Four-entry Type array selects this form.
            List result = (List) m_privateObject.Invoke("DeleteMemberFromList", type, args);

            return result;
        }

        /// <summary>
        /// Two strings, screen name and list id.
        /// </summary>
        [Shadowing("SubscribeToList@2")]
        public virtual List SubscribeToList(string screenName, string listID )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(string);

            args[0] = screenName;
            args[1] = listID;

            // Cast to List.
            List result = (List) m_privateObject.Invoke("SubscribeToList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback.
        /// </summary>
        [Shadowing("SubscribeToList@3")]
        public virtual List SubscribeToList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = callback;

            // Three-entry lookup.
            List result = (List) m_privateObject.Invoke("SubscribeToList", type, args);

            return result;
        }

        /// <summary>
        /// Two strings, screen name and list id.
        /// </summary>
        [Shadowing("UnsubscribeFromList@2")]
        public virtual List UnsubscribeFromList(string screenName, string listID )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(string);

            args[0] = screenName;
            args[1] = listID;

            // Cast to List.
            List result = (List) m_privateObject.Invoke("UnsubscribeFromList", type, args);

            return result;
        }

        /// <summary>
        /// Adds a List callback.
        /// </summary>
        [Shadowing("UnsubscribeFromList@3")]
        public virtual List UnsubscribeFromList(string screenName, string listID, Action<TwitterAsyncResponse<List>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(Action<TwitterAsyncResponse<List>>);

            args[0] = screenName;
            args[1] = listID;
            args[2] = callback;

            // Three-entry Type array ending in the callback type.
            List result = (List) m_privateObject.Invoke("UnsubscribeFromList", type, args);

            return result;
        }

        /// <summary>
        /// Not virtual, unlike most wrappers here; forwards a query string and a string dictionary
        /// and returns the string result.
        /// </summary>
        [Shadowing("ExecuteRaw@2")]
        public string ExecuteRaw(string queryString, Dictionary<string, string> parameters )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            // The slot names Dictionary<string, string> exactly, so a target parameter declared as
            // IDictionary would not match this lookup.
            type[1] = typeof(Dictionary<string, string>);

            args[0] = queryString;
            // The same dictionary instance is passed, so entries the target adds or removes are
            // visible to the caller afterwards.
            args[1] = parameters;

            // A non-string result throws InvalidCastException; null is returned as null.
            string result = (string) m_privateObject.Invoke("ExecuteRaw", type, args);

            return result;
        }

        /// <summary>
        /// Adds a callback whose payload is string.
        /// </summary>
        [Shadowing("ExecuteRaw@3")]
        public string ExecuteRaw(string queryString, Dictionary<string, string> parameters, Action<TwitterAsyncResponse<string>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(Dictionary<string, string>);
            type[2] = typeof(Action<TwitterAsyncResponse<string>>);

            args[0] = queryString;
            args[1] = parameters;
            args[2] = callback;

            // Three-entry Type array selects this overload.
            string result = (string) m_privateObject.Invoke("ExecuteRaw", type, args);

            return result;
        }

        /// <summary>
        /// Implements IDisposable for the accessor, so a using block around the accessor disposes
        /// the wrapped context itself, not a copy.
        /// </summary>
        [Shadowing("Dispose@0")]
        public void Dispose()
        {
            Type[] type = new Type[0];
            object[] args = new object[0];

            // The parameterless Dispose of the target is called; any return value is ignored.
            m_privateObject.Invoke("Dispose", type, args);
        }

        /// <summary>
        /// Reaches the one-argument Dispose overload, giving tests direct control of the disposing
        /// flag.
        /// </summary>
        [Shadowing("Dispose@1")]
        public virtual void Dispose(bool disposing )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(bool);

            args[0] = disposing;

            // Empty arrays select the parameterless overload and a single bool entry selects this
            // one.
            m_privateObject.Invoke("Dispose", type, args);
        }

        /// <summary>
        /// Read-only on this accessor: only a getter is wrapped.
        /// </summary>
        [Shadowing("UserName")]
        public string UserName
        {
            [Shadowing("get_UserName@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Property getters are methods named get_ followed by the property name, so they
                // are invoked like any other method with empty arrays.
                string value = (string) m_privateObject.Invoke("get_UserName", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-write wrapper; both directions go through the target's accessor methods, so any
        /// logic in them runs.
        /// </summary>
        [Shadowing("BaseUrl")]
        public string BaseUrl
        {
            [Shadowing("get_BaseUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Invoked on the wrapped context each time; nothing is cached in the accessor.
                string value = (string) m_privateObject.Invoke("get_BaseUrl", type, args);
                return value;
            }
            // The setter passes value as its single string argument to set_BaseUrl.
            [Shadowing("set_BaseUrl@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                // The setter's return value, if any, is ignored.
                m_privateObject.Invoke("set_BaseUrl", type, args);
            }
        }

        /// <summary>
        /// Read-write wrapper over the target's StreamingUserName accessors.
        /// </summary>
        [Shadowing("StreamingUserName")]
        public string StreamingUserName
        {
            [Shadowing("get_StreamingUserName@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_StreamingUserName", type, args);
                return value;
            }
            // Forwards value to set_StreamingUserName with a single string type entry.
            [Shadowing("set_StreamingUserName@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_StreamingUserName", type, args);
            }
        }

        /// <summary>
        /// Read-write wrapper over the target's StreamingPassword accessors.
        /// </summary>
        [Shadowing("StreamingPassword")]
        public string StreamingPassword
        {
            [Shadowing("get_StreamingPassword@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_StreamingPassword", type, args);
                return value;
            }
            // Forwards value to set_StreamingPassword.
            [Shadowing("set_StreamingPassword@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_StreamingPassword", type, args);
            }
        }

        /// <summary>
        /// Read-write wrapper over a TextWriter property.
        /// </summary>
        [Shadowing("Log")]
        public TextWriter Log
        {
            [Shadowing("get_Log@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The cast accepts any TextWriter subclass the target returns.
                TextWriter value = (TextWriter) m_privateObject.Invoke("get_Log", type, args);
                return value;
            }
            // The slot is typed TextWriter, so a StringWriter or other subclass passed by a test
            // still matches set_Log.
            [Shadowing("set_Log@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(TextWriter);

                args[0] = value;
                
                m_privateObject.Invoke("set_Log", type, args);
            }
        }

        /// <summary>
        /// SpecialName marks this as an event accessor method; tests call it directly to subscribe
        /// a handler on the wrapped context.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("add_UploadProgressChanged@1")]
        public void add_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            // The handler type must be EventHandler<TwitterProgressEventArgs> exactly for
            // add_UploadProgressChanged to be found.
            type[0] = typeof(EventHandler<TwitterProgressEventArgs>);

            args[0] = value;

            // Subscription happens on the wrapped object, so the handler fires for that context's
            // events.
            m_privateObject.Invoke("add_UploadProgressChanged", type, args);
        }

        /// <summary>
        /// Counterpart to add_UploadProgressChanged; unsubscribes through the target's remove_
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [Shadowing("remove_UploadProgressChanged@1")]
        public void remove_UploadProgressChanged(EventHandler<TwitterProgressEventArgs> value )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(EventHandler<TwitterProgressEventArgs>);

            args[0] = value;

            // Removing a handler uses the delegate passed in, so a test must pass an equal
            // delegate to the one it added.
            m_privateObject.Invoke("remove_UploadProgressChanged", type, args);
        }

        /// <summary>
        /// Read-write wrapper over the target's UserAgent accessors.
        /// </summary>
        [Shadowing("UserAgent")]
        public string UserAgent
        {
            [Shadowing("get_UserAgent@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_UserAgent", type, args);
                return value;
            }
            // Forwards value to set_UserAgent.
            [Shadowing("set_UserAgent@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_UserAgent", type, args);
            }
        }

        /// <summary>
        /// Read-write int wrapper.
        /// </summary>
        [Shadowing("ReadWriteTimeout")]
        public int ReadWriteTimeout
        {
            [Shadowing("get_ReadWriteTimeout@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The boxed result must be exactly an int to unbox; a null result throws
                // NullReferenceException.
                int value = (int) m_privateObject.Invoke("get_ReadWriteTimeout", type, args);
                return value;
            }
            // The int value is boxed into the argument array.
            [Shadowing("set_ReadWriteTimeout@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(int);

                args[0] = value;
                
                m_privateObject.Invoke("set_ReadWriteTimeout", type, args);
            }
        }

        /// <summary>
        /// Read-write int wrapper over the target's Timeout accessors.
        /// </summary>
        [Shadowing("Timeout")]
        public int Timeout
        {
            [Shadowing("get_Timeout@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the returned object with the same rules as ReadWriteTimeout.
                int value = (int) m_privateObject.Invoke("get_Timeout", type, args);
                return value;
            }
            // Forwards value to set_Timeout.
            [Shadowing("set_Timeout@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(int);

                args[0] = value;
                
                m_privateObject.Invoke("set_Timeout", type, args);
            }
        }

        /// <summary>
        /// Read-write wrapper typed as the authorizer interface.
        /// </summary>
        [Shadowing("AuthorizedClient")]
        public ITwitterAuthorizer AuthorizedClient
        {
            [Shadowing("get_AuthorizedClient@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The cast accepts any object that implements ITwitterAuthorizer.
                ITwitterAuthorizer value = (ITwitterAuthorizer) m_privateObject.Invoke("get_AuthorizedClient", type, args);
                return value;
            }
            // The slot is typed as the interface, so any implementation, including a test double,
            // matches set_AuthorizedClient.
            [Shadowing("set_AuthorizedClient@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(ITwitterAuthorizer);

                args[0] = value;
                
                m_privateObject.Invoke("set_AuthorizedClient", type, args);
            }
        }

        /// <summary>
        /// Read-only wrapper; only get_LastUrl is reached.
        /// </summary>
        [Shadowing("LastUrl")]
        public string LastUrl
        {
            [Shadowing("get_LastUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_LastUrl", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable property; each read calls the target's getter again.
        /// </summary>
        [Shadowing("Account")]
        public TwitterQueryable<Account> Account
        {
            [Shadowing("get_Account@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Comparing two reads by reference tests the target's getter, since this wrapper
                // keeps nothing.
                TwitterQueryable<Account> value = (TwitterQueryable<Account>) m_privateObject.Invoke("get_Account", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Blocks.
        /// </summary>
        [Shadowing("Blocks")]
        public TwitterQueryable<Blocks> Blocks
        {
            [Shadowing("get_Blocks@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Blocks> value = (TwitterQueryable<Blocks>) m_privateObject.Invoke("get_Blocks", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over DirectMessage.
        /// </summary>
        [Shadowing("DirectMessage")]
        public TwitterQueryable<DirectMessage> DirectMessage
        {
            [Shadowing("get_DirectMessage@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<DirectMessage> value = (TwitterQueryable<DirectMessage>) m_privateObject.Invoke("get_DirectMessage", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Favorites.
        /// </summary>
        [Shadowing("Favorites")]
        public TwitterQueryable<Favorites> Favorites
        {
            [Shadowing("get_Favorites@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Favorites> value = (TwitterQueryable<Favorites>) m_privateObject.Invoke("get_Favorites", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Friendship.
        /// </summary>
        [Shadowing("Friendship")]
        public TwitterQueryable<Friendship> Friendship
        {
            [Shadowing("get_Friendship@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Friendship> value = (TwitterQueryable<Friendship>) m_privateObject.Invoke("get_Friendship", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Geo.
        /// </summary>
        [Shadowing("Geo")]
        public TwitterQueryable<Geo> Geo
        {
            [Shadowing("get_Geo@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Geo> value = (TwitterQueryable<Geo>) m_privateObject.Invoke("get_Geo", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Legal.
        /// </summary>
        [Shadowing("Legal")]
        public TwitterQueryable<Legal> Legal
        {
            [Shadowing("get_Legal@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Legal> value = (TwitterQueryable<Legal>) m_privateObject.Invoke("get_Legal", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over the LinqToTwitter List type.
        /// </summary>
        [Shadowing("List")]
        public TwitterQueryable<List> List
        {
            [Shadowing("get_List@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to TwitterQueryable<List>.
                TwitterQueryable<List> value = (TwitterQueryable<List>) m_privateObject.Invoke("get_List", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Raw, exposed under the name RawQuery on both sides.
        /// </summary>
        [Shadowing("RawQuery")]
        public TwitterQueryable<Raw> RawQuery
        {
            [Shadowing("get_RawQuery@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The getter name used is get_RawQuery, matching the property name rather than the
                // element type.
                TwitterQueryable<Raw> value = (TwitterQueryable<Raw>) m_privateObject.Invoke("get_RawQuery", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over SavedSearch.
        /// </summary>
        [Shadowing("SavedSearch")]
        public TwitterQueryable<SavedSearch> SavedSearch
        {
            [Shadowing("get_SavedSearch@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<SavedSearch> value = (TwitterQueryable<SavedSearch>) m_privateObject.Invoke("get_SavedSearch", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over SocialGraph.
        /// </summary>
        [Shadowing("SocialGraph")]
        public TwitterQueryable<SocialGraph> SocialGraph
        {
            [Shadowing("get_SocialGraph@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<SocialGraph> value = (TwitterQueryable<SocialGraph>) m_privateObject.Invoke("get_SocialGraph", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Search.
        /// </summary>
        [Shadowing("Search")]
        public TwitterQueryable<Search> Search
        {
            [Shadowing("get_Search@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Search> value = (TwitterQueryable<Search>) m_privateObject.Invoke("get_Search", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Status.
        /// </summary>
        [Shadowing("Status")]
        public TwitterQueryable<Status> Status
        {
            [Shadowing("get_Status@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Status> value = (TwitterQueryable<Status>) m_privateObject.Invoke("get_Status", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over Streaming.
        /// </summary>
        [Shadowing("Streaming")]
        public TwitterQueryable<Streaming> Streaming
        {
            [Shadowing("get_Streaming@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<Streaming> value = (TwitterQueryable<Streaming>) m_privateObject.Invoke("get_Streaming", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable whose element type is Trend although the property is named Trends.
        /// </summary>
        [Shadowing("Trends")]
        public TwitterQueryable<Trend> Trends
        {
            [Shadowing("get_Trends@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to TwitterQueryable<Trend>.
                TwitterQueryable<Trend> value = (TwitterQueryable<Trend>) m_privateObject.Invoke("get_Trends", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over User.
        /// </summary>
        [Shadowing("User")]
        public TwitterQueryable<User> User
        {
            [Shadowing("get_User@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<User> value = (TwitterQueryable<User>) m_privateObject.Invoke("get_User", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only queryable over UserStream.
        /// </summary>
        [Shadowing("UserStream")]
        public TwitterQueryable<UserStream> UserStream
        {
            [Shadowing("get_UserStream@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Cast to the closed TwitterQueryable type.
                TwitterQueryable<UserStream> value = (TwitterQueryable<UserStream>) m_privateObject.Invoke("get_UserStream", type, args);
                return value;
            }
        }

        /// <summary>
        /// Forwards a header name and returns the int the target computes from it.
        /// </summary>
        [Shadowing("GetResponseHeaderAsInt@1")]
        public int GetResponseHeaderAsInt(string responseHeader )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = responseHeader;

            // The target's result is unboxed to int; a null return throws NullReferenceException.
            int result = (int) m_privateObject.Invoke("GetResponseHeaderAsInt", type, args);

            return result;
        }

        /// <summary>
        /// Read-only dictionary of response headers.
        /// </summary>
        [Shadowing("ResponseHeaders")]
        public Dictionary<string, string> ResponseHeaders
        {
            [Shadowing("get_ResponseHeaders@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The dictionary instance returned by the target is handed to the caller without
                // copying.
                Dictionary<string, string> value = (Dictionary<string, string>) m_privateObject.Invoke("get_ResponseHeaders", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int; each read unboxes the target's current value.
        /// </summary>
        [Shadowing("RateLimitCurrent")]
        public int RateLimitCurrent
        {
            [Shadowing("get_RateLimitCurrent@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxing requires a boxed int.
                int value = (int) m_privateObject.Invoke("get_RateLimitCurrent", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("RateLimitRemaining")]
        public int RateLimitRemaining
        {
            [Shadowing("get_RateLimitRemaining@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_RateLimitRemaining", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("RateLimitReset")]
        public int RateLimitReset
        {
            [Shadowing("get_RateLimitReset@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_RateLimitReset", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("RetryAfter")]
        public int RetryAfter
        {
            [Shadowing("get_RetryAfter@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_RetryAfter", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("FeatureRateLimitCurrent")]
        public int FeatureRateLimitCurrent
        {
            [Shadowing("get_FeatureRateLimitCurrent@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_FeatureRateLimitCurrent", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("FeatureRateLimitRemaining")]
        public int FeatureRateLimitRemaining
        {
            [Shadowing("get_FeatureRateLimitRemaining@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_FeatureRateLimitRemaining", type, args);
                return value;
            }
        }

        /// <summary>
        /// Read-only int fetched on every access.
        /// </summary>
        [Shadowing("FeatureRateLimitReset")]
        public int FeatureRateLimitReset
        {
            [Shadowing("get_FeatureRateLimitReset@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Unboxed from the target's result.
                int value = (int) m_privateObject.Invoke("get_FeatureRateLimitReset", type, args);
                return value;
            }
        }

        /// <summary>
        /// Static generic wrapper: calls the target's static generic GetRequestParameters through
        /// the shared PrivateType, so no context instance is needed.
        /// </summary>
        [Shadowing("GetRequestParameters@2")]
        public static Dictionary<string, string> GetRequestParameters<T>(Expression expression, IRequestProcessor<T> reqProc )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(Expression);
            // The lookup needs the parameter type as the method definition declares it, which is
            // IRequestProcessor closed over the method's own type parameter rather than over T; it
            // is built by reading that parameter from the definition. GetMethod throws
            // AmbiguousMatchException if the type declares more than one method with this name,
            // and returns null if it declares none.
            type[1] = typeof(IRequestProcessor<>).MakeGenericType(m_privateType.ReferencedType.GetMethod("GetRequestParameters", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetGenericArguments()[0]);

            args[0] = expression;
            // The caller's processor is passed as is; it must implement IRequestProcessor<T> for
            // the type argument supplied below.
            args[1] = reqProc;

            // The trailing Type array supplies T as the generic argument, turning the matched
            // definition into a callable method; for T = Status it calls
            // GetRequestParameters<Status>.
            Dictionary<string, string> result = (Dictionary<string, string>) m_privateType.InvokeStatic("GetRequestParameters", type, args, new Type[]{typeof(T)});
            return result;
        }

        /// <summary>
        /// Instance generic wrapper: calls CreateRequestProcessor on the wrapped context with T as
        /// its type argument.
        /// </summary>
        [Shadowing("CreateRequestProcessor@1")]
        public IRequestProcessor<T> CreateRequestProcessor<T>(Expression expression )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(Expression);

            args[0] = expression;

            // The result is kept as object first so it can be wrapped before the final cast.
            object result = m_privateObject.Invoke("CreateRequestProcessor", type, args, new Type[]{typeof(T)});
            // The declared result type is IRequestProcessor<T>, and the following check is made on
            // that type, not on the runtime type of the result.
            Type resultType = typeof(IRequestProcessor<T>);
            // The wrapping step is taken only when the declared result type derives from
            // BaseShadow.
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                // Looks up the result type's public static AttachShadow by name to wrap the raw
                // object in an accessor.
                var mi = resultType.GetMethod("AttachShadow");
                var resultPrv = new object[1];
                resultPrv[0] = result;

                // A null target is passed because AttachShadow is static; the array carries the
                // raw result as its single argument.
                result = mi.Invoke(null, resultPrv);
            }
            // The final cast throws InvalidCastException if the object does not implement
            // IRequestProcessor<T>.
            return (IRequestProcessor<T>) result;
        }

        /// <summary>
        /// Simplest status overload: one string, result cast to Status.
        /// </summary>
        [Shadowing("UpdateStatus@1")]
        public virtual Status UpdateStatus(string status )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = status;

            // Invoked on the wrapped context; a null result passes through.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Status text plus a Status callback; it shares its attribute text with the (string,
        /// string) overload below.
        /// </summary>
        [Shadowing("UpdateStatus@2")]
        public virtual Status UpdateStatus(string status, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            // Naming the Action type here selects this overload over the one whose second
            // parameter is a string.
            type[1] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Status text plus a reply-to id; a C# call passing the literal null as the second
        /// argument is ambiguous between this overload and the callback one and does not compile.
        /// </summary>
        [Shadowing("UpdateStatus@2")]
        public virtual Status UpdateStatus(string status, string inReplyToStatusID )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            // Two string entries distinguish this lookup from the callback form.
            type[1] = typeof(string);

            args[0] = status;
            args[1] = inReplyToStatusID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Text, reply-to id and callback, in that order.
        /// </summary>
        [Shadowing("UpdateStatus@3")]
        public virtual Status UpdateStatus(string status, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = inReplyToStatusID;
            args[2] = callback;

            // Three-entry Type array ending in the callback type.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates are decimal, so a test must write literals like 37.78m; double values do not
        /// convert implicitly.
        /// </summary>
        [Shadowing("UpdateStatus@3")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            // Both coordinate slots are typeof(decimal), so only a target overload declaring
            // decimal coordinates is matched.
            type[2] = typeof(decimal);

            args[0] = status;
            args[1] = latitude;
            // The decimals are boxed into the argument array.
            args[2] = longitude;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates plus a Status callback; shares its attribute text with the coordinate
        /// overloads that end in bool or string.
        /// </summary>
        [Shadowing("UpdateStatus@4")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            // The fourth entry being the Action type separates this from the bool and placeID
            // variants of the same length.
            type[3] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates plus a displayCoordinates flag as the fourth parameter.
        /// </summary>
        [Shadowing("UpdateStatus@4")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            // typeof(bool) in the fourth slot selects this over the placeID variant, which has
            // string there.
            type[3] = typeof(bool);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = displayCoordinates;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, flag and callback.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(bool);
            // Five entries ending in the callback type.
            type[4] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = displayCoordinates;
            args[4] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, flag and reply-to id; shares its attribute text with other five-argument
        /// forms.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, string inReplyToStatusID )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(bool);
            // A string in the fifth slot, after bool, separates this from the callback variant of
            // the same length.
            type[4] = typeof(string);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = displayCoordinates;
            args[4] = inReplyToStatusID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, flag, reply-to id and callback.
        /// </summary>
        [Shadowing("UpdateStatus@6")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(bool);
            type[4] = typeof(string);
            // Six entries in total, matching the target's signature position by position.
            type[5] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = displayCoordinates;
            args[4] = inReplyToStatusID;
            args[5] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates followed by a place id string; compare the overload that has bool in this
        /// position.
        /// </summary>
        [Shadowing("UpdateStatus@4")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            // string here, not bool, selects the place id form.
            type[3] = typeof(string);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, place id and callback.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            // Fifth entry is the callback type.
            type[4] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, place id and reply-to id; the last two are both strings, so their order
        /// matters.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, string inReplyToStatusID )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            // Two consecutive string entries: place id first, reply-to id second.
            type[4] = typeof(string);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = inReplyToStatusID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, place id, reply-to id and callback.
        /// </summary>
        [Shadowing("UpdateStatus@6")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            type[4] = typeof(string);
            // Six entries ending in the callback type.
            type[5] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = inReplyToStatusID;
            args[5] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, place id and display flag; the flag follows the place id here, the reverse
        /// of the order-sensitive forms above that put bool before string.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            // bool in the fifth slot selects this over the reply-to form, which has string there.
            type[4] = typeof(bool);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = displayCoordinates;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Coordinates, place id, flag and callback.
        /// </summary>
        [Shadowing("UpdateStatus@6")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            type[4] = typeof(bool);
            // Six entries; the last is the callback type.
            type[5] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = displayCoordinates;
            args[5] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Place id and flag without coordinates: string, string, bool.
        /// </summary>
        [Shadowing("UpdateStatus@3")]
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            // The bool third slot separates this from the three-argument form that ends in a
            // callback.
            type[2] = typeof(bool);

            args[0] = status;
            args[1] = placeID;
            args[2] = displayCoordinates;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Place id, flag and callback.
        /// </summary>
        [Shadowing("UpdateStatus@4")]
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(bool);
            // Four entries ending in the callback type.
            type[3] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = placeID;
            args[2] = displayCoordinates;
            args[3] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Place id, flag and reply-to id, without coordinates.
        /// </summary>
        [Shadowing("UpdateStatus@4")]
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, string inReplyToStatusID )
        {
            Type[] type = new Type[4];
            object[] args = new object[4];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(bool);
            // The trailing string separates this from the four-argument callback form.
            type[3] = typeof(string);

            args[0] = status;
            args[1] = placeID;
            args[2] = displayCoordinates;
            args[3] = inReplyToStatusID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Place id, flag, reply-to id and callback.
        /// </summary>
        [Shadowing("UpdateStatus@5")]
        public virtual Status UpdateStatus(string status, string placeID, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[5];
            object[] args = new object[5];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(bool);
            type[3] = typeof(string);
            // Five entries ending in the callback type.
            type[4] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = placeID;
            args[2] = displayCoordinates;
            args[3] = inReplyToStatusID;
            args[4] = callback;

            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// Full non-callback form: text, coordinates, place id, flag and reply-to id.
        /// </summary>
        [Shadowing("UpdateStatus@6")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, string inReplyToStatusID )
        {
            Type[] type = new Type[6];
            object[] args = new object[6];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            type[4] = typeof(bool);
            // The Type array mirrors the parameter list exactly; reordering any entry would fail
            // to find the method at run time.
            type[5] = typeof(string);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = displayCoordinates;
            args[5] = inReplyToStatusID;

            // Cast to Status.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// The longest form: all six values plus a Status callback.
        /// </summary>
        [Shadowing("UpdateStatus@7")]
        public virtual Status UpdateStatus(string status, decimal latitude, decimal longitude, string placeID, bool displayCoordinates, string inReplyToStatusID, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[7];
            object[] args = new object[7];

            type[0] = typeof(string);
            type[1] = typeof(decimal);
            type[2] = typeof(decimal);
            type[3] = typeof(string);
            type[4] = typeof(bool);
            type[5] = typeof(string);
            // Seven entries, the last being the callback type.
            type[6] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = status;
            args[1] = latitude;
            args[2] = longitude;
            args[3] = placeID;
            args[4] = displayCoordinates;
            args[5] = inReplyToStatusID;
            args[6] = callback;

            // Cast to Status after the reflective call.
            Status result = (Status) m_privateObject.Invoke("UpdateStatus", type, args);

            return result;
        }

        /// <summary>
        /// One string id; result cast to Status.
        /// </summary>
        [Shadowing("DestroyStatus@1")]
        public virtual Status DestroyStatus(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // A null result passes through the cast.
            Status result = (Status) m_privateObject.Invoke("DestroyStatus", type, args);

            return result;
        }

        /// <summary>
        /// Id plus a Status callback.
        /// </summary>
        [Shadowing("DestroyStatus@2")]
        public virtual Status DestroyStatus(string id, Action<TwitterAsyncResponse<Status>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<Status>>);

            args[0] = id;
            args[1] = callback;

            // Two-entry lookup with the Action type second.
            Status result = (Status) m_privateObject.Invoke("DestroyStatus", type, args);

            return result;
        }

        /// <summary>
        /// Recipient and text, both strings, so their order alone maps them.
        /// </summary>
        [Shadowing("NewDirectMessage@2")]
        public virtual DirectMessage NewDirectMessage(string user, string text )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(string);

            args[0] = user;
            args[1] = text;

            // Cast to DirectMessage.
            DirectMessage result = (DirectMessage) m_privateObject.Invoke("NewDirectMessage", type, args);

            return result;
        }

        /// <summary>
        /// Recipient, text and a DirectMessage callback.
        /// </summary>
        [Shadowing("NewDirectMessage@3")]
        public virtual DirectMessage NewDirectMessage(string user, string text, Action<TwitterAsyncResponse<DirectMessage>> callback )
        {
            Type[] type = new Type[3];
            object[] args = new object[3];

            type[0] = typeof(string);
            type[1] = typeof(string);
            type[2] = typeof(Action<TwitterAsyncResponse<DirectMessage>>);

            args[0] = user;
            args[1] = text;
            args[2] = callback;

            // Three-entry lookup ending in the callback type.
            DirectMessage result = (DirectMessage) m_privateObject.Invoke("NewDirectMessage", type, args);

            return result;
        }

        /// <summary>
        /// One string id; result cast to DirectMessage.
        /// </summary>
        [Shadowing("DestroyDirectMessage@1")]
        public virtual DirectMessage DestroyDirectMessage(string id )
        {
            Type[] type = new Type[1];
            object[] args = new object[1];

            type[0] = typeof(string);

            args[0] = id;

            // A null result passes through the cast.
            DirectMessage result = (DirectMessage) m_privateObject.Invoke("DestroyDirectMessage", type, args);

            return result;
        }

        /// <summary>
        /// Id plus a DirectMessage callback.
        /// </summary>
        [Shadowing("DestroyDirectMessage@2")]
        public virtual DirectMessage DestroyDirectMessage(string id, Action<TwitterAsyncResponse<DirectMessage>> callback )
        {
            Type[] type = new Type[2];
            object[] args = new object[2];

            type[0] = typeof(string);
            type[1] = typeof(Action<TwitterAsyncResponse<DirectMessage>>);

            args[0] = id;
            args[1] = callback;

            // Two-entry lookup with the Action type second.
            DirectMessage result = (DirectMessage) m_privateObject.Invoke("DestroyDirectMessage", type, args);

            return result;
        }

        /// <summary>
        /// Read-write string wrapper over the target's SearchUrl accessors.
        /// </summary>
        [Shadowing("SearchUrl")]
        public string SearchUrl
        {
            [Shadowing("get_SearchUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_SearchUrl", type, args);
                return value;
            }
            // Forwards value to set_SearchUrl.
            [Shadowing("set_SearchUrl@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_SearchUrl", type, args);
            }
        }

        /// <summary>
        /// Read-write string wrapper over the target's StreamingUrl accessors.
        /// </summary>
        [Shadowing("StreamingUrl")]
        public string StreamingUrl
        {
            [Shadowing("get_StreamingUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_StreamingUrl", type, args);
                return value;
            }
            // Forwards value to set_StreamingUrl.
            [Shadowing("set_StreamingUrl@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_StreamingUrl", type, args);
            }
        }

        /// <summary>
        /// Read-write string wrapper over the target's UserStreamUrl accessors.
        /// </summary>
        [Shadowing("UserStreamUrl")]
        public string UserStreamUrl
        {
            [Shadowing("get_UserStreamUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_UserStreamUrl", type, args);
                return value;
            }
            // Forwards value to set_UserStreamUrl.
            [Shadowing("set_UserStreamUrl@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_UserStreamUrl", type, args);
            }
        }

        /// <summary>
        /// Read-write string wrapper over the target's SiteStreamUrl accessors.
        /// </summary>
        [Shadowing("SiteStreamUrl")]
        public string SiteStreamUrl
        {
            [Shadowing("get_SiteStreamUrl@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // Fetched from the target on every read.
                string value = (string) m_privateObject.Invoke("get_SiteStreamUrl", type, args);
                return value;
            }
            // Forwards value to set_SiteStreamUrl.
            [Shadowing("set_SiteStreamUrl@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(string);

                args[0] = value;
                
                m_privateObject.Invoke("set_SiteStreamUrl", type, args);
            }
        }

        /// <summary>
        /// Read-write wrapper typed as the executor interface, so a test can swap in its own
        /// implementation on the wrapped context.
        /// </summary>
        [Shadowing("TwitterExecutor")]
        public ITwitterExecute TwitterExecutor
        {
            [Shadowing("get_TwitterExecutor@0")]
            get
            {
                Type[] type = new Type[0];
                object[] args = new object[0];

                // The cast accepts any ITwitterExecute implementation.
                ITwitterExecute value = (ITwitterExecute) m_privateObject.Invoke("get_TwitterExecutor", type, args);
                return value;
            }
            // The slot names the interface type, so any implementation passed in matches
            // set_TwitterExecutor.
            [Shadowing("set_TwitterExecutor@1")]
            set
            {
                Type[] type = new Type[1];
                object[] args = new object[1];

                type[0] = typeof(ITwitterExecute);

                args[0] = value;
                
                m_privateObject.Invoke("set_TwitterExecutor", type, args);
            }
        }

        /// <summary>
        ///Gets or sets the baseUrl value.
        ///</summary>
        [Shadowing("baseUrl")]
        public string baseUrl
        {
            // Reads the field directly by name, with no accessor method involved; the lookup is
            // case-sensitive, which keeps it apart from the BaseUrl property.
            get
            {
                // GetField returns object, so the value is cast to string; null passes through.
                return (string) m_privateObject.GetField("baseUrl");
            }
            // Writes the field directly, so any code in the BaseUrl property's setter does not
            // run.
            set
            {
                // A value assigned here is stored on the wrapped context itself.
                m_privateObject.SetField("baseUrl", value);
            }
        }

        /// <summary>
        /// Static read of a field on the shadowed type; no accessor instance is needed.
        /// </summary>
        [Shadowing("XRateLimitLimitKey")]
        public static string XRateLimitLimitKey
        {
            get
            {
                // Read through the shared PrivateType, which the static constructor has prepared.
                return (string) m_privateType.GetStaticField("XRateLimitLimitKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("XRateLimitRemainingKey")]
        public static string XRateLimitRemainingKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("XRateLimitRemainingKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("XRateLimitResetKey")]
        public static string XRateLimitResetKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("XRateLimitResetKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("RetryAfterKey")]
        public static string RetryAfterKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("RetryAfterKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("XFeatureRateLimitLimitKey")]
        public static string XFeatureRateLimitLimitKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("XFeatureRateLimitLimitKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("XFeatureRateLimitRemainingKey")]
        public static string XFeatureRateLimitRemainingKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("XFeatureRateLimitRemainingKey");
            }
        }

        /// <summary>
        /// Static read, needing no instance.
        /// </summary>
        [Shadowing("XFeatureRateLimitResetKey")]
        public static string XFeatureRateLimitResetKey
        {
            get
            {
                // Cast to string from the field's value.
                return (string) m_privateType.GetStaticField("XFeatureRateLimitResetKey");
            }
        }

        #endregion
    }
}
