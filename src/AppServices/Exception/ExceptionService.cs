namespace HostPreview.AppServices.Exception
{
    /// <summary>
    /// Exception service of the preview host.
    /// </summary>
    public class ExceptionService : IExceptionService
    {
    }
}
