/*
 * Supplies the root tree node that lists access-user visitors in the organization view. The node's
 * own data comes from the server's visitor count, its children come from the full visitor list,
 * and opening it shows the visitor master-details view for all visitors. Both data methods get
 * IAccessUserPersonProxyService through IServerProxy and store their result in NodeData or
 * ChildNodesData. On any exception they keep it in LastException and return Failed instead of
 * throwing. The node never counts as addable, and its idle state answers that case by disabling
 * the Add command.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using System.Collections.Generic;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Racs.Application.Presenters.TreeView
{

    public class RootOrganizationViewAccessUserVisitorsTreeNodeViewPresenter : RootAccessUserVisitorsTreeNodeViewPresenter
    {
        #region --- Ctor ---------------------------------
        public RootOrganizationViewAccessUserVisitorsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        { }
        #endregion

        #region --- Methods -------------------------------
        /// <summary>
        /// Gives the tree node a custom idle state so that its handling of non-addable selections
        /// replaces the default one.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // The presenter passes itself three times, acting as the state machine, the action
            // target and the command-state holder.
            return new RootOrganizationViewAccessUserVisitorsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService proxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                // Only the count is fetched here, so the visitors themselves are not loaded until
                // the children are requested.
                int count = proxyService.VisitorsCount();

                // A null Id marks this as the root grouping node rather than a single visitor.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserVisitorPlural,
                    ChildNodesCount = count,
                    Id = null,
                    ImageKey = ACCESS_USER_VISITOR,
                    ViewType = typeof(IRootAccessUserVisitorsTreeNodeView)
                };
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exp)
            {
                // NodeData is assigned only on success, so after a failure it keeps whatever value
                // it held before.
                LastException = exp;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserPersonProxyService proxyService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                // The result is materialized once, so the conversion below works on a single
                // server result.
                List<AccessUserVisitor> accessUserVisitors = proxyService.GetAllVisitors().ToList();
                // Each visitor becomes one child node keyed by its ID, with a caption built by
                // PrefixWith from the visitor's name and ID.
                ChildNodesData = accessUserVisitors.ConvertAll(accessUserVisitor => new TreeNodeData
                {
                    Caption = accessUserVisitor.Name.PrefixWith(accessUserVisitor.ID),
                    ChildNodesCount = accessUserVisitors.Count,
                    Id = accessUserVisitor.ID,
                    ImageKey = ACCESS_USER_VISITOR,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView)
                }
                    ).ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exp)
            {
                // ChildNodesData is left untouched on failure, and the caller learns of the error
                // only through Failed and LastException.
                LastException = exp;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override void ShowDocumentView()
        {

            // An existing visitor master-details presenter is reused when one is returned, and a
            // new one is created only when the lookup gives null.
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserVisitorMasterDetailsViewPresenter accessUserVisitorMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>();

            // The All parameters type requests every visitor, which matches the root node's scope.
            MasterDetailsViewParameters accessUserVisitorsViewParameters =
                new MasterDetailsViewParameters
                {
                    Caption = SystemObjectNames.AccessUserVisitorPlural,
                    ParametersType = MasterDetailsViewParametersType.All
                };

            accessUserVisitorMasterDetailsViewPresenter.ShowView(ShowMode.Default, accessUserVisitorsViewParameters);
        }

        /// <summary>
        /// Always false, so the idle state's non-addable handler is the one that applies to this
        /// node.
        /// </summary>
        public override bool IsSelectedAddAbleNode() => false;
        #endregion
    }

    internal class RootOrganizationViewAccessUserVisitorsTreeNodeViewIdleState : RootTreeNodeViewIdleState
    {
        #region --- Ctor ----------------------------
        public RootOrganizationViewAccessUserVisitorsTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM,
            IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {

        }
        #endregion

        #region --- Methods ------------------------------
        public override void SelectedNotAddAbleNode()
        {
            // Disables adding while this root node is selected.
            CommandStates.AddCommandState = CommandState.Disabled;
        }
        #endregion
    }
}
