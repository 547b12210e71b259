/*
 * Declares the operations on composite commands and on their two kinds of member command, control
 * commands and remote commands. A member is added with the owning composite command id and the new
 * object, and each Add returns an int. Members are updated as original and modified pairs and
 * removed by their own id alone. Listing and counting the members comes from the base interface
 * ICompositeCommandsService.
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
    /// The composite commands of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICompositeCommandProxyService : ICompositeCommandsService
    {
        void Delete(CompositeCommand entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<CompositeCommand> GetByCommunicationServerId(int id);

        IList<CompositeCommand> GetAll();

        CompositeCommand GetById(int compositeCommandID);

        CompositeCommandControlCommand GetControlCommandById(int id);


        CompositeCommandRemoteCommand GetRemoteCommandById(int id);
        /// <summary>
        /// Removal takes only the member's id, so it needs neither the owning composite command nor
        /// a loaded copy of the member.
        /// </summary>
        void RemoveControlCommand(int id);

        void RemoveRemoteCommand(int id);

        int AddControlCommand(int compositeCommandId, CompositeCommandControlCommand controlCommand);

        void UpdateControlCommand(CompositeCommandControlCommand orginal, CompositeCommandControlCommand modified, bool clientWins);

        int AddRemoteCommand(int compositeCommandId, CompositeCommandRemoteCommand remoteCommand);

        void UpdateRemoteCommand(CompositeCommandRemoteCommand orginal, CompositeCommandRemoteCommand modified, bool clientWins);

        int Insert(CompositeCommand entity);

        void Update(CompositeCommand orginal, CompositeCommand modified, bool clientWins);
    }
}
