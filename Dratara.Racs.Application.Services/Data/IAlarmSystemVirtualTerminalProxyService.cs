/*
 * Declares the operations on virtual terminals of alarm systems and on their zones, inputs,
 * outputs and users. Terminals can be listed and counted generically by terminal kind, and
 * fetched, inserted, updated and deleted. Each child kind can be fetched, updated and deleted. The
 * interface extends IAlarmSystemVirtualTerminalService, which supplies the per-terminal lists of
 * inputs, outputs and users.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The virtual terminals of the intrusion alarm systems (Integra, Galaxy), kind by kind, with
    /// their zones, inputs, outputs and users.
    /// </summary>
    public interface IAlarmSystemVirtualTerminalProxyService : IAlarmSystemVirtualTerminalService
    {
        /// <summary>
        /// The terminal kind is given as the type argument, which the constraint limits to
        /// reference types.
        /// </summary>
        IList<T> GetAllListItems<T>() where T : class;

        /// <summary>
        /// Uses the same type-argument selection as GetAllListItems&lt;T&gt;, filtered by a virtual
        /// controller ID.
        /// </summary>
        IList<T> GetByControllerId<T>(int virtualControllerId) where T : class;

        /// <summary>
        /// The number of terminals of the kind; on the virtual controller when one is given.
        /// </summary>
        int Count<T>(int? virtualControllerId = null) where T : class;

        /// <summary>
        /// Fetching by ID is not generic and returns the AlarmSystemVirtualTerminal type whatever
        /// the kind.
        /// </summary>
        AlarmSystemVirtualTerminal GetById(int id);

        AlarmSystemVirtualTerminal GetListItemById(int id);

        int Insert(AlarmSystemVirtualTerminal entity);

        void Update(AlarmSystemVirtualTerminal orginal, AlarmSystemVirtualTerminal modified, bool clientWins);

        void UpdateAlarmSystemZone(AlarmSystemZone orginal, AlarmSystemZone modified, bool clientWins);

        /// <summary>
        /// Redeclares the base interface's member with the same signature, so one implicitly
        /// implemented method serves both, whichever interface the caller holds.
        /// </summary>
        IList<AlarmSystemZone> GetZonesByTerminalId(int id);

        void Delete(AlarmSystemVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        bool HasOrganizationSufficientAccessLevel(int organizationId, int alarmSystemVirtualTerminalId);

        /// <summary>
        /// Zones, inputs, outputs and users are each fetched singly by ID here; their per-terminal
        /// lists live in the base interface.
        /// </summary>
        AlarmSystemZone GetZoneById(int id);


        void DeleteAlarmSystemZone(AlarmSystemZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AlarmSystemInput GetInputById(int id);

        void UpdateAlarmSystemInput(AlarmSystemInput orginal, AlarmSystemInput modified, bool clientWins);


        void DeleteAlarmSystemInput(AlarmSystemInput entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AlarmSystemOutput GetOutputById(int id);

        void UpdateAlarmSystemOutput(AlarmSystemOutput orginal, AlarmSystemOutput modified, bool clientWins);


        void DeleteAlarmSystemOutput(AlarmSystemOutput entity, bool autoUnlinkRelatedObjects, bool clientWins);

        AlarmSystemUser GetUserById(int id);


        /// <summary>
        /// User delete has no clientWins flag, unlike the zone, input and output deletes.
        /// </summary>
        void DeleteAlarmSystemUser(AlarmSystemUser entity, bool autoUnlinkRelatedObjects);

        void UpdateAlarmSystemUser(AlarmSystemUser orginal, AlarmSystemUser modified, bool clientWins);
    }
}
