// Stand-in for the Ninject package, which the NuGet registry here does not serve. It holds only the
// members this project calls: a module binds an interface to a class, a kernel loads its modules,
// and Get<T> creates a new instance of the class bound to T on every call (no scopes).
using System;
using System.Collections.Generic;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel
    {
        T Get<T>();
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Type> _bindings = new Dictionary<Type, Type>();

        public StandardKernel(params NinjectModule[] modules)
        {
            foreach (var module in modules)
            {
                module.Load();
                foreach (var binding in module.Bindings)
                {
                    _bindings[binding.Key] = binding.Value;
                }
            }
        }

        public T Get<T>()
        {
            if (!_bindings.TryGetValue(typeof(T), out var implementation))
            {
                throw new ActivationException("No binding is available for " + typeof(T).FullName);
            }
            return (T)Activator.CreateInstance(implementation);
        }
    }

    public class ActivationException : Exception
    {
        public ActivationException(string message) : base(message)
        {
        }
    }
}

namespace Ninject.Modules
{
    public abstract class NinjectModule
    {
        internal readonly Dictionary<Type, Type> Bindings = new Dictionary<Type, Type>();

        public abstract void Load();

        public BindingTo<T> Bind<T>()
        {
            return new BindingTo<T>(Bindings);
        }
    }

    public class BindingTo<T>
    {
        private readonly Dictionary<Type, Type> _bindings;

        internal BindingTo(Dictionary<Type, Type> bindings)
        {
            _bindings = bindings;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            _bindings[typeof(T)] = typeof(TImplementation);
        }
    }
}
