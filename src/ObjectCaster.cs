using System;
using System.Linq;
using System.Reflection;

namespace Rubenhak.Utils
{
    /// <summary>
    /// Casts an object to an interface that it matches only by member names and signatures.
    /// </summary>
    public class ObjectCaster<T> : DispatchProxy
    {
        private object target;

        /// <summary>
        /// Returns a T whose members run obj's public members of the same name and parameter types.
        /// </summary>
        public static T As(object obj)
        {
            T proxy = Create<T, ObjectCaster<T>>();
            ((ObjectCaster<T>)(object)proxy).target = obj;
            return proxy;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            Type[] types = targetMethod.GetParameters().Select(p => p.ParameterType).ToArray();
            return target.GetType().GetMethod(targetMethod.Name, types).Invoke(target, args);
        }
    }
}
