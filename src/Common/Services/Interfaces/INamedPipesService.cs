namespace HostPreview.Common.Services.Interfaces
{
    /// <summary>
    /// Named-pipe service of the preview host; T is the message type of the pipe.
    /// </summary>
    public interface INamedPipesService<T>
    {
    }
}
