/*
 * Lets tests create and inspect the library's status type through MSTest's reflection helpers. The
 * static constructor loads the hidden type once into m_privateType. CreateStatus uses that shared
 * PrivateType to run the static factory on an XML element, while each instance property goes
 * through the PrivateObject wrapped by the constructor or AttachShadow. Each getter passes empty
 * type and argument arrays to its get_ method, and each setter passes one declared parameter type
 * and one boxed value to its set_ method. Results come back as object and are cast to the declared
 * type, so a type mismatch shows up only as a cast exception when the test runs. RetweetCount and
 * Retweeted are write-only, take object, and unwrap any accessor passed to them.
 */
namespace LinqToTwitter
{
[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Status")]
public class Status_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
{
    #region Static Constructor
    /// <summary>
    /// Shared by every Status_Accessor. It is set only in the static constructor, which the runtime
    /// runs once before the first static or instance use of the class.
    /// </summary>
    protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

    static Status_Accessor()
    {
        // If the named assembly or type cannot be loaded, the static constructor throws. Every
        // later use of this class then fails with a TypeInitializationException for the rest of
        // the run.
        m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Status");
    }
    #endregion
    #region Shadow Constructors
    /// <summary>
    /// Takes a PrivateObject built elsewhere. The base class stores it as m_privateObject, and
    /// every instance property below reads or writes through it.
    /// </summary>
    public Status_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
            base(a)
    {
    }
    #endregion
    #region Shadow Properties
    /// <summary>
    /// Exposes the same PrivateType this accessor uses, so a test can reach static members of the
    /// hidden type that are not wrapped here.
    /// </summary>
    public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    #endregion
    #region Shadow Methods
    /// <summary>
    /// Use this when a test already holds a status object. Pairing it with the shared PrivateType
    /// makes member lookups search the hidden status type, and later property reads and writes go
    /// through that wrapped object.
    /// </summary>
    public static global::LinqToTwitter.Status_Accessor AttachShadow(object a)
    {
        return new global::LinqToTwitter.Status_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
    }

    /// <summary>
    /// Runs the hidden static factory on the shared PrivateType, so no instance or AttachShadow
    /// call is needed first. The XML element is handed over as given, null included, and any
    /// handling of a missing or malformed element belongs to the hidden factory.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreateStatus@1")]
    public static global::LinqToTwitter.Status CreateStatus(global::System.Xml.Linq.XElement status)
    {
        // The Type array fixes which CreateStatus overload is chosen, here the one taking a single
        // XElement. The b array holds the argument at the same index, so the two arrays must stay
        // the same length and in the same order.
        global::System.Type[] a = new global::System.Type[1];
        object[] b = new object[1];
        a[0] = typeof(global::System.Xml.Linq.XElement);
        b[0] = status;
        // The extra cast to object does nothing before the cast to Status. A null result passes
        // through as null, while an object of another type throws InvalidCastException.
        return (global::LinqToTwitter.Status)(object) m_privateType.InvokeStatic("CreateStatus", a, b);
    }
    #endregion
    #region Shadow Properties
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
    public global::LinqToTwitter.StatusType Type
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Unboxing to the enum throws NullReferenceException if the hidden getter returns
            // null. No conversion from another enum type takes place.
            return (global::LinqToTwitter.StatusType)(object) m_privateObject.Invoke("get_Type", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // Invoke picks set_Type by name and this declared parameter type, not by the runtime
            // type of the boxed value.
            a[0] = typeof(global::LinqToTwitter.StatusType);
            b[0] = (object) value;
            m_privateObject.Invoke("set_Type", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ID")]
    public string ID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // A reference cast, so an unset identifier comes back as null instead of throwing.
            return (string)(object) m_privateObject.Invoke("get_ID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            // A null identifier goes into the argument array unchanged. Whether the hidden setter
            // accepts null is up to that setter.
            b[0] = value;
            m_privateObject.Invoke("set_ID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UserID")]
    public string UserID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_UserID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // UserID, ScreenName, StatusID, Text, Source and the reply fields below all use this
            // string pattern, so null passes through in both directions.
            return (string)(object) m_privateObject.Invoke("get_UserID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_UserID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_UserID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ScreenName")]
    public string ScreenName
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ScreenName@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_ScreenName", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ScreenName@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_ScreenName", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("SinceID")]
    public ulong SinceID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_SinceID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Unboxing requires the boxed value to be exactly a ulong. For example, a boxed 5UL
            // returns 5, but a boxed 5L or 5 throws InvalidCastException even though the number
            // fits, and null throws NullReferenceException.
            return (ulong)(object) m_privateObject.Invoke("get_SinceID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_SinceID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The parameter type given to Invoke is ulong, so the lookup targets a setter declared
            // with that type.
            a[0] = typeof(ulong);
            // The boxed value keeps its ulong type, so values above long.MaxValue, up to
            // 18446744073709551615, pass through without change.
            b[0] = (object) value;
            m_privateObject.Invoke("set_SinceID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MaxID")]
    public ulong MaxID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MaxID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Follows the same exact-type unboxing rule as SinceID: a boxed 0UL returns 0, and any
            // other boxed numeric type throws.
            return (ulong)(object) m_privateObject.Invoke("get_MaxID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_MaxID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(ulong);
            b[0] = (object) value;
            m_privateObject.Invoke("set_MaxID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Count")]
    public int Count
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Count@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Unboxes to int, so the hidden Count must return an int. No widening or narrowing
            // conversion happens on the way back, and a boxed long would throw.
            return (int)(object) m_privateObject.Invoke("get_Count", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Count@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = (object) value;
            m_privateObject.Invoke("set_Count", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Page")]
    public int Page
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Page@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // Page follows the Count pattern exactly: an int unboxed with no range check, so zero
            // or negative values reach the test as stored.
            return (int)(object) m_privateObject.Invoke("get_Page", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Page@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = (object) value;
            m_privateObject.Invoke("set_Page", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IncludeRetweets")]
    public bool IncludeRetweets
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IncludeRetweets@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // A bool getter cannot hand null to the test: if the hidden member returned null,
            // unboxing would throw NullReferenceException instead.
            return (bool)(object) m_privateObject.Invoke("get_IncludeRetweets", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IncludeRetweets@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            // The flag is boxed as bool and matched to a bool parameter. ExcludeReplies,
            // IncludeEntities, Truncated, Favorited, TrimUser and IncludeContributorDetails are
            // written the same way.
            m_privateObject.Invoke("set_IncludeRetweets", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExcludeReplies")]
    public bool ExcludeReplies
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ExcludeReplies@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (bool)(object) m_privateObject.Invoke("get_ExcludeReplies", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ExcludeReplies@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_ExcludeReplies", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IncludeEntities")]
    public bool IncludeEntities
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IncludeEntities@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (bool)(object) m_privateObject.Invoke("get_IncludeEntities", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IncludeEntities@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_IncludeEntities", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CreatedAt")]
    public System.DateTime CreatedAt
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_CreatedAt@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // The DateTime arrives boxed and is unboxed unchanged, Kind included, so the test sees
            // the stored value without any time-zone conversion.
            return (global::System.DateTime)(object) m_privateObject.Invoke("get_CreatedAt", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_CreatedAt@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::System.DateTime);
            // Boxing keeps the DateTime's Kind, so the value reaches set_CreatedAt exactly as the
            // test built it.
            b[0] = (object) value;
            m_privateObject.Invoke("set_CreatedAt", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("StatusID")]
    public string StatusID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_StatusID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_StatusID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_StatusID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_StatusID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Text")]
    public string Text
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Text@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // The text is returned as the hidden getter gives it, with no trimming or decoding in
            // this accessor.
            return (string)(object) m_privateObject.Invoke("get_Text", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Text@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_Text", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Source")]
    public string Source
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Source@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_Source", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Source@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_Source", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Truncated")]
    public bool Truncated
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Truncated@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (bool)(object) m_privateObject.Invoke("get_Truncated", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Truncated@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_Truncated", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToStatusID")]
    public string InReplyToStatusID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToStatusID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_InReplyToStatusID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToStatusID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_InReplyToStatusID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToUserID")]
    public string InReplyToUserID
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToUserID@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_InReplyToUserID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToUserID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_InReplyToUserID", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Favorited")]
    public bool Favorited
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Favorited@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (bool)(object) m_privateObject.Invoke("get_Favorited", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Favorited@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_Favorited", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InReplyToScreenName")]
    public string InReplyToScreenName
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InReplyToScreenName@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (string)(object) m_privateObject.Invoke("get_InReplyToScreenName", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InReplyToScreenName@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            b[0] = value;
            m_privateObject.Invoke("set_InReplyToScreenName", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("User")]
    public global::LinqToTwitter.User User
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_User@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // The cast is to the library's own User type, not to an accessor wrapper, so only the
            // public members of the returned object are reachable without another shadow.
            return (global::LinqToTwitter.User)(object) m_privateObject.Invoke("get_User", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_User@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.User);
            // The parameter is typed as User, so the value goes into the array as is, with none of
            // the accessor unwrapping that RetweetCount performs.
            b[0] = value;
            m_privateObject.Invoke("set_User", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Retweet")]
    public global::LinqToTwitter.Retweet Retweet
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Retweet@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // This returns whatever the hidden getter returns, so a status that was never
            // retweeted may yield null, depending on that getter.
            return (global::LinqToTwitter.Retweet)(object) m_privateObject.Invoke("get_Retweet", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Retweet@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Retweet);
            b[0] = value;
            m_privateObject.Invoke("set_Retweet", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Contributors")]
    public global::System.Collections.Generic.List<global::LinqToTwitter.Contributor> Contributors
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Contributors@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // This returns the list reference produced by get_Contributors, and no copy is made in
            // this accessor. A null list comes back as null.
            return (global::System.Collections.Generic.List<global::LinqToTwitter.Contributor>)(object) m_privateObject.Invoke("get_Contributors", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Contributors@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The closed generic List of Contributor is given as the parameter type, so the lookup
            // matches a setter declared with that exact type.
            a[0] = typeof(global::System.Collections.Generic.List<global::LinqToTwitter.Contributor>);
            b[0] = value;
            m_privateObject.Invoke("set_Contributors", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Geo")]
    public global::LinqToTwitter.Geo Geo
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Geo@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // This returns the library's Geo type directly. Coordinates, Place, Annotation and
            // Entities below follow the same pattern for their own types.
            return (global::LinqToTwitter.Geo)(object) m_privateObject.Invoke("get_Geo", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Geo@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Geo);
            b[0] = value;
            m_privateObject.Invoke("set_Geo", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Coordinates")]
    public global::LinqToTwitter.Coordinate Coordinates
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Coordinates@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (global::LinqToTwitter.Coordinate)(object) m_privateObject.Invoke("get_Coordinates", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Coordinates@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Coordinate);
            b[0] = value;
            // The argument is passed through untouched. A Coordinate accessor would not fit this
            // typed setter, because the property type is Coordinate itself.
            m_privateObject.Invoke("set_Coordinates", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Place")]
    public global::LinqToTwitter.Place Place
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Place@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (global::LinqToTwitter.Place)(object) m_privateObject.Invoke("get_Place", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Place@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Place);
            b[0] = value;
            m_privateObject.Invoke("set_Place", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Annotation")]
    public global::LinqToTwitter.Annotation Annotation
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Annotation@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (global::LinqToTwitter.Annotation)(object) m_privateObject.Invoke("get_Annotation", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Annotation@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Annotation);
            b[0] = value;
            // Annotation is set the same way, so a test can install an object it built itself and
            // read it back through the getter above.
            m_privateObject.Invoke("set_Annotation", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Entities")]
    public global::LinqToTwitter.Entities Entities
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Entities@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (global::LinqToTwitter.Entities)(object) m_privateObject.Invoke("get_Entities", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Entities@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.Entities);
            b[0] = value;
            m_privateObject.Invoke("set_Entities", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("TrimUser")]
    public bool TrimUser
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_TrimUser@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // TrimUser and IncludeContributorDetails are read like the other flags and throw if
            // the hidden getter returns null.
            return (bool)(object) m_privateObject.Invoke("get_TrimUser", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_TrimUser@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_TrimUser", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("IncludeContributorDetails")]
    public bool IncludeContributorDetails
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_IncludeContributorDetails@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            return (bool)(object) m_privateObject.Invoke("get_IncludeContributorDetails", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_IncludeContributorDetails@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(bool);
            b[0] = (object) value;
            m_privateObject.Invoke("set_IncludeContributorDetails", a, b);
        }
    }

    /// <summary>
    /// This property is write-only: only a setter is declared, so reading the value needs the
    /// wrapped PrivateObject directly. Its type is object, so any value, an accessor included, is
    /// accepted at compile time.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("RetweetCount")]
    public object RetweetCount
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_RetweetCount@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            // The lookup describes the parameter as object, which matches the object-typed value
            // this property accepts.
            a[0] = typeof(object);
            // If the value is a BaseShadow accessor, its Target, the object it wraps, is passed
            // instead, so a test may hand over either a real object or its shadow. Any other
            // value, null included, is passed unchanged. For example, a SavedSearch_Accessor given
            // here sends the SavedSearch it wraps.
            b[0] = ((object) (value as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) != null) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)value).Target : value;
            m_privateObject.Invoke("set_RetweetCount", a, b);
        }
    }

    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Retweeted")]
    public object Retweeted
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Retweeted@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(object);
            // This uses the same unwrapping as RetweetCount: a BaseShadow argument is replaced by
            // its Target before set_Retweeted is invoked, and other values pass through as they
            // are.
            b[0] = ((object) (value as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) != null) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)value).Target : value;
            m_privateObject.Invoke("set_Retweeted", a, b);
        }
    }
    #endregion
}
}
