/*
 * Shows the focused automation point group, read by ID from the group service. All groups are
 * handed to the view together with the entity so that it can name the group's parent, which the
 * entity holds as an ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the automation point group focused in the list, its parent named from the groups.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointGroupDetailsViewPresenter : EntityDetailsViewPresenter<IAutomationPointGroupDetailsView, AutomationPointGroup>,
        IAutomationPointGroupDetailsViewEvents
    {
        public AutomationPointGroupDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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
            // The group list is fetched again on each fill, so a parent renamed since the last
            // fill shows its current name.
            DetailsView.FillControls(entity, this.DataService<IAutomationPointGroupProxyService>().GetAllListItems());
        }
    }
}
