namespace HostPreview.AppServices.Localization
{
    /// <summary>
    /// Localization service of the preview host.
    /// </summary>
    public class LocalizationService : ILocalizationService
    {
    }
}
