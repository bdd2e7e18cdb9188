/*
 * Checks ContainerManager against Unity. Setup registers each service as one shared instance, and
 * a second setup replaces those instances. Pipe registration applies to one message type. A
 * caller's own container is used as given, and resolving without a container yields null. Named
 * overrides fill the chosen constructor parameters while the rest still come from the container.
 */
using System.Collections.Generic;
using HostPreview.AppServices.Exception;
using HostPreview.AppServices.Localization;
using HostPreview.AppServices.Log;
using HostPreview.AppServices.PrintCapabilities;
using HostPreview.Common.Services;
using HostPreview.Common.Services.Interfaces;
using HostPreview.DI.Container;
using HostPreview.Model.Managers.Image;
using Unity;
using Xunit;

namespace HostPreview.Tests
{
    /// <summary>
    /// Sets the container up as callers do and resolves the host's services and managers from it.
    /// </summary>
    public class ContainerManagerTests
    {
        [Fact]
        public void SetupContainerRegistersEachServiceAsOneSharedInstance()
        {
            var container = ContainerManager.Instance;
            container.SetupContainer();
            AssertShared<ILoggerService, LoggerService>(container);
            AssertShared<INamedPipesService<object>, NamedPipesService<object>>(container);
            AssertShared<ILocalizationService, LocalizationService>(container);
            AssertShared<ITuringService, TuringService>(container);
            AssertShared<IRenderingService, RenderingService>(container);
            AssertShared<IExceptionService, ExceptionService>(container);
            AssertShared<IPrintCapabilities, PrintCapabilities>(container);
            AssertShared<IImageManager, ImageManager>(container);

            // Setting up again on the same manager is expected to register fresh instances, so a
            // logger taken before the second setup differs from one taken after it.
            var logger = container.GetInstance<ILoggerService>();
            container.SetupContainer();
            Assert.NotSame(logger, container.GetInstance<ILoggerService>());
        }

        [Fact]
        public void RegisterContainerOfTRegistersThePipeServiceForThatMessageTypeOnly()
        {
            // A fresh manager on an empty Unity container, so only what RegisterContainer adds can
            // resolve.
            var container = new ContainerManager();
            container.SetupContainer(new UnityContainer());
            container.RegisterContainer<string>();
            Assert.IsType<NamedPipesService<string>>(container.GetInstance<INamedPipesService<string>>());
            // Registration is closed over string only, so the object variant stays unregistered
            // and Unity throws.
            Assert.Throws<ResolutionFailedException>(() => container.GetInstance<INamedPipesService<object>>());
        }

        [Fact]
        public void SetupContainerWithACallersContainerRegistersNothing()
        {
            var unity = new UnityContainer();
            // A null logger is acceptable here because the page is registered as a ready instance
            // and Unity never builds it.
            var page = new TitledPage("Cover", null);
            unity.RegisterInstance(page);
            var container = new ContainerManager();
            container.SetupContainer(unity);
            Assert.Same(page, container.GetInstance<TitledPage>());
            // Passing a container skips the default registrations, so the logger is unknown to it.
            Assert.Throws<ResolutionFailedException>(() => container.GetInstance<ILoggerService>());
        }

        [Fact]
        public void GetInstanceWithoutAContainerReturnsNull()
        {
            var container = new ContainerManager();
            // With no container set, each GetInstance overload returns null instead of throwing.
            Assert.Null(container.GetInstance<ILoggerService>());
            Assert.Null(container.GetInstance<TitledPage>("title", "Cover"));
            Assert.Null(container.GetInstance<TitledPage>(new Dictionary<string, object>()));
        }

        [Fact]
        public void GetInstanceOverridesConstructorParametersByName()
        {
            var container = new ContainerManager();
            container.SetupContainer();
            var shared = container.GetInstance<ILoggerService>();

            var page = container.GetInstance<TitledPage>("title", "Cover");
            Assert.Equal("Cover", page.Title);
            // Only title is overridden, so logger is still the container's shared instance.
            Assert.Same(shared, page.Logger);

            var logger = new LoggerService();
            page = container.GetInstance<TitledPage>(new Dictionary<string, object> { ["title"] = "Back", ["logger"] = logger });
            Assert.Equal("Back", page.Title);
            Assert.Same(logger, page.Logger);

            // A null override dictionary yields null, while an empty one resolves as if no
            // overrides were given.
            Assert.Null(container.GetInstance<TitledPage>((IDictionary<string, object>)null));
            Assert.Same(shared, container.GetInstance<ILoggerService>(new Dictionary<string, object>()));
        }

        private static void AssertShared<TInterface, TClass>(IContainer container) where TInterface : class
        {
            // Checks the resolved class and that a second resolve returns the very same object.
            var first = container.GetInstance<TInterface>();
            Assert.IsType<TClass>(first);
            Assert.Same(first, container.GetInstance<TInterface>());
        }
    }
}
