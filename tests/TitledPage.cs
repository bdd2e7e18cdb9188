using HostPreview.AppServices.Log;

namespace HostPreview.Tests
{
    /// <summary>
    /// A caller's class whose constructor takes a plain value and a service from the container.
    /// </summary>
    public class TitledPage
    {
        public TitledPage(string title, ILoggerService logger)
        {
            Title = title;
            Logger = logger;
        }

        public string Title { get; }

        public ILoggerService Logger { get; }
    }
}
