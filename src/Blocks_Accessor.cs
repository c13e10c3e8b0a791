/*
 * Lets tests call the non-public members of types in the LinqToTwitter assembly through MSTest's
 * reflection helpers. Each accessor class has a static constructor that loads its target type once
 * into a PrivateType. Static members call through that PrivateType. Instance members need
 * AttachShadow (or the constructor) first, which wraps an existing target object in a
 * PrivateObject that BaseShadow keeps as m_privateObject. Every member builds matching arrays of
 * parameter types and arguments, invokes the hidden member by name, and casts the object that
 * comes back to its declared type.
 */
namespace LinqToTwitter
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Gives tests read and write access to the hidden properties of a block-list object. Nothing
    /// is cached, so each read reaches the live value on the target, and each write changes the
    /// target at once.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.Blocks")]
    public class Blocks_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static Blocks_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.Blocks");
        }
        
        public Blocks_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return Blocks_Accessor.m_privateType;
            }
        }
        
        public static Blocks_Accessor AttachShadow(object target)
        {
            return new Blocks_Accessor(new PrivateObject(target, Blocks_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("Type")]
        public BlockingType Type
        {
            [ShadowingAttribute("get_Type@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // The boxed value returned by the hidden getter is unboxed to BlockingType here.
    return ((BlockingType)(this.m_privateObject.Invoke("get_Type", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Type@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(BlockingType);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Type", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("ID")]
        public string ID
        {
            [ShadowingAttribute("get_ID@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_ID", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_ID@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_ID", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("UserID")]
        public ulong UserID
        {
            [ShadowingAttribute("get_UserID@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Unboxing needs the boxed value to be exactly a ulong (or a same-sized enum), so a target
    // property declared as another integer type would make this throw InvalidCastException.
    return ((ulong)(this.m_privateObject.Invoke("get_UserID", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_UserID@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(ulong);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_UserID", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("ScreenName")]
        public string ScreenName
        {
            [ShadowingAttribute("get_ScreenName@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_ScreenName", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_ScreenName@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_ScreenName", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("Page")]
        public int Page
        {
            [ShadowingAttribute("get_Page@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Same unboxing rule as UserID: the target's getter has to return a boxed int.
    return ((int)(this.m_privateObject.Invoke("get_Page", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Page@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(int);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Page", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("IDs")]
        public System.Collections.Generic.List<string> IDs
        {
            [ShadowingAttribute("get_IDs@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // The cast copies nothing; whatever list reference the target getter returns is handed back
    // unchanged.
    return ((System.Collections.Generic.List<string>)(this.m_privateObject.Invoke("get_IDs", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_IDs@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(System.Collections.Generic.List<string>);
    arguments[0] = ((object)(value));
    // Passing null is allowed by the cast and reaches the hidden setter as null; what happens then
    // depends on the target.
    this.m_privateObject.Invoke("set_IDs", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("User")]
        public User User
        {
            [ShadowingAttribute("get_User@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Returns the User object held by the target; the accessor does not wrap it in another
    // accessor.
    return ((User)(this.m_privateObject.Invoke("get_User", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_User@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(User);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_User", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("Users")]
        public System.Collections.Generic.List<User> Users
        {
            [ShadowingAttribute("get_Users@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((System.Collections.Generic.List<User>)(this.m_privateObject.Invoke("get_Users", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Users@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(System.Collections.Generic.List<User>);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Users", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("NoBlock")]
        public TwitterHashResponse NoBlock
        {
            [ShadowingAttribute("get_NoBlock@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Reads the hash-style response held on the target, the same TwitterHashResponse type the
    // query exception accessor exposes as Response.
    return ((TwitterHashResponse)(this.m_privateObject.Invoke("get_NoBlock", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_NoBlock@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(TwitterHashResponse);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_NoBlock", parameterTypes, arguments);
}
        }
    }
}
