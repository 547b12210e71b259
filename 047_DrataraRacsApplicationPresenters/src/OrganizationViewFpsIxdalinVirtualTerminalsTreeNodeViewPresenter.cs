/*
 * Builds and refreshes the organization-view tree node that groups the virtual terminals, then
 * opens their master-details document on request. The node's own data and its child list come from
 * separate server proxy calls. Each fetch either returns OK or stores the exception in
 * LastException and returns Error, and never throws from inside its try block. Opening the
 * document reuses an existing master-details presenter when one is registered, and creates one
 * otherwise.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Represents a fire protection system virtual terminals tree node presenter;
    /// In organization view the tree node presenters are the same as in the master detail views.
    /// </summary>
    public class OrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter : FpsIxdalinVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) { }

        /// <summary>
        /// Swaps in the organization-view updating state and passes this presenter for each of its
        /// three constructor arguments.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new OrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
        }
        /// <inheritdoc/>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved before the try block, so a failure here
            // propagates to the caller instead of becoming an Error result.
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // Only a count is fetched, so the folder can show how many children it has without
                // loading them. The node itself is given Id 0.
                var rackResult = service.Count<FpsIxdalinVirtualTerminal>();
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                    ChildNodesCount = rackResult,
                    Id = 0,
                    ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalsTreeNodeView)
                };
            }
            catch (Exception exc)
            {
                // NodeData is assigned only on success, so after an error it keeps whatever value
                // it held before.
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }
            return GetDataFromDatasourceResult.OK;
        }
        /// <inheritdoc/>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // ToList forces enumeration inside the try block, so errors raised while reading
                // the items are still caught here.
                var result = service.GetAllListItems<FpsIxdalinVirtualTerminal>().ToList();
                ChildNodesData = GetChildNodes(result).ToArray();
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }
            return GetDataFromDatasourceResult.OK;
        }

        /// <inheritdoc/>
        public override void ShowDocumentView()
        {
            var svmgr = Services.GetService<IViewPresenterManager>();
            // Reusing an existing instance keeps a single master-details presenter instead of
            // opening a new one for each call.
            var presenter = svmgr.GetPresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>()
                            ?? svmgr.CreatePresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>();
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.MasterDetails
            };

            // The view is shown in document mode with the plural caption and the MasterDetails
            // parameter type.
            presenter.ShowView(ShowMode.Document, parameters);
        }
    }
}
