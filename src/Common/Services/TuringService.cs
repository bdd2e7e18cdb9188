using HostPreview.Common.Services.Interfaces;

namespace HostPreview.Common.Services
{
    /// <summary>
    /// Turing service of the preview host.
    /// </summary>
    public class TuringService : ITuringService
    {
    }
}
