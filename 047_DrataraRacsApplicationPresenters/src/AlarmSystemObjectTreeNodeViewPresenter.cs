/*
 * Abstract presenter for tree nodes that stand for alarm system objects. Derived classes supply
 * the node data fetch and the delete confirmation. It builds its idle and updating states with
 * itself as their FSM, action and command-state source. Node access is checked through the server
 * proxy for the current operator, and the child-sort order is read from the system parameters.
 * Child loading reports success without fetching anything, and the add, edit and concurrency
 * dialogs throw NotSupportedException.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Common;
using Dratara.Domain;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class AlarmSystemObjectTreeNodeViewPresenter<T> : TreeNodeViewPresenter<T>, IAlarmSystemObjectTreeNodeViewPresenter, IAlarmSystemObjectTreeNodeViewPresenterFSM, IAlarmSystemObjectTreeNodeViewPresenterActions, IAlarmSystemObjectTreeNodeViewPresenterCommandStates
        where T : IAlarmSystemObjectTreeNodeView
    {
        /// <summary>
        /// Sent as the object identity in the organization access check below, so it must hold the
        /// selected object's id before ReadCurrentOperatorNodeAccessLevel runs.
        /// </summary>
        protected int SelectedAlarmSystemObjectId;

        public AlarmSystemObjectTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public abstract override GetDataFromDatasourceResult GetNodeDataFromDatasource();
        public abstract override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

        /// <summary>
        /// With no operator the node is read-only. An operator whose scope is None gets read-write
        /// with no server call. Any other scope asks the virtual terminal proxy service whether the
        /// operator's scope identity has enough access to SelectedAlarmSystemObjectId.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var alarmSystemVirtualTerminalProxyService = serviceProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            {
                if (CurrentOperator.Scope == Operator.OperatorScope.None)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel = alarmSystemVirtualTerminalProxyService.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, SelectedAlarmSystemObjectId);
            }
        }

        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // The presenter is passed three times because it implements the FSM, actions and
            // command-state interfaces the state needs.
            return new AlarmSystemObjectTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new AlarmSystemObjectTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Adding, child-adding, editing and concurrency dialogs are not supported for these
            // nodes, so any path that reaches them gets NotSupportedException.
            throw new System.NotSupportedException();
        }

        public override void ShowDocumentView()
        {
        }

        public override void AddChildNodeAndSelectIt()
        {
            throw new System.NotSupportedException();
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            throw new System.NotSupportedException();
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new System.NotSupportedException();
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Reports Ok without loading children, so callers proceed as if the child fetch had
            // succeeded.
            return GetDataFromDatasourceResult.Ok;
        }

        /// <summary>
        /// Hides the base View with the alarm-specific type. The getter casts base.View, so it
        /// throws InvalidCastException if base.View holds a view of another type.
        /// </summary>
        public new IAlarmSystemObjectTreeNodeView View
        {
            get { return (IAlarmSystemObjectTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Runs the current state's datasource update first, so the returned NodeData reflects
        /// whatever that state refreshed.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Evaluated on every read, which queries the system parameters service through the server
        /// proxy each time. The result is true only when the configured navigation sort field is
        /// Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serviceProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serviceProxy.GetService<ISystemParametersService>();
                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Caption;
            }
        }
    }
}
