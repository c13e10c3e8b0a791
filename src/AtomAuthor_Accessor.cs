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
    /// Reads and writes the Name and URI strings of the hidden author type, using the same
    /// get_/set_ calls as the other property accessors.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.AtomAuthor")]
    public class AtomAuthor_Accessor : BaseShadow
    {
        
        protected static PrivateType m_privateType;

        static AtomAuthor_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.AtomAuthor");
        }
        
        public AtomAuthor_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return AtomAuthor_Accessor.m_privateType;
            }
        }
        
        public static AtomAuthor_Accessor AttachShadow(object target)
        {
            // Binds the wrapped object to this class's PrivateType, so Name and URI are looked up
            // on the author type.
            return new AtomAuthor_Accessor(new PrivateObject(target, AtomAuthor_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    return ((string)(this.m_privateObject.Invoke("get_Name", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_Name@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_Name", parameterTypes, arguments);
}
        }
        
        [ShadowingAttribute("URI")]
        public string URI
        {
            [ShadowingAttribute("get_URI@0")]
get
{
    System.Type[] parameterTypes = new System.Type[0];
    object[] arguments = new object[0];
    // Comes back as a plain string; the accessor does not parse or check it as a URI.
    return ((string)(this.m_privateObject.Invoke("get_URI", parameterTypes, arguments)));
}
            [ShadowingAttribute("set_URI@1")]
set
{
    System.Type[] parameterTypes = new System.Type[1];
    object[] arguments = new object[1];
    parameterTypes[0] = typeof(string);
    arguments[0] = ((object)(value));
    this.m_privateObject.Invoke("set_URI", parameterTypes, arguments);
}
        }
    }
}
