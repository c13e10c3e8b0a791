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
    
    
    [ShadowingAttribute("LinqToTwitter.TwitterExtensions")]
    public class TwitterExtensions_Accessor : BaseShadow
    {
        
        /// <summary>
        /// Shared by every call in this class and set once by the static constructor before any
        /// member runs, so InvokeStatic and AttachShadow never see it unset.
        /// </summary>
        protected static PrivateType m_privateType;

        static TwitterExtensions_Accessor()
        {
            // Loads the target by assembly display name and full type name; if either cannot be
            // resolved the static constructor throws, and every later use of this class fails with
            // a TypeInitializationException.
            m_privateType = new PrivateType("LinqToTwitter, Version=2.0.20.0, Culture=neutral, PublicKeyToken=null", "LinqToTwitter.TwitterExtensions");
        }
        
        /// <summary>
        /// Takes a PrivateObject already bound to a target instance; the base constructor keeps it
        /// as m_privateObject, which all instance members of accessors invoke through.
        /// </summary>
        public TwitterExtensions_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Exposes the loaded PrivateType so a test can make its own reflective static calls
        /// against the same target type.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return TwitterExtensions_Accessor.m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing object so its hidden members can be reached through this accessor; the
        /// PrivateObject is tied to this class's PrivateType, so member lookups are made on that
        /// type.
        /// </summary>
        public static TwitterExtensions_Accessor AttachShadow(object target)
        {
            return new TwitterExtensions_Accessor(new PrivateObject(target, TwitterExtensions_Accessor.m_privateType));
        }
        
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<Streaming> StreamingCallback(System.Linq.IQueryable<Streaming> streaming, System.Action<StreamContent> callback)
        {
            // Both arrays are positional: slot 0 of parameterTypes describes slot 0 of arguments.
            // The declared types, not the argument values, pick the overload, which matters
            // because two StreamingCallback methods with the same name and count are shadowed
            // here.
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            parameterTypes[0] = typeof(System.Linq.IQueryable<Streaming>);
            parameterTypes[1] = typeof(System.Action<StreamContent>);
            arguments[0] = ((object)(streaming));
            arguments[1] = ((object)(callback));
            // A null result passes through the cast as null, while a result that is not an
            // IQueryable<Streaming> throws InvalidCastException.
            return ((System.Linq.IQueryable<Streaming>)(TwitterExtensions_Accessor.m_privateType.InvokeStatic("StreamingCallback", parameterTypes, arguments)));
        }
        
        [ShadowingAttribute("StreamingCallback@2")]
        public static System.Linq.IQueryable<UserStream> StreamingCallback(System.Linq.IQueryable<UserStream> streaming, System.Action<StreamContent> callback)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            // Only this entry differs from the Streaming overload, and it is what steers
            // InvokeStatic to the other target method; the arguments alone could not tell them
            // apart when streaming is null, since null carries no runtime type.
            parameterTypes[0] = typeof(System.Linq.IQueryable<UserStream>);
            parameterTypes[1] = typeof(System.Action<StreamContent>);
            arguments[0] = ((object)(streaming));
            arguments[1] = ((object)(callback));
            return ((System.Linq.IQueryable<UserStream>)(TwitterExtensions_Accessor.m_privateType.InvokeStatic("StreamingCallback", parameterTypes, arguments)));
        }
        
        /// <summary>
        /// Generic form: besides the parameter types, the caller's T must be supplied as a type
        /// argument so the target's generic method is closed before it is invoked.
        /// </summary>
        [ShadowingAttribute("AsyncCallback@2")]
        public static System.Linq.IQueryable<T> AsyncCallback<T>(System.Linq.IQueryable<T> queryType, System.Action<System.Collections.Generic.IEnumerable<T>> callback)
        {
            System.Type[] parameterTypes = new System.Type[2];
            object[] arguments = new object[2];
            // InvokeStatic matches a generic method by its own open parameter types, so they are
            // built from the target method's type parameter.
            System.Type targetT = TwitterExtensions_Accessor.m_privateType.ReferencedType.GetMethod("AsyncCallback").GetGenericArguments()[0];
            parameterTypes[0] = typeof(System.Linq.IQueryable<>).MakeGenericType(targetT);
            parameterTypes[1] = typeof(System.Action<>).MakeGenericType(typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(targetT));
            arguments[0] = ((object)(queryType));
            arguments[1] = ((object)(callback));
            // One slot for the target's single type parameter; for example, with T = Streaming
            // this holds typeof(Streaming), so the target runs as AsyncCallback<Streaming>.
            System.Type[] typeArguments = new System.Type[1];
            typeArguments[0] = typeof(T);
            // Uses the InvokeStatic overload that takes type arguments; the three-argument form
            // used above could not close a generic method.
            object result = TwitterExtensions_Accessor.m_privateType.InvokeStatic("AsyncCallback", parameterTypes, arguments, typeArguments);
            System.Type resultType = typeof(System.Linq.IQueryable<T>);
            if (resultType.IsSubclassOf(typeof(BaseShadow)))
            {
                System.Reflection.MethodInfo attachShadow = resultType.GetMethod("AttachShadow");
                object[] attachArguments = new object[1];
                attachArguments[0] = result;
                result = attachShadow.Invoke(null, attachArguments);
            }
            return ((System.Linq.IQueryable<T>)(result));
        }
    }
}
