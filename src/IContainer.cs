using Unity;

namespace HostPreview.DI.Container
{
    /// <summary>
    /// Lets callers resolve instances without depending on the concrete container class.
    /// </summary>
    public interface IContainer
    {
        /// <summary>
        ///     Setup the Container
        /// </summary>
        void SetupContainer();

        /// <summary>
        /// Implementations may skip type registration here, so the supplied container must already
        /// hold the needed types.
        /// </summary>
        void SetupContainer(IUnityContainer container);

        /// <summary>
        ///     Get an injected property given its Type
        /// </summary>
        T GetInstance<T>();

        /// <summary>
        ///     Get an injected property given its Type
        /// </summary>
        T GetInstance<T>(string parameterName, object parameterValue);

        /// <summary>
        ///     Returns an instance for the given type
        /// </summary>
        T GetInstance<T>(System.Collections.Generic.IDictionary<string, object> parametersList);
    }
}
