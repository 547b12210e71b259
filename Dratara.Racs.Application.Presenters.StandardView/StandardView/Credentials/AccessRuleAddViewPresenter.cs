/*
 * Adds one access rule to the access rights OwnerId. FillDefaults loads those rights' rule
 * definitions, the schedules and the access points, then sets an enabled rule of the requested
 * type. ReadEntity builds a new rule from the view, and InsertEntity stores it through the access
 * rights service, returning the new id. The rule type comes from the parameters and is never read
 * back from the view.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a positive or negative rule (AccessRuleAddViewParameters.RuleType) to the access rights OwnerId.</summary>
    [ViewPresenter]
    public class AccessRuleAddViewPresenter : EntityAddViewPresenter<IAccessRuleAddView, AccessRule>, IAccessRuleAddViewPresenter, IAccessRuleAddViewEvents
    {
        public AccessRuleAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        /// <summary>
        /// Falls back to Positive when the parameters are missing or of another type; the rule list
        /// opens this dialog with Positive.
        /// </summary>
        private AccessRuleType RuleType => (AddViewParameters as AccessRuleAddViewParameters)?.RuleType ?? AccessRuleType.Positive;

        protected override void FillDefaults()
        {
            DialogView.FillRuleDefinitions(AccessRuleChoices.RuleDefinitions(Services, OwnerId));
            DialogView.FillScheduleList(AccessRuleChoices.Schedules(Services));
            DialogView.FillParameterValues(AccessRuleChoices.Locations(Services));
            // The default is enabled, with the owner and the requested type already set.
            DialogView.SetDefaultValues(new AccessRule { Enable = true, Type = (byte)RuleType, AccessRightsID = OwnerId });
        }

        /// <summary>
        /// A schedule id of 0 becomes null, meaning a rule with no schedule, which the rule list
        /// previews as the always schedule; the selected parameter type is stored as a byte.
        /// </summary>
        protected override AccessRule ReadEntity() => new AccessRule
        {
            AccessRightsID = OwnerId,
            Enable = DialogView.Enable,
            Type = (byte)RuleType,
            TimeRangeSpecifier = DialogView.TimeRangeSpecifier,
            ScheduleID = DialogView.ScheduleId == 0 ? (int?)null : DialogView.ScheduleId,
            ParameterSpecifier = DialogView.ParameterSpecifier,
            ParameterType = (byte)DialogView.SelectedParameterType,
            ParameterValue = DialogView.ParameterValue
        };

        /// <summary>
        /// Inserted under OwnerId; the returned id is the new rule's id.
        /// </summary>
        protected override int InsertEntity(AccessRule entity) => Services.Data<IAccessRightsProxyService>().InsertAccessRule(OwnerId, entity);

        public void OnShowScheduleSelectViewCommand()
        {
            // Opens the shared schedule picker; a null result leaves the selected cell unchanged.
            var scheduleId = BasicAccessRightsRules.SelectSchedule(Services, View);
            if (scheduleId != null)
            {
                DialogView.SetSelectedCellScheduleValue(scheduleId.Value);
            }
        }

        public void OnRuleDefinitionChanged()
        {
        }

        public void OnTimeRangeSpecifierComboBoxSelectedIndexChanged()
        {
        }

        public void OnParameterSpecifeirComboBoxSelectedIndexChanged()
        {
        }

        public void OnParameterTypeComboBoxSelectedIndexChanged()
        {
        }
    }
}
