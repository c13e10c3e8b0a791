/*
 * Lets tests read and write the four integer counters of a Totals object through reflection. The
 * static PrivateType, resolved once, identifies Totals. AttachShadow wraps an existing instance,
 * and each property forwards to the real get_ or set_ method through the base shadow's
 * PrivateObject. With no parameterless constructor declared, a shadow exists only around an object
 * the test supplies. All four properties share one pattern: empty arrays for reads, and one int
 * type plus one boxed int for writes.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [Shadowing("LinqToTwitter.Totals")]
    public class Totals_Accessor : BaseShadow
    {
        
        // Fields
        protected static PrivateType m_privateType;
        
        // Static / Type initializer
        static Totals_Accessor()
        {
            // Resolved on first use of the accessor; the property forwarders below depend on it.
            m_privateType = new PrivateType(
                    "LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", 
                    "LinqToTwitter.Totals");
        }
        
        public Totals_Accessor(PrivateObject a) : 
                base(a)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The object passed in is the one read and written, so changes made through the shadow are
        /// visible on the original object.
        /// </summary>
        public static Totals_Accessor AttachShadow(object a)
        {
            return new Totals_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [Shadowing("Updates")]
        public int Updates
        {
            [Shadowing("get_Updates@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Invoke returns object, so the cast unboxes the boxed int returned by
                // get_Updates.
                return ((int)(m_privateObject.Invoke("get_Updates", argTypes0, args0)));
            }
            [Shadowing("set_Updates@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                // typeof(int) selects set_Updates(int); the value is boxed into args0 before the
                // reflective call.
                argTypes0[0] = typeof(int);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Updates", argTypes0, args0);
            }
        }
        
        [Shadowing("Friends")]
        public int Friends
        {
            [Shadowing("get_Friends@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Same unboxing cast as Updates.
                return ((int)(m_privateObject.Invoke("get_Friends", argTypes0, args0)));
            }
            [Shadowing("set_Friends@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(int);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Friends", argTypes0, args0);
            }
        }

        [Shadowing("Favorites")]
        public int Favorites
        {
            [Shadowing("get_Favorites@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Reads the counter through get_Favorites; an int getter always returns a boxed
                // value, so the unboxing cast has a value to work on.
                return ((int)(m_privateObject.Invoke("get_Favorites", argTypes0, args0)));
            }
            [Shadowing("set_Favorites@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(int);
                args0[0] = ((object)(value));
                m_privateObject.Invoke("set_Favorites", argTypes0, args0);
            }
        }
        
        [Shadowing("Followers")]
        public int Followers
        {
            [Shadowing("get_Followers@0")]
            get
            {
                Type[] argTypes0 = new Type[0];
                object[] args0 = new object[0];
                // Empty type and argument arrays select the parameterless get_Followers.
                return ((int)(m_privateObject.Invoke("get_Followers", argTypes0, args0)));
            }
            [Shadowing("set_Followers@1")]
            set
            {
                Type[] argTypes0 = new Type[1];
                object[] args0 = new object[1];
                argTypes0[0] = typeof(int);
                args0[0] = ((object)(value));
                // Forwards the boxed int to set_Followers; the accessor adds no range checks, so
                // any int, including negatives, reaches the real setter.
                m_privateObject.Invoke("set_Followers", argTypes0, args0);
            }
        }
    }
}
