/*
 * Each lookup opens its own data context and disposes it before returning. Entities are read
 * without tracking, so the returned server is detached from the context.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Infrastructure.Communication.MC16.Common
{
    /// <summary>
    /// Reads the communication servers and networks from the database; a server missing throws
    /// CommunicationServiceUnavailableException.
    /// </summary>
    public class CommunicationServiceChannelManager : ICommunicationServiceChannelManger
    {
        private readonly IRacsDataContextFactory _contextFactory;

        public CommunicationServiceChannelManager(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public CommunicationServer GetActiveServer()
        {
            using (var context = _contextFactory.Create())
            {
                // With several active servers, FirstOrDefault returns whichever row the database
                // yields first, since the query has no ordering.
                var server = context.Set<CommunicationServer>().AsNoTracking().FirstOrDefault(s => s.IsActive);
                if (server == null)
                    throw new CommunicationServiceUnavailableException("No communication server is active.");
                return server;
            }
        }

        public CommunicationServer GetNetworkServer(int networkId)
        {
            using (var context = _contextFactory.Create())
            {
                // For an unknown network, this yields the default ID. The next query then finds no
                // server unless one has that ID, so an unknown network and a network without a
                // server both end in the same exception.
                var serverId = context.Set<Network>().Where(n => n.ID == networkId).Select(n => n.CommunicationServerID).FirstOrDefault();
                // Runs as a second query on the same context, after the server ID has been read.
                var server = context.Set<CommunicationServer>().AsNoTracking().FirstOrDefault(s => s.ID == serverId);
                if (server == null)
                    throw new CommunicationServiceUnavailableException(string.Format("The network {0} has no communication server.", networkId));
                return server;
            }
        }
    }
}
