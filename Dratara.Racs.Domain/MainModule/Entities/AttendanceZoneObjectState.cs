/*
 * The number of access users in one attendance zone, keyed by its ID.
 */
using Dratara.Domain.Core.Entities;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AttendanceZoneObjectState : IObjectState
    {
        public int AccessUsersInZoneCount { get; set; }

        public int AttendanceZoneID { get; set; }
    }
}
