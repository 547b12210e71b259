/*
 * Creates an automation point group. CreateEntity seeds it with the controller from OwnerId and
 * the parent from the add parameters' GroupID. FillControls offers that controller's groups as
 * parents and preselects the given one. ReadView takes the name, parent and description from the
 * dialog, and InsertEntity stores the group and returns the new ID.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds an automation point group to a controller (the add parameters' ID), under the group of
    /// the parameters when they name one.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointGroupAddViewPresenter : DefaultsAddViewPresenter<IAutomationPointGroupAddView, AutomationPointGroup>,
        IAutomationPointGroupAddViewPresenter, IAutomationPointGroupAddViewEvents
    {
        public AutomationPointGroupAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPointGroup; }
        }

        private int ParentGroupId
        {
            // GroupID of the add parameters, or 0 when the parameters are missing or of another
            // type.
            get { return (ViewParameters as AutomationPointGroupAddViewParameters)?.GroupID ?? 0; }
        }

        protected override AutomationPointGroup CreateEntity()
        {
            // An ID of 0 means none and becomes null; for example OwnerId 4 with GroupID 0 gives
            // controller 4 and no parent.
            return new AutomationPointGroup
            {
                Name = string.Empty,
                AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId,
                ParentID = ParentGroupId == 0 ? (int?)null : ParentGroupId
            };
        }

        protected override void FillControls(AutomationPointGroup entity)
        {
            DialogView.FillControls(this.DataService<IAutomationPointGroupProxyService>().GetAllListItems()
                .Where(g => g.AccessControllerID == entity.AccessControllerID).ToArray());
            DialogView.SetDefaultValues(entity);
            // A parent is preselected only when one was passed; otherwise the defaults stand.
            if (ParentGroupId != 0)
            {
                DialogView.SetParentGroup(ParentGroupId);
            }
        }

        protected override void ReadView(AutomationPointGroup entity)
        {
            entity.Name = DialogView.GroupName;
            // The parent chosen in the dialog replaces the one set in CreateEntity.
            entity.ParentID = DialogView.ParentId;
            entity.Description = DialogView.Description;
        }

        protected override int InsertEntity(AutomationPointGroup entity)
        {
            return this.DataService<IAutomationPointGroupProxyService>().Insert(entity);
        }
    }
}
