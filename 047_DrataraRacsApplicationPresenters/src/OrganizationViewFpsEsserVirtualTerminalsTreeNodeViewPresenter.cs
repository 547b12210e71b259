/*
 * Builds the organization-view tree node that groups Esser virtual terminals, fills in its child
 * nodes and opens the matching document view. GetNodeDataFromDatasource asks the server proxy's
 * virtual terminal service only for a count to build the folder node.
 * GetChildNodesDataFromDatasource fetches the full list and turns it into child node data through
 * the inherited GetChildNodes. Both methods store any exception in LastException and return Error
 * instead of throwing. ShowDocumentView reuses or creates the master-details presenter and opens
 * it in filter mode.
 */
using System;
using System.Linq;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewPresenter : FpsEsserVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        { }

        /// <summary>
        /// The updating state receives this presenter for all three constructor arguments.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return (new OrganizationViewFpsEsserVirtualTerminalsTreeNodeViewUpdatingState(this, this, this));
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // These lookups sit outside the try, so a failure to resolve the proxy or service
            // reaches the caller instead of becoming an Error result.
            var serverProxy = Services.GetService<IServerProxy>();
            var fpsEsserVirtSrv = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Only a count is fetched, so the folder can report its size without loading the
                // terminals; for example, 3 stored terminals give ChildNodesCount 3.
                var fpsSizeTerminalsCount = fpsEsserVirtSrv.Count<FpsEsserVirtualTerminal>();

                // The folder node uses a fixed Id of 0 rather than any terminal's id.
                this.NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                    ChildNodesCount = fpsSizeTerminalsCount,
                    Id = 0,
                    ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsEsserVirtualTerminalsTreeNodeView)
                };

                return (GetDataFromDatasourceResult.Success);
            }
            catch (Exception exception)
            {
                // Failure is reported through the return value, and the caught exception is kept
                // for the caller to inspect.
                this.LastException = exception;
                return (GetDataFromDatasourceResult.Error);
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var fpsEsserVirtSrv = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // ToList materializes the items inside the try, so an error raised while
                // enumerating them is also caught below.
                var fpsEsserTerminals = fpsEsserVirtSrv.GetAllListItems<FpsEsserVirtualTerminal>()
                    .ToList();

                // ChildNodesData is replaced as a whole array, and it is assigned only after the
                // list loads, so a failure leaves the previous child data in place.
                this.ChildNodesData = this.GetChildNodes(fpsEsserTerminals)
                    .ToArray();

                return (GetDataFromDatasourceResult.Success);
            }
            catch (Exception exception)
            {
                this.LastException = exception;
                return (GetDataFromDatasourceResult.Error);
            }
        }

        public override void ShowDocumentView()
        {
            var presentersManager = this.Services.GetService<IViewPresenterManager>();
            // The null argument passes no run parameters, and a new presenter is created only when
            // the manager has no existing instance to return.
            var presenter = presentersManager.GetPresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>((string)null)
                ?? presentersManager.CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>((string)null);

            // Filter-type parameters open the master-details view as a list captioned with the
            // plural terminal name, and ShowMode.AlwaysCreate asks for a new view on each call.
            var docViewParameters = new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.Filter
            };

            ((IViewPresenter)presenter).ShowView(ShowMode.AlwaysCreate, docViewParameters, null);
        }
    }
}
