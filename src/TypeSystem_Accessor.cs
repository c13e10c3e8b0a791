/*
 * Exposes two hidden static helpers that each take a Type and return a Type, so tests can call
 * them directly. Both calls go through the cached PrivateType, and the returned Type is passed
 * back without further handling.
 */
namespace LinqToTwitter
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Accessor for testing private/protected members of TypeSystem
    /// This allows for testing from outside the same assembly.
    /// </summary>
    [ShadowingAttribute("LinqToTwitter.TypeSystem")]
    public class TypeSystem_Accessor : BaseShadow
    {
        #region Fields
        /// <summary>
        /// Private type leveraged for performance
        /// </summary>
        protected static PrivateType m_privateType;
        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to cache metadata
        /// </summary>
        static TypeSystem_Accessor()
        {
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TypeSystem");
        }
            
        /// <summary>
        /// Constructor to initialize shadow object
        /// </summary>
        public TypeSystem_Accessor(PrivateObject obj) : 
                base(obj)
        {
        }

        #endregion

        #region External Properties
        /// <summary>
        /// Gets underlying type for static members
        /// </summary>
        public static new PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region External Methods
        /// <summary>
        /// Attaches shadow to existing object
        /// </summary>
        public static new TypeSystem_Accessor AttachShadow(object instance)
        {
            // Only wraps an instance; both helpers here are static and work without one.
            return new TypeSystem_Accessor(new PrivateObject(instance,  m_privateType));
        }

        [ShadowingAttribute("GetElementType@1")]
        public static Type GetElementType(Type seqType)
        {
            Type[] paramTypes = {typeof(System.Type)};
            object[] paramValues = {seqType};
            // A null return passes the reference cast unchanged, so callers must check for null
            // themselves.
            return (Type)m_privateType.InvokeStatic("GetElementType", paramTypes, paramValues);
        }
        
        [ShadowingAttribute("FindIEnumerable@1")]
        public static Type FindIEnumerable(Type seqType)
        {
            // typeof(System.Type) in this array selects the single-Type overload, so a null
            // seqType still binds.
            Type[] paramTypes = {typeof(System.Type)};
            object[] paramValues = {seqType};
            return (Type)m_privateType.InvokeStatic("FindIEnumerable", paramTypes, paramValues);
        }

        #endregion
    }
}
