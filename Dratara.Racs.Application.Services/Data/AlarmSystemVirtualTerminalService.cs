/*
 * Serves the alarm system terminals of virtual controllers and the zones, inputs, outputs and
 * users held under each terminal. The generic methods work on any class type T through the base
 * Store<T>() and filter by a VirtualControllerID property named as a string; the item methods tie
 * items to a terminal by VirtualTerminalID through the base part helpers. Deletes go straight to
 * the store of the item's type with the caller's flags, except that users are deleted with the
 * last flag set to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The alarm system terminals (Integra, Galaxy...) of the virtual controllers, with the zones, inputs, outputs and users read from each system.
    /// </summary>
    public class AlarmSystemVirtualTerminalService : DataService<AlarmSystemVirtualTerminal>, IAlarmSystemVirtualTerminalProxyService
    {
        public AlarmSystemVirtualTerminalService(IAlarmSystemVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        #region Terminals of a kind

        public IList<T> GetAllListItems<T>() where T : class
        {
            // Returns every stored row of T, across all controllers.
            return Store<T>().GetAll();
        }

        public IList<T> GetByControllerId<T>(int virtualControllerId) where T : class
        {
            // Relies on T having a property named VirtualControllerID, since the name is passed as
            // a string.
            return Store<T>().FindBy("VirtualControllerID", virtualControllerId);
        }

        /// <summary>
        /// The terminals of the kind; of a controller only when one is given.
        /// </summary>
        public int Count<T>(int? virtualControllerId = null) where T : class
        {
            // Count<T>() counts all rows of T, Count<T>(3) only those whose VirtualControllerID is
            // 3; both ask the store for a count instead of loading rows.
            return virtualControllerId == null ? Store<T>().Count() : Store<T>().CountBy("VirtualControllerID", virtualControllerId.Value);
        }

        #endregion

        public AlarmSystemZone GetZoneById(int id)
        {
            return Part<AlarmSystemZone>(id);
        }

        public void UpdateAlarmSystemZone(AlarmSystemZone orginal, AlarmSystemZone modified, bool clientWins)
        {
            // Original and modified copies go to the base UpdatePart with clientWins as given;
            // inputs, outputs and users below are updated the same way.
            UpdatePart(orginal, modified, clientWins);
        }

        public IList<AlarmSystemZone> GetZonesByTerminalId(int id)
        {
            // The id is the terminal's, matched against each zone's VirtualTerminalID; inputs,
            // outputs and users below are looked up the same way.
            return PartsOf<AlarmSystemZone>("VirtualTerminalID", id);
        }

        public void DeleteAlarmSystemZone(AlarmSystemZone entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // Both flags go to the store of zones unchanged; the same holds for inputs and
            // outputs.
            Store<AlarmSystemZone>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public AlarmSystemInput GetInputById(int id)
        {
            return Part<AlarmSystemInput>(id);
        }

        public void UpdateAlarmSystemInput(AlarmSystemInput orginal, AlarmSystemInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public IList<AlarmSystemInput> GetInputsByTerminalId(int id)
        {
            return PartsOf<AlarmSystemInput>("VirtualTerminalID", id);
        }

        public void DeleteAlarmSystemInput(AlarmSystemInput entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<AlarmSystemInput>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public AlarmSystemOutput GetOutputById(int id)
        {
            return Part<AlarmSystemOutput>(id);
        }

        public void UpdateAlarmSystemOutput(AlarmSystemOutput orginal, AlarmSystemOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public IList<AlarmSystemOutput> GetOutputsByTerminalId(int id)
        {
            return PartsOf<AlarmSystemOutput>("VirtualTerminalID", id);
        }

        public void DeleteAlarmSystemOutput(AlarmSystemOutput entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<AlarmSystemOutput>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public AlarmSystemUser GetUserById(int id)
        {
            return Part<AlarmSystemUser>(id);
        }

        /// <summary>
        /// The users of the alarm system of the terminal.
        /// </summary>
        public IList<AlarmSystemUser> GetUsersByTerminalId(int alarmSystemVirtualTerminalId)
        {
            return PartsOf<AlarmSystemUser>("VirtualTerminalID", alarmSystemVirtualTerminalId);
        }

        public void DeleteAlarmSystemUser(AlarmSystemUser entity, bool autoUnlinkRelatedObjects)
        {
            // Unlike the other deletes this takes no clientWins and passes true in its place.
            Store<AlarmSystemUser>().Delete(entity, autoUnlinkRelatedObjects, true);
        }

        public void UpdateAlarmSystemUser(AlarmSystemUser orginal, AlarmSystemUser modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
