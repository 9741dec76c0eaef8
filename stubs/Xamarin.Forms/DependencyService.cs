// Stand-in for Xamarin.Forms.DependencyService and [assembly: Dependency]: finds the registered implementations.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType) { Implementor = implementorType; }
        public Type Implementor { get; }
    }

    public static class DependencyService
    {
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        /// <summary>
        /// Nothing checks that Forms.Init ran; Forms throws when Get comes first.
        /// </summary>
        public static T Get<T>() where T : class
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => a.GetCustomAttributes<DependencyAttribute>())
                .Select(d => d.Implementor).FirstOrDefault(typeof(T).IsAssignableFrom);
            if (type == null) return null;
            lock (instances)
            {
                if (!instances.TryGetValue(type, out var instance)) instances[type] = instance = Activator.CreateInstance(type);
                return (T)instance;
            }
        }
    }
}
