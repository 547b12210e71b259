/*
 * Builds the organization-view tree node that groups Siemens virtual terminals, its child nodes
 * and the document view it opens. Node data comes from a count request to the server proxy's
 * virtual terminal service, while child data comes from the full item list mapped through the
 * inherited GetChildNodes. Errors from either data call are caught, stored in LastException and
 * reported as Error. ShowDocumentView takes an existing master-details presenter or creates one,
 * then shows it filtered under the plural caption.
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
    public class OrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter : FpsSiemensVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        { }

        /// <summary>
        /// This presenter is passed as every argument of the updating state used during refreshes.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return (new OrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewUpdatingState(this, this, this));
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved before the try, so a missing proxy or service throws to the caller rather
            // than producing an Error result.
            var serverProxy = Services.GetService<IServerProxy>();
            var fpsSiemensVirtSrv = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Counting avoids loading the terminals just to size the folder; 5 stored
                // terminals would give ChildNodesCount 5.
                var fpsSizeTerminalsCount = fpsSiemensVirtSrv.Count<FpsSiemensVirtualTerminal>();

                // The folder node carries a fixed Id of 0, not the id of any terminal.
                this.NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                    ChildNodesCount = fpsSizeTerminalsCount,
                    Id = 0,
                    ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsSiemensVirtualTerminalsTreeNodeView)
                };

                return (GetDataFromDatasourceResult.Success);
            }
            catch (Exception exception)
            {
                // The exception is kept rather than rethrown, so callers must check the result and
                // read LastException for the cause.
                this.LastException = exception;
                return (GetDataFromDatasourceResult.Error);
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var fpsSiemensVirtSrv = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Materializing with ToList inside the try means enumeration errors are caught
                // here as well.
                var fpsSiemensTerminals = fpsSiemensVirtSrv.GetAllListItems<FpsSiemensVirtualTerminal>()
                    .ToList();

                // ChildNodesData is assigned only after loading succeeds, so on failure the
                // earlier child data stays as it was.
                this.ChildNodesData = this.GetChildNodes(fpsSiemensTerminals)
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
            // The manager's existing instance is preferred, and a new presenter is created only
            // when that lookup returns null; null passes no run parameters.
            var presenter = presentersManager.GetPresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>((string)null)
                ?? presentersManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>((string)null);

            // The Filter parameter type opens the view as a filtered list, and AlwaysCreate
            // requests a fresh view each time.
            var docViewParameters = new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.Filter
            };

            ((IViewPresenter)presenter).ShowView(ShowMode.AlwaysCreate, docViewParameters, null);
        }
    }
}
