namespace HostPreview.Common.Services.Interfaces
{
    /// <summary>
    /// Turing service of the preview host.
    /// </summary>
    public interface ITuringService
    {
    }
}
