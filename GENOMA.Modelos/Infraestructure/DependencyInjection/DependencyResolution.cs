/*
 * Maps an interface type to a concrete type, then creates new instances of the concrete type
 * through reflection.
 */
using System;
using System.Collections.Generic;
namespace GENOMA.Modelos.Infraestructure.DependencyInjection {
    public static class DependencyResolution {
        private static Dictionary<Type, Type> dicDependencyTypes = new Dictionary<Type, Type>();
        public static void RegisterDependency<I, T>() {
            dicDependencyTypes.Add(typeof(I), typeof(T));
        }

        public static T Resolve<T>(params object[] args) {
            // Throws KeyNotFoundException when T was never registered. args must match a
            // constructor of the mapped type.
            return (T)Activator.CreateInstance(dicDependencyTypes[typeof(T)], args);
        }
    }
}
