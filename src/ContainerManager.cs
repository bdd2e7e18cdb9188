/*
 * Registers the application's services and image manager in Unity behind one shared instance. The
 * base SetupContainer() creates a new UnityContainer and then calls RegisterContainer.
 * SetupContainer(IUnityContainer) only stores the container, so RegisterContainer<T> must then be
 * called. Every mapping uses a container-controlled lifetime, giving one instance per container.
 */
using HostPreview.AppServices.Exception;
using HostPreview.AppServices.Localization;
using HostPreview.AppServices.Log;
using HostPreview.AppServices.PrintCapabilities;
using HostPreview.Common.Services;
using HostPreview.Common.Services.Interfaces;
using HostPreview.Model.Managers.Image;
using Unity;
using Unity.Lifetime;

namespace HostPreview.DI.Container
{
    public class ContainerManager : MainContainer
    {
        /// <summary>
        /// Built when the type initializes; SetupContainer must run before any GetInstance call
        /// returns anything but default.
        /// </summary>
        private static readonly IContainer SInstance = new ContainerManager();
        public static IContainer Instance => SInstance;

        /// <summary>
        /// T sets the named-pipes service's generic argument; Container must already be set, or
        /// these calls fail.
        /// </summary>
        public void RegisterContainer<T>()
        {
            RegisterServices<T>();
            RegisterManagers();
        }

        /// <summary>
        /// The parameterless path registers the pipes service as INamedPipesService&lt;object&gt;.
        /// </summary>
        public override void RegisterContainer() => RegisterContainer<object>();

        #region Internal Methods

        #region Register Services

        private void RegisterServices<T>()
        {
            Container.RegisterType<ILoggerService, LoggerService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<INamedPipesService<T>, NamedPipesService<T>>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ILocalizationService, LocalizationService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ITuringService, TuringService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IRenderingService, RenderingService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IExceptionService, ExceptionService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IPrintCapabilities, PrintCapabilities>(new ContainerControlledLifetimeManager());
        }

        #endregion

        #region Register Managers

        private void RegisterManagers()
        {
            Container.RegisterType<IImageManager, ImageManager>(new ContainerControlledLifetimeManager());
        }

        #endregion

        #endregion
    }
}
