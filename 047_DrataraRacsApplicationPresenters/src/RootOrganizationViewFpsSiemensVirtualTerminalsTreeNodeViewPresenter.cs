/*
 * Shows the Siemens fire protection virtual terminal folder in the organization view, where the
 * node belongs to no controller. Its Id is null, its count and children come from every terminal
 * the proxy returns, and its document view is one shared master-details view. Everything not
 * overridden here, such as adding and node images, comes from
 * RootFpsSiemensVirtualTerminalsTreeNodeViewPresenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter
        : RootFpsSiemensVirtualTerminalsTreeNodeViewPresenter
    {
        public RootOrganizationViewFpsSiemensVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters)
        {
        }
        
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // Count is called with no controller id and with
                // FireProtectionSystemVirtualTerminal as its type argument, so the folder's count
                // covers every terminal the proxy counts for that type, not one controller's.
                int childNodeCount = virtualTerminalProxyService.Count<FireProtectionSystemVirtualTerminal>();
                // Id is null because this folder has no owning controller; if Count throws,
                // NodeData keeps its previous value and the exception goes to LastException.
                NodeData = new TreeNodeData                
                {
                    Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                    ChildNodesCount = childNodeCount,
                    Id = null,
                    ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY, 
                    ViewType = typeof(IRootFpsSiemensVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // GetAllListItems loads every terminal in one call; an empty result gives an empty
                // ChildNodesData array and still returns Ok.
                List<FireProtectionSystemVirtualTerminal> fireProtectionSystemVirtualTerminals = proxyService.GetAllListItems<FireProtectionSystemVirtualTerminal>().ToList();
                // Every terminal is shown as a Siemens terminal node, in the proxy's order,
                // captioned by PrefixWith from its name and ID, with a fixed ChildNodesCount of 3.
                ChildNodesData = fireProtectionSystemVirtualTerminals
                    .ConvertAll(fireProtectionSystemVirtualTerminal => new TreeNodeData
                    {
                        Caption =fireProtectionSystemVirtualTerminal.Name.PrefixWith((object)fireProtectionSystemVirtualTerminal.ID),
                        ChildNodesCount = 3,
                        Id = fireProtectionSystemVirtualTerminal.ID,
                        ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IFpsSiemensVirtualTerminalTreeNodeView)
                    }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // No instance key is passed, unlike the per-controller key of the Ixdalin folder, so
            // every call finds or creates the same single master-details presenter.
            IFpsSiemensVirtualTerminalMasterDetailsViewPresenter masterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>()
                ?? viewPresenterManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>();

            // Id is left unset, matching the folder's null Id.
            var parametersStandardViewMasterDetails = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.SubSystemObjectWithDetailPresenter
            };

            masterDetailsViewPresenter.ShowView(ShowMode.Show, parametersStandardViewMasterDetails);
        }
    }
}
