/*
 * Specializes the virtual controller device folder for network devices. It plugs in
 * IRacsNetDeviceAddViewPresenter for adding, IRacsNetDeviceMasterDetailsViewPresenter for the
 * document view and IVirtualControllerRacsNetDeviceTreeNodeView for child nodes. Node loading,
 * image choice and the add-then-select sequence are inherited from
 * RootVirtualControllerDevicesTreeNodeViewPresenter.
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
    public class RootVirtualControllerRacsNetDevicesTreeNodeViewPresenter : RootVirtualControllerDevicesTreeNodeViewPresenter<IRootVirtualControllerRacsNetDevicesTreeNodeView>,
        IRootVirtualControllerRacsNetDevicesTreeNodeViewEvents
    {
        public RootVirtualControllerRacsNetDevicesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceAddViewPresenter>();
            // The outcome arrives through the inherited AddDialogResultCallback and is read once
            // ShowDialog returns. Only Save hands the new row id to AddChildNodeAndSelectIt
            // through LastAddedRowId.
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

            // The key format matches the other device folder, so node 12 also gives "12_Devices",
            // but the lookup is by a different presenter interface. An existing instance is
            // reused; otherwise one is created.
            var vcDevicesMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>((string.Format("{0}_Devices", nodeId))) ??
                                                      viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>(string.Format("{0}_Devices", nodeId));

            // The caption is VirtualControllerName, an underscore, then the plural device name;
            // before the base node data has loaded, the name part formats as empty.
            vcDevicesMasterDetailsViewPresenter.ShowView(ShowMode.OpenIfOpen, new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.Caption,
                Id = nodeId,
                Caption = string.Format("{0}_{1}", VirtualControllerName, SystemObjectNames.DevicePlural)
            });
        }


        protected override Type GetVirtualControllerDeviceTreeNodeViewType()
        {
            return typeof(IVirtualControllerRacsNetDeviceTreeNodeView);
        }
    }
}
