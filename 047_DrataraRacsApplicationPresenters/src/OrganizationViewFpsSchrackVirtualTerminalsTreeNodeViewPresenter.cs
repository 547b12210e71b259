/*
 * Builds the organization-view tree folder node that groups FPS Schrack virtual terminals and
 * loads its children. Both loaders get the fire protection virtual terminal proxy service through
 * the server proxy. The node's own data needs only a count of terminals, while the children need
 * the full terminal list passed to the inherited GetChildNodes. On failure, each loader stores the
 * exception in LastException and returns Error instead of throwing. Opening the node shows the
 * terminals' master-details page.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Images.Enums;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain;
using Dratara.Infrastructure.Data;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Composite;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.PageClass;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter : FpsSchrackVirtualTerminalsTreeNodeViewPresenter
    {
        public OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

        }


        protected override Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter itself is passed for all three arguments of the organization-view
            // updating state.
            return new OrganizationViewFpsSchrackVirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Only a count is fetched here, so the folder reports its number of children
                // without loading the terminals; the full list is read in
                // GetChildNodesDataFromDatasource.
                var count = dataService.Count<FpsSchrackVirtualTerminal>();

                // NodeData is assigned only after the count succeeds, so a failed call leaves the
                // previous node data in place.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ChildNodesCount = count,
                    Id = 0,
                    ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsSchrackVirtualTerminalsTreeNodeView),
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // ToList runs the query inside the try block, so errors raised while reading the
                // terminals are also caught and reported as Error.
                var allSchrackVteRminals = dataService.GetAllListItems<FpsSchrackVirtualTerminal>().ToList();

                // ChildNodesData is replaced only once the whole child array is built; on an
                // exception it keeps its earlier value.
                ChildNodesData = GetChildNodes(allSchrackVteRminals).ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Shows master-details view for selected node.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing master-details presenter is reused when one is found; a new one is
            // created only when the lookup returns null.
            var page = viewPresenterManager.GetPresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(null) ?? viewPresenterManager.CreatePresenterInstance<IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(null);
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.LayoutPreset,
            };
            // The page opens for Id 0 with layout-preset parameters rather than for a single
            // terminal.
            page.ShowView(0, viewParameters, null);
        }
    }
}
