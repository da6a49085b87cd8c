// Stand-in for Microsoft.SqlServer.Management.Smo.Server (SQL Server can't be had here): the server
// reached through a ServerConnection.
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; }
    }
}
