/*
 * Edits an existing basic access rights record. FillControls loads the same look-ups, rights and
 * per-access-point rule rows as the details view. ReadControls copies the dialog fields onto the
 * loaded entity. UpdateEntity saves the rights with the current session token and then rewrites
 * their positive rules from the grid.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits basic access rights: name, state, function group, validity and the access points' schedules.</summary>
    [ViewPresenter]
    public class BasicAccessRightsEditViewPresenter : EntityEditViewPresenter<IBasicAccessRightsEditView, AccessRights>,
        IBasicAccessRightsEditViewPresenter, IBasicAccessRightsEditViewEvents
    {
        public BasicAccessRightsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override AccessRights GetEntity(int id) => Services.Data<IAccessRightsProxyService>().GetById(id);

        protected override void FillControls(AccessRights entity)
        {
            DialogView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            DialogView.FillControls(entity);
            DialogView.FillRules(BasicAccessRightsRules.Read(Services, entity.ID));
        }

        /// <summary>
        /// IsBasic is not read from the dialog, so the value loaded with the entity is kept.
        /// </summary>
        protected override void ReadControls(AccessRights entity)
        {
            entity.Name = DialogView.RightsName;
            entity.Enable = DialogView.Enable;
            entity.FunctionGroupID = DialogView.FunctionGroupId;
            entity.ActivationTime = DialogView.ActivationTime;
            entity.ExpiryTime = DialogView.ExpiryTime;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AccessRights original, AccessRights modified, bool clientWins)
        {
            Services.Data<IAccessRightsProxyService>().Update(original, modified, clientWins, CurrentSessionToken);
            // Store deletes all positive rules of the rights and inserts one rule per selected
            // row, turning schedule 0 into no schedule. Rows left unselected end up with no rule
            // at all.
            BasicAccessRightsRules.Store(Services, modified.ID, DialogView.Rules);
        }

        public void OnShowScheduleSelectViewCommand()
        {
            // When no schedule is picked, the focused cell keeps its current schedule.
            var scheduleId = BasicAccessRightsRules.SelectSchedule(Services, View);
            if (scheduleId != null)
            {
                DialogView.SetSelectedCellScheduleValue(scheduleId.Value);
            }
        }
    }
}
