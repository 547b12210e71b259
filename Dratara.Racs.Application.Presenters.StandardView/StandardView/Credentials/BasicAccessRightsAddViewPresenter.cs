/*
 * Creates a new basic access rights record from the add dialog. FillDefaults loads the function
 * group and schedule look-ups, the default values and an empty rule grid. ReadEntity builds the
 * rights from the dialog and always marks them as basic. InsertEntity stores the rights and then
 * stores their access point rules under the new id.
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
    /// <summary>Adds basic access rights: name, state, function group, validity and the access points' schedules.</summary>
    [ViewPresenter]
    public class BasicAccessRightsAddViewPresenter : EntityAddViewPresenter<IBasicAccessRightsAddView, AccessRights>,
        IBasicAccessRightsAddViewPresenter, IBasicAccessRightsAddViewEvents
    {
        public BasicAccessRightsAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessRights;

        protected override void FillDefaults()
        {
            DialogView.FillFunctionGroups(Services.Data<IFunctionGroupProxyService>().GetAllListItems());
            DialogView.FillSchedules(Services.Data<IScheduleProxyService>().GetAllListItems());
            // New rights start enabled and marked as basic.
            DialogView.SetDefaultValues(new AccessRights { Enable = true, IsBasic = true });
            // With id 0, Read uses no rules, so every access point row starts unselected with
            // schedule 0.
            DialogView.FillRules(BasicAccessRightsRules.Read(Services, 0));
        }

        protected override AccessRights ReadEntity() => new AccessRights
        {
            Name = DialogView.RightsName,
            Enable = DialogView.Enable,
            IsBasic = true,
            FunctionGroupID = DialogView.FunctionGropID,
            ActivationTime = DialogView.ActivationTime,
            ExpiryTime = DialogView.ExpiryTime,
            Description = DialogView.Description
        };

        protected override int InsertEntity(AccessRights entity)
        {
            var id = Services.Data<IAccessRightsProxyService>().Insert(entity);
            // The rules need the id that Insert returns, so they can only be stored once the
            // rights row exists.
            BasicAccessRightsRules.Store(Services, id, DialogView.Rules);
            return id;
        }

        public void OnShowScheduleSelectViewCommand()
        {
            // SelectSchedule returns null when no schedule select presenter can be created or when
            // the operator leaves the schedule at 0. In that case the selected cell keeps its
            // value.
            var scheduleId = BasicAccessRightsRules.SelectSchedule(Services, View);
            if (scheduleId != null)
            {
                DialogView.SetSelectedCellScheduleValue(scheduleId.Value);
            }
        }

        public void OnTypeChanged()
        {
        }
    }
}
