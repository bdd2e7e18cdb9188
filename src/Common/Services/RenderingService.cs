using HostPreview.Common.Services.Interfaces;

namespace HostPreview.Common.Services
{
    /// <summary>
    /// Rendering service of the preview host.
    /// </summary>
    public class RenderingService : IRenderingService
    {
    }
}
