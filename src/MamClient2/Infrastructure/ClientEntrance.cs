/*
 * Holds the server handle given at construction, so a WorkItem service can reach the server's
 * folder manager through it.
 */
using Mam.Server;
using MamClient2.Infrastructure.Interface;

namespace MamClient2.Infrastructure
{
    public class ClientEntrance : IClientEntrance
    {
        public ClientEntrance(IServerHandle serverHandle)
        {
            ServerHandle = serverHandle;
        }

        public IServerHandle ServerHandle { get; private set; }
    }
}
