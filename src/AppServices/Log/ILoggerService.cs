namespace HostPreview.AppServices.Log
{
    /// <summary>
    /// Logging service of the preview host.
    /// </summary>
    public interface ILoggerService
    {
    }
}
