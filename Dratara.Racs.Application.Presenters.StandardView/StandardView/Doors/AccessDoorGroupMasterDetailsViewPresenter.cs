/*
 * Composes the door-group document from a list pane and a details pane. Both child presenters are
 * built directly with this presenter's Services and ViewRunParameters, so both panes start from
 * the same run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The door groups document: their list (of a controller, or all) and the details of the focused one.</summary>
    [ViewPresenter]
    public class AccessDoorGroupMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAccessDoorGroupMasterDetailsView>, IAccessDoorGroupMasterDetailsViewPresenter,
        IAccessDoorGroupMasterDetailsViewEvents
    {
        public AccessDoorGroupMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjectImages.AccessDoorGroupOpen;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Built with new rather than through PresenterManager, unlike the add and edit
            // presenters that the list creates.
            return new AccessDoorGroupListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // The details presenter also receives ViewRunParameters unchanged.
            return new AccessDoorGroupDetailsViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
