/*
 * Lets tests read and set the PercentComplete property of a TwitterProgressEventArgs instance. It
 * does this by invoking the get_PercentComplete and set_PercentComplete accessor methods by name
 * through the wrapped PrivateObject. There is no parameterless constructor, so an instance must
 * come from AttachShadow or a PrivateObject passed to the constructor before PercentComplete is
 * used.
 */
namespace LinqToTwitter
{
    
    
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.TwitterProgressEventArgs")]
    public class TwitterProgressEventArgs_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        static TwitterProgressEventArgs_Accessor()
        {
            TwitterProgressEventArgs_Accessor.m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterProgressEventArgs");
        }
        
        public TwitterProgressEventArgs_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a)
        {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static TwitterProgressEventArgs_Accessor AttachShadow(object a)
        {
            return new TwitterProgressEventArgs_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, TwitterProgressEventArgs_Accessor.m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"PercentComplete")]
        public int PercentComplete
        {
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"get_PercentComplete@0")]
            get
            {
                // The empty type array selects the getter that takes no parameters. The object it
                // returns is then unboxed to int, so a non-int result throws InvalidCastException.
                System.Type[] privateInvoker_get_PercentComplete_Types = new System.Type[0];
                object[] privateInvoker_get_PercentComplete_Values = new object[0];
                return ((int)(m_privateObject.Invoke("get_PercentComplete", privateInvoker_get_PercentComplete_Types, privateInvoker_get_PercentComplete_Values)));
            }
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute(@"set_PercentComplete@1")]
            set
            {
                System.Type[] privateInvoker_set_PercentComplete_Types = new System.Type[1];
                object[] privateInvoker_set_PercentComplete_Values = new object[1];
                // typeof(int) makes the lookup match a setter whose single parameter is an int,
                // and value is boxed into the argument array at the same position.
                privateInvoker_set_PercentComplete_Types[0] = typeof(int);
                privateInvoker_set_PercentComplete_Values[0] = value;
                // The setter's return value is discarded, since a property setter yields nothing
                // to pass back.
                m_privateObject.Invoke("set_PercentComplete", privateInvoker_set_PercentComplete_Types, privateInvoker_set_PercentComplete_Values);
            }
        }
    }
}
