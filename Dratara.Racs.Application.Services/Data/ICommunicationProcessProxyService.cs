/*
 * Declares read and update access to the processes of a communication server. A single process is
 * found by the server id together with an int process code rather than by an id of its own.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The communication servers' processes of the access-control database, as the presenters reach them through the
    /// server proxy.
    /// </summary>
    public interface ICommunicationProcessProxyService
    {
        IList<CommunicationServerProcess> GetByCommunicationServerId(int id);

        CommunicationServerProcess GetByProcessCode(int communicationServerId, int processCode);

        /// <summary>
        /// The logs are keyed by the same server id and process code as GetByProcessCode, so the
        /// pair that selects a process also selects its logs.
        /// </summary>
        IList<CommunicationServerProcessLog> GetLogs(int communicationServerId, int processCode);

        void Update(CommunicationServerProcess orginal, CommunicationServerProcess modified, bool clientWins);
    }
}
