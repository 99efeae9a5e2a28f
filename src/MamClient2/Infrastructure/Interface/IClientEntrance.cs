using Mam.Server;

namespace MamClient2.Infrastructure.Interface
{
    /// <summary>
    /// The client's way into the server, a WorkItem service.
    /// </summary>
    public interface IClientEntrance
    {
        IServerHandle ServerHandle { get; }
    }
}
