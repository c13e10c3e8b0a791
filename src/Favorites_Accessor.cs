/*
 * Lets tests read and write the hidden Type, ID and Page properties of a favourites object through
 * MSTest reflection, in addition to the members it inherits from Status_Accessor. It resolves its
 * own target type once in the static constructor. It hides the base's type field and ShadowedType,
 * so code declared in this class binds against the favourites type. AttachShadow wraps an existing
 * object, and each property then invokes the hidden getter or setter by name on the wrapped
 * PrivateObject.
 */
namespace LinqToTwitter
{
[Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Favorites")]
public class Favorites_Accessor : Status_Accessor
{
    #region Static Constructor
    /// <summary>
    /// The new modifier hides the inherited field: members declared in this class read this one,
    /// while inherited members still read the base field.
    /// </summary>
    protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

    static Favorites_Accessor()
    {
        m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Favorites");
    }
    #endregion
    #region Shadow Constructors
    /// <summary>
    /// The PrivateObject is handed straight to the Status_Accessor constructor; this class keeps no
    /// instance state of its own.
    /// </summary>
    public Favorites_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
            base(a)
    {
    }
    #endregion
    #region Shadow Properties
    public static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
    {
        get
        {
            return m_privateType;
        }
    }
    #endregion
    #region Shadow Methods
    public static global::LinqToTwitter.Favorites_Accessor AttachShadow(object a)
    {
        // Wraps with the favourites type rather than the base type, so Type, ID and Page are
        // looked up on the favourites class.
        return new global::LinqToTwitter.Favorites_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
    }
    #endregion
    #region Shadow Properties
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Type")]
    public global::LinqToTwitter.FavoritesType Type
    {
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Type@0")]
        get
        {
            global::System.Type[] a = new global::System.Type[0];
            object[] b = new object[0];
            // The (object) cast changes nothing, since Invoke already returns object; the outer
            // cast unboxes to the enum and throws if the getter returns null.
            return (global::LinqToTwitter.FavoritesType)(object) m_privateObject.Invoke("get_Type", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Type@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(global::LinqToTwitter.FavoritesType);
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
            return (string)(object) m_privateObject.Invoke("get_ID", a, b);
        }
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_ID@1")]
        set
        {
            global::System.Type[] a = new global::System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(string);
            // A string needs no boxing, so value is stored directly, and null is stored as a null
            // element of a one-element array.
            b[0] = value;
            m_privateObject.Invoke("set_ID", a, b);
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
            // Unboxes to int; a boxed value of any other type throws InvalidCastException.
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
    #endregion
}
}
