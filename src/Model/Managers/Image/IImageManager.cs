namespace HostPreview.Model.Managers.Image
{
    /// <summary>
    /// Image manager of the preview host.
    /// </summary>
    public interface IImageManager
    {
    }
}
