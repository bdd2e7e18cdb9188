/*
 * Sets up the shared container and prints, for each host service, the class it resolves to and
 * whether two resolves return one instance. It then builds a PreviewPage for each command-line
 * argument, using that argument as the page's title.
 */
using System;
using HostPreview.AppServices.Exception;
using HostPreview.AppServices.Localization;
using HostPreview.AppServices.Log;
using HostPreview.AppServices.PrintCapabilities;
using HostPreview.Common.Services.Interfaces;
using HostPreview.DI.Container;
using HostPreview.Model.Managers.Image;

namespace HostPreview.Example
{
    /// <summary>
    /// Sets the container up, shows what each service resolves to, and resolves one page per argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var container = ContainerManager.Instance;
            // Registration has to happen before any of the resolves below.
            container.SetupContainer();

            Show<ILoggerService>(container);
            Show<INamedPipesService<object>>(container);
            Show<ILocalizationService>(container);
            Show<ITuringService>(container);
            Show<IRenderingService>(container);
            Show<IExceptionService>(container);
            Show<IPrintCapabilities>(container);
            Show<IImageManager>(container);

            foreach (var argument in args)
            {
                // The override name must match PreviewPage's constructor parameter name, so an
                // argument such as "Cover" becomes Title. The logger parameter is still filled
                // from the container.
                var page = container.GetInstance<PreviewPage>("title", argument);
                Console.WriteLine($"page '{page.Title}' logs to {page.Logger.GetType().Name}");
            }
        }

        private static void Show<T>(IContainer container) where T : class
        {
            var instance = container.GetInstance<T>();
            // Resolving a second time and comparing references separates a shared registration
            // from one that builds a new object on each call.
            var shared = ReferenceEquals(instance, container.GetInstance<T>()) ? "shared" : "not shared";
            Console.WriteLine($"{typeof(T).Name} -> {instance.GetType().Name} ({shared})");
        }
    }
}
