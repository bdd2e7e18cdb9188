using HostPreview.AppServices.Log;

namespace HostPreview.Example
{
    /// <summary>
    /// A caller's page: the title is given at resolve time, the logger comes from the container.
    /// </summary>
    public class PreviewPage
    {
        public PreviewPage(string title, ILoggerService logger)
        {
            Title = title;
            Logger = logger;
        }

        public string Title { get; }

        public ILoggerService Logger { get; }
    }
}
