/*
 * Edits one access rule. The rule is read by id; the view then gets the rule definitions of the
 * rights that own it, the schedules and the access points, and finally the rule itself.
 * ReadControls copies back only the state, time range, schedule and location fields, so the rule's
 * type and owning rights stay as read. UpdateEntity sends the original and modified rules with
 * clientWins but without a session token. CreateOptimisticConcurrencyViewPresenter supplies the
 * access rule comparison dialog.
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
    /// <summary>Edits an access rule: its state, schedule, time range and the location it names.</summary>
    [ViewPresenter]
    public class AccessRuleEditViewPresenter : EntityEditViewPresenter<IAccessRuleEditView, AccessRule>, IAccessRuleEditViewPresenter, IAccessRuleEditViewEvents
    {
        public AccessRuleEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override AccessRule GetEntity(int id) => Services.Data<IAccessRightsProxyService>().GetAccessRuleById(id);

        protected override void FillControls(AccessRule entity)
        {
            // Definitions come from the rule's own AccessRightsID, not from any owner id the
            // dialog was opened with.
            DialogView.FillRuleDefinitions(AccessRuleChoices.RuleDefinitions(Services, entity.AccessRightsID));
            DialogView.FillScheduleList(AccessRuleChoices.Schedules(Services));
            DialogView.FillParameterValues(AccessRuleChoices.Locations(Services));
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AccessRule entity)
        {
            entity.Enable = DialogView.Enable;
            entity.TimeRangeSpecifier = DialogView.TimeRangeSpecifier;
            // A schedule id of 0 means no schedule and is stored as null, as in the add dialog.
            entity.ScheduleID = DialogView.ScheduleId == 0 ? (int?)null : DialogView.ScheduleId;
            entity.ParameterSpecifier = DialogView.ParameterSpecifier;
            entity.ParameterType = (byte)DialogView.SelectedParameterType;
            entity.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(AccessRule original, AccessRule modified, bool clientWins) =>
            Services.Data<IAccessRightsProxyService>().UpdateAccessRule(original, modified, clientWins);

        protected override Dratara.Application.Presenters.StandardView.Core.IDialogPresenter CreateOptimisticConcurrencyViewPresenter() =>
            new AccessRuleOptimisticConcurrencyViewPresenter(Services, null);

        public void OnShowScheduleSelectViewCommand()
        {
            // Same picker as in the add dialog; a null result leaves the selected cell as it was.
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
