/*
 * Specializes the virtual controller device folder for one device kind. It plugs in
 * IRacsDeviceAddViewPresenter for adding, IRacsDeviceMasterDetailsViewPresenter for the document
 * view and IVirtualControllerRacsDeviceTreeNodeView for child nodes. Loading, image choice and the
 * add-then-select sequence all come from RootVirtualControllerDevicesTreeNodeViewPresenter.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootVirtualControllerRacsDevicesTreeNodeViewPresenter : RootVirtualControllerDevicesTreeNodeViewPresenter<IRootVirtualControllerRacsDevicesTreeNodeView>,
        IRootVirtualControllerRacsDevicesTreeNodeViewEvents
    {
        public RootVirtualControllerRacsDevicesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IRacsDeviceAddViewPresenter>();
            // The dialog reports its outcome through the inherited AddDialogResultCallback, and
            // ModalAddingViewResult is read right after ShowDialog returns. Only Save copies the
            // new row id into LastAddedRowId for AddChildNodeAndSelectIt.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = nodeId });

            if (ModalAddingViewResult == AddViewDialogResult.Save)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return ModalAddingViewResult;
        }

        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Presenter instances are keyed per node: node 12 gives "12_Devices". An existing
            // presenter under that key is reused; otherwise a new one is created under the same
            // key.
            var vcDevicesMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IRacsDeviceMasterDetailsViewPresenter>((string.Format("{0}_Devices", nodeId))) ??
                                                      viewPresenterManager.CreatePresenterInstance<IRacsDeviceMasterDetailsViewPresenter>(string.Format("{0}_Devices", nodeId));

            // The caption joins VirtualControllerName and the plural device name with an
            // underscore. VirtualControllerName is set only by the base GetNodeDataFromDatasource,
            // and string.Format renders a null name as an empty segment.
            vcDevicesMasterDetailsViewPresenter.ShowView(ShowMode.OpenIfOpen, new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.Caption,
                Id = nodeId,
                Caption = string.Format("{0}_{1}", VirtualControllerName, SystemObjectNames.DevicePlural)
            });
        }
        protected override Type GetVirtualControllerDeviceTreeNodeViewType()
        {
            return typeof(IVirtualControllerRacsDeviceTreeNodeView);
        }
    }
}
