namespace HostPreview.Common.Services.Interfaces
{
    /// <summary>
    /// Rendering service of the preview host.
    /// </summary>
    public interface IRenderingService
    {
    }
}
