/*
 * Edits an automation point group: the group is read by ID, shown with the groups that may become
 * its parent, and its name, parent and description are read back and sent with the original to the
 * group service together with the clientWins flag the base class supplies.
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
    /// The dialog that changes an automation point group: its name, description and parent among the other groups
    /// of its controller.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointGroupEditViewPresenter : EntityEditViewPresenter<IAutomationPointGroupEditView, AutomationPointGroup>,
        IAutomationPointGroupEditViewPresenter, IAutomationPointGroupEditViewEvents
    {
        public AutomationPointGroupEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPointGroup; }
        }

        protected override AutomationPointGroup GetEntity(int id)
        {
            return this.DataService<IAutomationPointGroupProxyService>().GetById(id);
        }

        protected override void FillControls(AutomationPointGroup entity)
        {
            // Candidates share the group's controller, and the group itself is left out so it
            // cannot be chosen as its own parent; for group 7 on controller 2, groups 3 and 7 on
            // controller 2 and group 5 on controller 1 leave only group 3.
            var parents = this.DataService<IAutomationPointGroupProxyService>().GetAllListItems()
                .Where(g => g.AccessControllerID == entity.AccessControllerID && g.ID != entity.ID).ToArray();
            DialogView.FillControls(entity, parents);
        }

        protected override void ReadControls(AutomationPointGroup entity)
        {
            entity.Name = DialogView.GroupName;
            entity.ParentID = DialogView.ParentId;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(AutomationPointGroup original, AutomationPointGroup modified, bool clientWins)
        {
            this.DataService<IAutomationPointGroupProxyService>().Update(original, modified, clientWins);
        }
    }
}
