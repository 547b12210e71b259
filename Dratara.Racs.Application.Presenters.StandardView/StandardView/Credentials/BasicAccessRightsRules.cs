using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Basic access rights as their screens show them: one row per access point, selected (with the rule's
    /// schedule) when one of the rights' positive rules names the point; stored back as those rules.
    /// </summary>
    public static class BasicAccessRightsRules
    {
        public static IList<BasicAccessRightsRule> Read(IServiceProvider services, int accessRightsId)
        {
            var rules = accessRightsId == 0
                ? new List<AccessRule>()
                : services.Data<IAccessRightsProxyService>().GetPositiveAccessRules(accessRightsId);
            return services.Data<IAccessPointProxyService>().GetAllListItems().Select(point =>
            {
                var rule = rules.FirstOrDefault(r => r.ParameterValue == point.ID);
                return new BasicAccessRightsRule
                {
                    ObjectID = point.ID,
                    ObjectName = point.Name,
                    Selected = rule != null,
                    ScheduleID = rule?.ScheduleID ?? 0
                };
            }).ToList();
        }

        /// <summary>Replaces the rights' positive rules by one rule per selected row.</summary>
        public static void Store(IServiceProvider services, int accessRightsId, IEnumerable<BasicAccessRightsRule> rows)
        {
            var rights = services.Data<IAccessRightsProxyService>();
            foreach (var rule in rights.GetPositiveAccessRules(accessRightsId))
            {
                rights.DeleteAccessRule(rule.ID);
            }
            foreach (var row in rows.Where(r => r.Selected))
            {
                rights.InsertAccessRule(accessRightsId, new AccessRule
                {
                    AccessRightsID = accessRightsId,
                    Enable = true,
                    Type = (byte)AccessRuleType.Positive,
                    ParameterValue = row.ObjectID,
                    ScheduleID = row.ScheduleID == 0 ? (int?)null : row.ScheduleID
                });
            }
        }

        /// <summary>The schedule the operator picks in the schedule select dialog, or null.</summary>
        public static int? SelectSchedule(IServiceProvider services, Dratara.Application.Views.Core.IBaseView parentView)
        {
            var presenter = services.GetService<Dratara.Application.Presenters.Core.IViewPresenterManager>()?
                .CreatePresenterInstance<Common.IScheduleSelectViewPresenter>();
            if (presenter == null)
            {
                return null;
            }
            presenter.ShowModal(null, parentView);
            return presenter.ScheduleId == 0 ? (int?)null : presenter.ScheduleId;
        }
    }
}
