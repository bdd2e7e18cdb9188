namespace HostPreview.AppServices.Localization
{
    /// <summary>
    /// Localization service of the preview host.
    /// </summary>
    public interface ILocalizationService
    {
    }
}
