/*
 * Provides the organization-view tree node that groups the FpsPolon6000 virtual terminals. It
 * reads its data through the fire protection system virtual terminal proxy service, which it gets
 * from the server proxy. The node's own data holds only the terminal count, and a separate call
 * loads the child nodes from the full item list. Both data calls catch any exception, store it in
 * LastException and return Error. Opening the document view shows every terminal in a
 * master-details presenter, and the node's updating state hides Add and Delete.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter 
    public class OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter : FpsPolon6000VirtualTerminalsTreeNodeViewPresenter
    {
        #region OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
        public OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        { }

        #endregion
        #region CreateTreeNodeViewUpdatingNodeViewState()
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter itself is passed as the state machine, the actions and the command
            // states, so it must implement all three interfaces.
            return new OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
        }

        #endregion
        #region GetNodeDataFromDatasource()
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService proxyService
                = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Only the count is fetched here, so ChildNodesCount is known before
                // GetChildNodesDataFromDatasource loads the items.
                int listItemsCount = proxyService.Count<FpsPolon6000VirtualTerminal>();
                // Id is fixed at 0 for this grouping node, and ChildNodesCount is 0 when no
                // terminals exist.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                    ChildNodesCount = listItemsCount,
                    Id = 0,
                    ImageKey = FPS_POLON6000_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.IFpsPolon6000VirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception e)
            {
                // The exception is not rethrown; it is kept in LastException, and only the Error
                // result signals the failure.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
        #endregion
        #region GetChildNodesDataFromDatasource()
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService proxyService =
                serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // ToList materializes the proxy result before it is passed to GetChildNodes, whose
                // result is stored as an array in ChildNodesData.
                var childNodesData = proxyService.GetAllListItems<FpsPolon6000VirtualTerminal>().ToList();
                ChildNodesData = GetChildNodes(childNodesData).ToArray();

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
        #endregion
        #region ShowDocumentView()
        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing master-details presenter is reused, and a new one is created only when
            // GetPresenterInstance returns null.
            IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter presenterInstance
                = viewPresenterManager.GetPresenterInstance<IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter>() ??
                  viewPresenterManager.CreatePresenterInstance<IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter>();

            // ParametersType All is used with the plural object name as caption.
            MasterDetailsViewParameters parameters = new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.All
            };
            presenterInstance.ShowView(ShowMode.ShowModelessDialog, parameters);
        }
        #endregion
    }
    #endregion

    #region class OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewUpdatingState
    /// <summary>
    /// Updating state for this node; its override hides Add and Delete after the base entry.
    /// </summary>
    internal class OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewUpdatingState : TreeNodeViewUpdatingNodeViewState
    {
        public OrganizationViewFpsPolon6000VirtualTerminalsTreeNodeViewUpdatingState(
           ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
           : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Base entry runs first, so the two Hidden settings below are written after anything
            // it sets.
            base.StateEntry();

            CommandStates.AddCommandState = CommandState.Hidden;
            CommandStates.DeleteCommandState = CommandState.Hidden;

            // Pushes the changed command states to the command source so the hidden commands take
            // effect.
            Actions.ApplyCommandStatesToCommandSource();
        }
    }
    #endregion
}
