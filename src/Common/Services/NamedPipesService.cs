using HostPreview.Common.Services.Interfaces;

namespace HostPreview.Common.Services
{
    /// <summary>
    /// Named-pipe service of the preview host; T is the message type of the pipe.
    /// </summary>
    public class NamedPipesService<T> : INamedPipesService<T>
    {
    }
}
