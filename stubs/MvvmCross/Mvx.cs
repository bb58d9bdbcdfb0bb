// Stand-in for MvvmCross (not served here): the service locator and its IoC container. The app's start-up registers
// its services through it; construction injects the public constructor whose parameters can all be resolved.

using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>
        /// Created here when the type loads, unlike MvvmCross, where IoCProvider stays null until
        /// the platform's setup initializes the container.
        /// </summary>
        public static IMvxIoCProvider IoCProvider { get; } = new MvxIoCProvider();
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;

        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;

        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;

        bool CanResolve<T>() where T : class;

        T Resolve<T>() where T : class;

        bool TryResolve<T>([MaybeNullWhen(false)] out T resolved) where T : class;

        T IoCConstruct<T>() where T : class;

        object IoCConstruct(Type type);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly ConcurrentDictionary<Type, Func<object>> _resolvers = new ConcurrentDictionary<Type, Func<object>>();

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            _resolvers[typeof(TInterface)] = () => theObject;
        }

        /// <summary>
        /// Registers a singleton that is constructed on its first resolution.
        /// </summary>
        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
        {
            Lazy<TInterface> singleton = new Lazy<TInterface>(theConstructor);
            _resolvers[typeof(TInterface)] = () => singleton.Value;
        }

        /// <summary>
        /// Registers a type of which every resolution constructs a new instance.
        /// </summary>
        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
        {
            _resolvers[typeof(TFrom)] = () => IoCConstruct(typeof(TTo));
        }

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
        {
            RegisterSingleton<TInterface>(() => (TType)IoCConstruct(typeof(TType)));
        }

        public bool CanResolve<T>() where T : class
        {
            return _resolvers.ContainsKey(typeof(T));
        }

        public T Resolve<T>() where T : class
        {
            return (T)Resolve(typeof(T));
        }

        public bool TryResolve<T>([MaybeNullWhen(false)] out T resolved) where T : class
        {
            resolved = _resolvers.TryGetValue(typeof(T), out Func<object>? resolver) ? (T)resolver() : null;
            return resolved != null;
        }

        public T IoCConstruct<T>() where T : class
        {
            return (T)IoCConstruct(typeof(T));
        }

        public object IoCConstruct(Type type)
        {
            ConstructorInfo constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => _resolvers.ContainsKey(p.ParameterType)))
                ?? throw new InvalidOperationException($"{type.FullName} has no public constructor whose parameters can all be resolved.");

            return constructor.Invoke(constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray());
        }

        private object Resolve(Type type)
        {
            if (!_resolvers.TryGetValue(type, out Func<object>? resolver))
            {
                // An unregistered type throws InvalidOperationException here, where MvvmCross
                // throws its MvxIoCResolveException.
                throw new InvalidOperationException($"{type.FullName} is not registered.");
            }

            return resolver();
        }
    }
}
