using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The virtual terminals of the fire protection systems, kind by kind, with their zones,
    /// inputs and outputs.
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalProxyService : IFireProtectionSystemVirtualTerminalService
    {
        IList<T> GetAllListItems<T>() where T : class;

        IList<T> GetByControllerId<T>(int virtualControllerId) where T : class;

        /// <summary>
        /// The number of terminals of the kind; on the virtual controller when one is given.
        /// </summary>
        int Count<T>(int? virtualControllerId = null) where T : class;

        FireProtectionSystemVirtualTerminal GetById(int id);

        int Insert(FireProtectionSystemVirtualTerminal entity);

        void Update(FireProtectionSystemVirtualTerminal orginal, FireProtectionSystemVirtualTerminal modified, bool clientWins);

        FireProtectionSystemVirtualTerminal GetListItemById(int id);

        void Delete(FireProtectionSystemVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        bool HasOrganizationSufficientAccessLevel(int organizationId, int fireProtectionSystemVirtualTerminalId);

        FireProtectionSystemZone GetZoneById(int id);


        void DeleteFireProtectionSystemZone(FireProtectionSystemZone entity, bool autoUnlinkRelatedObjects, bool clientWins);

        void UpdateFireProtectionSystemZone(FireProtectionSystemZone orginal, FireProtectionSystemZone modified, bool clientWins);

        /// <summary>
        /// The attendance zones whose attendance the fire zone's alarm reports.
        /// </summary>
        IList<AttendanceZone> GetZoneAttendanceZones(int fireProtectionSystemZoneId);

        /// <summary>
        /// Makes the given attendance zones the fire zone's own.
        /// </summary>
        void SetZoneAttendanceZones(int fireProtectionSystemZoneId, IList<int> attendanceZoneIds);

        FireProtectionSystemInput GetInputById(int id);

        IList<FireProtectionSystemInput> GetInputsByZoneId(int fireProtectionSystemZoneId);

        /// <summary>
        /// The inputs of the terminal in no zone.
        /// </summary>

        void DeleteFireProtectionSystemInput(FireProtectionSystemInput entity, bool autoUnlinkRelatedObjects);

        void UpdateFireProtectionSystemInput(FireProtectionSystemInput orginal, FireProtectionSystemInput modified, bool clientWins);

        FireProtectionSystemOutput GetOutputById(int id);


        void DeleteFireProtectionSystemOutput(FireProtectionSystemOutput entity, bool autoUnlinkRelatedObjects, bool clientWins);

        void UpdateFireProtectionSystemOutput(FireProtectionSystemOutput orginal, FireProtectionSystemOutput modified, bool clientWins);
    }
}
