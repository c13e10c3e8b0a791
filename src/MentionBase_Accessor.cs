namespace LinqToTwitter
{
    using LinqToTwitter;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;
    
    
    [ShadowingAttribute("LinqToTwitter.MentionBase")]
    public class MentionBase_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Static and resolved once; ProcessMentions uses it directly, so it works without any
        /// attached instance.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static MentionBase_Accessor()
        {
            // Throws during type initialization if the assembly or type cannot be found, which
            // makes every member of this accessor unusable.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.MentionBase");
        }
        
        public MentionBase_Accessor(PrivateObject value) : 
                base(value)
        {
        }
        
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        public static MentionBase_Accessor AttachShadow(object value)
        {
            return new MentionBase_Accessor(new PrivateObject(value, m_privateType));
        }
        
        [ShadowingAttribute("SetStartEndValues@1")]
        public void SetStartEndValues(XElement element)
        {
            // One XElement parameter type selects the matching SetStartEndValues overload on the
            // wrapped object; the element is passed through unchanged.
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(XElement);
            args[0] = element;
            m_privateObject.Invoke("SetStartEndValues", types, args);
        }
        
        [ShadowingAttribute("ProcessMentions@5")]
        public static IEnumerable<TMention> ProcessMentions<TMention>(XElement entities, string collectionName, string elementName, bool requiresStart, Func<XElement, TMention> createMention)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            types[0] = typeof(XElement);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(bool);
            // Builds Func<XElement, T> from the open type parameter of the target's
            // ProcessMentions so the lookup matches its generic definition; the caller's TMention
            // is supplied separately through typeArgs.
            types[4] = typeof(Func<,>).MakeGenericType(typeof(XElement), m_privateType.ReferencedType.GetMethod("ProcessMentions", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetGenericArguments()[0]);
            args[0] = entities;
            args[1] = collectionName;
            args[2] = elementName;
            args[3] = requiresStart;
            // Passed as is, so the delegate's return type must match the TMention used to close
            // the method.
            args[4] = createMention;
            Type[] typeArgs = new Type[1];
            typeArgs[0] = typeof(TMention);
            // typeArgs closes the generic method with the caller's TMention before it is invoked;
            // the five args keep the order of types.
            object result = m_privateType.InvokeStatic("ProcessMentions", types, args, typeArgs);
            // The result is wrapped with AttachShadow only when the declared return type derives
            // from BaseShadow; otherwise the raw sequence is cast and returned.
            if ((typeof(IEnumerable<TMention>).IsSubclassOf(typeof(BaseShadow)) == true))
            {
                MethodInfo info = typeof(IEnumerable<TMention>).GetMethod("AttachShadow");
                object[] parameters = new object[1];
                parameters[0] = ((object)(result));
                result = ((object)(info.Invoke(null, parameters)));
            }
            return ((IEnumerable<TMention>)(result));
        }
        
        [ShadowingAttribute("Start")]
        public int Start
        {
            [ShadowingAttribute("get_Start@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                // Unboxes the boxed return value; a return type other than int throws
                // InvalidCastException.
                return ((int)(m_privateObject.Invoke("get_Start", types, args)));
            }
            [ShadowingAttribute("set_Start@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                m_privateObject.Invoke("set_Start", types, args);
            }
        }
        
        [ShadowingAttribute("End")]
        public int End
        {
            [ShadowingAttribute("get_End@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((int)(m_privateObject.Invoke("get_End", types, args)));
            }
            [ShadowingAttribute("set_End@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(int);
                args[0] = value;
                // The int set here reaches the wrapped object directly; no range check is made in
                // this accessor.
                m_privateObject.Invoke("set_End", types, args);
            }
        }
    }
}
