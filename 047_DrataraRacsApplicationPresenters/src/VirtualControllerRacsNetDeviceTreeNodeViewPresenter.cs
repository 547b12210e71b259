using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter for RacsNetDevice specific views
    /// </summary>
    public class VirtualControllerRacsNetDeviceTreeNodeViewPresenter :
        VirtualControllerDeviceTreeNodeViewPresenter<IVirtualControllerRacsNetDeviceTreeNodeView>, IVirtualControllerRacsNetDeviceTreeNodeViewEvents
    {

        #region Construction

        public VirtualControllerRacsNetDeviceTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens the device edit dialog for the selected node and reports its result. The result is
        /// read from ModalEditingViewResult, which the base callback sets, so ShowDialog must
        /// return only after the callback has run.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Get the row id of the node that we want to edit.
            int id = (int)(int)View.GetNodeId();

            // Get the view presenter manager.
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();

            // Create a new instance of the edit view presenter.
            IRacsNetDeviceEditViewPresenter editViewPresenter = manager.CreatePresenterInstance<IRacsNetDeviceEditViewPresenter>(id.ToString());

            // Use ShowDialog from the base of the DialogPresenter, since we are in the Tree View and can't pass the Row into the ShowView method 
            // since a new instance is always created for the View Parameters and that same instance is available in the EditViewPresenter constructor.
            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = (int)id }, null);

            // LastUpdatedRowId changes only on success, so a cancelled or failed edit keeps the
            // previously updated row id.
            if (ModalEditingViewResult == EditViewDialogResult.Success) this.LastUpdatedRowId = id;

            return ModalEditingViewResult;
        }

        #endregion

    }
}
