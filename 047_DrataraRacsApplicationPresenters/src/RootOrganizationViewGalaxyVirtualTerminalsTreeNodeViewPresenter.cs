/*
 * Shows the Galaxy virtual terminal folder in the organization view. The node has a null Id,
 * counts and lists all Galaxy terminals through IAlarmSystemVirtualTerminalProxyService, and opens
 * one shared master-details view. It also installs
 * RootGalaxyVirtualTerminalsTreeNodeViewIdleState, which only unchecks the Add command when a
 * non-addable node is selected. Failures while loading are stored in LastException and returned as
 * Error.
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
    public class RootOrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter
        : RootGalaxyVirtualTerminalsTreeNodeViewPresenter

    {
        public RootOrganizationViewGalaxyVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The presenter passes itself three times, as state machine, action target and
        /// command-state holder; this compiles only because it implements all three interfaces that
        /// the idle state's constructor takes.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootGalaxyVirtualTerminalsTreeNodeViewIdleState(this,this,this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAlarmSystemVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            try
            {
                // Count takes no controller id, so ChildNodesCount is the total number of
                // GalaxyVirtualTerminal rows the proxy reports.
                int childNodeCount = virtualTerminalProxyService.Count<GalaxyVirtualTerminal>();
                // Id is null because the folder belongs to no controller; if Count throws,
                // NodeData keeps its previous value.
                NodeData = new TreeNodeData                
                {
                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                    ChildNodesCount = childNodeCount,
                    Id = null,
                    ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY, 
                    ViewType = typeof(IRootGalaxyVirtualTerminalsTreeNodeView)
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
            IAlarmSystemVirtualTerminalProxyService proxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            try
            {
                // All Galaxy terminals are loaded in one call; an empty result still returns Ok
                // with an empty ChildNodesData array.
                List<GalaxyVirtualTerminal> galaxyVirtualTerminals = proxyService.GetAllListItems<GalaxyVirtualTerminal>().ToList();
                // Each terminal becomes a Galaxy terminal node, in the proxy's order, captioned by
                // PrefixWith from its name and ID, with a fixed ChildNodesCount of 3.
                ChildNodesData = galaxyVirtualTerminals
                    .ConvertAll(galaxyVirtualTerminal => new TreeNodeData
                    {
                        Caption =galaxyVirtualTerminal.Name.PrefixWith((object)galaxyVirtualTerminal.ID),
                        ChildNodesCount = 3,
                        Id = galaxyVirtualTerminal.ID,
                        ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IGalaxyVirtualTerminalTreeNodeView)
                    })
                    .ToArray();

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

            // Without an instance key, every call finds or creates the same presenter instance, so
            // repeated opens go to one master-details view.
            IGalaxyVirtualTerminalMasterDetailsViewPresenter masterDetailsViewPresenter =viewPresenterManager.GetPresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>() ??
                                                                                            viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>();
            // ParametersType here is SystemObjectWithDetailPresenter, whereas the Siemens and
            // Ixdalin folders in this document pass SubSystemObjectWithDetailPresenter; no Id is
            // set, matching the folder's null Id.
            var parametersStandardViewMasterDetails = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.SystemObjectWithDetailPresenter
            };

            masterDetailsViewPresenter.ShowView(ShowMode.Show, parametersStandardViewMasterDetails);
        }
    }
}
