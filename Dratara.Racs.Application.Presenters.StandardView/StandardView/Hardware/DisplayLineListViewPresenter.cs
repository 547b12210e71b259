/*
 * Lists the lines of one display for a master-details tab. The owner ID the base class provides
 * decides which lines the access controller proxy returns, and a focused line is reloaded by its
 * own ID. Opening a line creates the edit presenter with the line ID as its run parameter text.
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
    /// <summary>The lines of the display MasterDetailsViewParameters.Id (else of the view's run parameters); a line is edited, not added or deleted.</summary>
    [ViewPresenter]
    public class DisplayLineListViewPresenter : AssignedObjectListViewPresenter<IDisplayLineListView, DisplayLine>, IDisplayLineListViewEvents
    {
        public DisplayLineListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        protected override IEnumerable<DisplayLine> GetEntities()
        {
            // OwnerId is inherited, and the proxy returns that display's lines.
            return GetProxyService<IAccessControllerProxyService>().GetDisplayLines(OwnerId);
        }

        protected override DisplayLine GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetDisplayLineById(id);
        }

        protected override void FillControls(DisplayLine[] displayLines)
        {
            // The view takes a list, so the array is copied into one.
            ListView.FillControls(displayLines.ToList());
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // No add presenter is created for display lines.
            return null;
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The line ID becomes the edit presenter's run parameter text, so 42 becomes "42".
            return PresenterManager.CreatePresenterInstance<IDisplayLineEditViewPresenter>(id.ToString());
        }
    }
}
