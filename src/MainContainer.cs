using System;
using System.Collections.Generic;
using System.Linq;
using Unity;
using Unity.Resolution;

namespace HostPreview.DI.Container
{
    /// <summary>
    ///     Contains the Implementation of the IContainer interface
    ///     Class used for Register Services, Controllers, Managers
    /// </summary>
    public abstract class MainContainer : IContainer
    {
        /// <summary>
        ///     Setup the Container
        /// </summary>
        public void SetupContainer()
        {
            // A new container is created on every call, so instances resolved from the previous
            // one are not reused.
            Container = new UnityContainer();
            RegisterContainer();
        }

        /// <summary>
        /// Uses the given container as is and does not register any types into it, unlike the
        /// parameterless overload.
        /// </summary>
        public void SetupContainer(IUnityContainer container)
        {
            Container = container;
        }

        /// <summary>
        ///     Get an injected property given its Type
        /// </summary>
        public T GetInstance<T>() => Container != null ? Container.Resolve<T>() : default(T);

        /// <summary>
        ///     Get an injected property given its Type and a parameter
        /// </summary>
        public T GetInstance<T>(string parameterName, object parameterValue)
            => Container != null ? Container.Resolve<T>(new ParameterOverride(parameterName, parameterValue)) : default(T);

        /// <summary>
        ///     Get an injected property given its Type and a parameter
        /// </summary>
        public T GetInstance<T>(IDictionary<string, object> parametersList)
        {
            // A null dictionary returns the default value even when a container exists; an empty
            // one resolves with no overrides.
            if (parametersList == null) return default(T);
            // Each key becomes a constructor parameter override matched by name, with the
            // dictionary value as its value.
            var parameters = parametersList.Keys
                .Select(param => new ParameterOverride(param, parametersList[param])).ToArray();
            // Without a container the default of T is returned, which is null for interfaces and
            // classes.
            return Container != null ? Container.Resolve<T>(parameters) : default(T);
        }

        /// <summary>
        ///     The Container used be the application
        /// </summary>
        public IUnityContainer Container { get; set; }

        /// <summary>
        ///     Register all the types
        /// </summary>
        public abstract void RegisterContainer();
    }
}
