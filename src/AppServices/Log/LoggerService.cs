namespace HostPreview.AppServices.Log
{
    /// <summary>
    /// Logging service of the preview host.
    /// </summary>
    public class LoggerService : ILoggerService
    {
    }
}
