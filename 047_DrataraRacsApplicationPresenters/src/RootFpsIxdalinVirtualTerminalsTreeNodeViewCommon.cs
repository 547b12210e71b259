/*
 * Defines the organization-wide folder node for Ixdalin virtual terminals, which, unlike the
 * per-controller folders, has no controller ID. The presenter counts and lists terminals across
 * the whole system, builds child nodes from them, and opens a single shared master-details
 * document with no parameters. Adding is turned off in two places: IsSelectedAddAbleNode returns
 * false, and the presenter installs its own idle state, whose SelectedNotAddAbleNode sets the Add
 * command to Disabled.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Idle state for the organization-wide Ixdalin node, which never accepts additions.
    /// </summary>
    internal class RootFpsIxdalinVirtualTerminalsTreeNodeViewIdleState : RootTreeNodeViewIdleState
    {
        /// <summary>
        /// Passes all three collaborators to the base unchanged.
        /// </summary>
        public RootFpsIxdalinVirtualTerminalsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM,
                                                                 IRootTreeNodeViewPresenterActions actions,
                                                                 IRootTreeNodeViewPresenterCommandStates commandStates)
            :base(presenterFSM, actions, commandStates)
        {
             
        }

        /// <summary>
        /// Only the Add command state is changed, and it is set to Disabled each time this event
        /// arrives.
        /// </summary>
        public override void SelectedNotAddAbleNode()
        {
            CommandStates.AddCommandState = CommandState.Disabled;          
        }
    }

    public class RootOrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter :
        RootFpsIxdalinVirtualTerminalsTreeNodeViewPresenter
    {
        public RootOrganizationViewFpsIxdalinVirtualTerminalsTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            
        }

        /// <summary>
        /// Replaces the default idle state with the one above, passing this presenter as the state
        /// machine, the actions and the command states, so the presenter must provide all three
        /// interfaces.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootFpsIxdalinVirtualTerminalsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Counts with no controller argument, over the base terminal type, the same set
                // that GetChildNodesDataFromDatasource lists, so the folder's count matches its
                // children.
                var fireProtectionSystemVirtualTerminalsCount = proxyService.Count<FireProtectionSystemVirtualTerminal>();

                // Id is null: this folder belongs to no controller, so nothing here reads a node
                // ID.
                NodeData = new TreeNodeData
                          {
                              Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                              ChildNodesCount = fireProtectionSystemVirtualTerminalsCount,
                              Id = null,
                              ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                              ViewType = typeof(IRootFpsIxdalinVirtualTerminalsTreeNodeView)
                          };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is stored and not rethrown, and NodeData keeps its earlier value.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Loads all list items of the base terminal type, so every terminal appears here,
                // not only Ixdalin ones.
                var fireProtectionSystemVirtualTerminals = proxyService.GetAllListItems<FireProtectionSystemVirtualTerminal>().ToList();

                // Each terminal becomes a child with a caption from PrefixWith on its name and ID,
                // a fixed ChildNodesCount of 3 and the Ixdalin terminal view type, whatever the
                // terminal's actual subtype.
                ChildNodesData = fireProtectionSystemVirtualTerminals.ConvertAll(
                    fireProtectionSystemVirtualTerminal => new TreeNodeData
                        {
                            Caption = fireProtectionSystemVirtualTerminal.Name.PrefixWith(fireProtectionSystemVirtualTerminal .ID),
                            ChildNodesCount = 3,
                            Id = fireProtectionSystemVirtualTerminal .ID,
                            ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IFpsIxdalinVirtualTerminalTreeNodeView)
                        }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override void ShowDocumentView()
        {
            // No key is passed, so lookup and creation refer to one presenter shared by every
            // caller, reused once it exists.
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter documentPresenter =
                viewPresenterManager
                .GetPresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>() ??
                viewPresenterManager
                .CreatePresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>();

            // NoParameters and no Id are passed, unlike the per-controller folders, which pass a
            // controller ID.
            var viewParameters = new MasterDetailsViewParameters
                {
                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                    ParametersType = MasterDetailsViewParametersType.NoParameters
                };

            documentPresenter.ShowView(ShowMode.View, viewParameters);
        }

         /// <summary>
         /// Always false, matching the idle state above, which disables Add for a node that is not
         /// add-able.
         /// </summary>
         public override bool IsSelectedAddAbleNode()
        {
            return false;
        }
    }
}
