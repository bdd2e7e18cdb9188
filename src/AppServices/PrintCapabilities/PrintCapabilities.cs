namespace HostPreview.AppServices.PrintCapabilities
{
    /// <summary>
    /// Print capabilities of the preview host.
    /// </summary>
    public class PrintCapabilities : IPrintCapabilities
    {
    }
}
