using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The group limits of an access zone as its screens show them (one per group, a row's ID is
    /// its group's), and the groups a limit may be set for.
    /// </summary>
    public static class AccessZoneGroupLimits
    {
        public static IAccessZoneProxyService ZoneService(IServiceProvider services)
        {
            return services.GetService<IServerProxy>().GetService<IAccessZoneProxyService>();
        }

        /// <summary>The zone's limits with their group's name and the limits' texts.</summary>
        public static IList<AccessZoneGroupLimit> Of(IServiceProvider services, int accessZoneId)
        {
            var limits = ZoneService(services).GetAccessZoneGroupLimits(accessZoneId);
            var groups = Groups(services).ToDictionary(g => g.ID, g => g.Name);
            var limitTexts = AccessDoorLookups.OccupancyLimits;
            foreach (var limit in limits)
            {
                string name;
                limit.GroupName = groups.TryGetValue(limit.AccessUserGroupID, out name) ? name : null;
                limit.LowerLimitDisplayText = LimitText(limitTexts, limit.LowerLimit);
                limit.UpperLimitDisplayText = LimitText(limitTexts, limit.UpperLimit);
            }
            return limits;
        }

        /// <summary>The group's limit as stored (without the texts, which the stored one is compared with on update).</summary>
        public static AccessZoneGroupLimit OfGroup(IServiceProvider services, int accessZoneId, int accessUserGroupId)
        {
            return ZoneService(services).GetAccessZoneGroupLimits(accessZoneId).FirstOrDefault(l => l.AccessUserGroupID == accessUserGroupId);
        }

        /// <summary>The groups that have no limit in the zone yet, and the group of the edited limit.</summary>
        public static IList<AccessUserGroup> GroupsToChoose(IServiceProvider services, int accessZoneId, int editedGroupId = 0)
        {
            var limited = ZoneService(services).GetAccessZoneGroupLimits(accessZoneId)
                .Select(l => l.AccessUserGroupID).Where(id => id != editedGroupId).ToList();
            return Groups(services).Where(g => !limited.Contains(g.ID)).ToList();
        }

        private static IList<AccessUserGroup> Groups(IServiceProvider services)
        {
            return services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAll();
        }

        private static string LimitText(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> limitTexts, int limit)
        {
            var value = limit.ToString();
            return limitTexts.Where(v => v.Value == limit).Select(v => v.Name).FirstOrDefault() ?? value;
        }
    }
}
