/*
 * Presents the event tree, whose two root folders hold the system's and the operator's event log
 * filters. The factory builds four node presenters and passes them to the constructor, which
 * starts the state machine unloaded. GetDataFromDatasource must run before FillView, because it
 * stores the two folders' node data in fields that FillView reads. The test command goes through
 * the current state, and the idle state passes it to TestCommandHandler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Views;
using Dratara.Racs.Application.Views.TreeView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The event tree: the folders of the system's and the operator's event log filters, with the filters in
    /// them.
    /// </summary>
    public class EventTreeViewPresenter : TreeViewPresenter<IEventTreeView>, IEventTreeViewPresenter,
        IEventTreeViewPresenterFSM, IEventTreeViewEvents, IEventTreeViewPresenterActions, IEventTreeViewPresenterCommandStates
    {
        /// <summary>
        /// Node data of the system filters folder. GetDataFromDatasource sets it and FillView reads
        /// it, so it is null until a load has run.
        /// </summary>
        private TreeNodeData _systemFiltersNodeData;
        private TreeNodeData _userFiltersNodeData;

        /// <summary>
        /// Builds the two folder presenters and the two filter presenters, each given a string
        /// naming its node type, and passes them with the run parameters to the constructor.
        /// </summary>
        public static IEventTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            var nodePresenters = new List<IBaseTreeNodeViewPresenter>
            {
                new RootSystemEventLogFilterTreeNodeViewPresenter(services, "RootSystemEventLogFilters"),
                new RootUserEventLogFilterTreeNodeViewPresenter(services, "RootUserEventLogFilters"),
                new SystemEventLogFilterTreeNodeViewPresenter(services, "SystemEventLogFilterTreeNode"),
                new UserEventLogFilterTreeNodeViewPresenter(services, "UserEventLogFilterTreeNode")
            };
            return new EventTreeViewPresenter(services, nodePresenters.ToArray(), viewRunParameters);
        }

        public EventTreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
            : base(services, nodePresenters, viewRunParameters)
        {
            // The test command starts hidden and disabled. The property is virtual, so a derived
            // presenter can change this.
            TestCommandState = CommandState.InvisibleDisabled;
            SetStartingState(StateUnloaded);
        }

        protected override ITreeViewState CreateTreeViewIdleState()
        {
            // The presenter passes itself three times, as the state machine, the actions and the
            // command states, because it implements all three interfaces.
            return new EventTreeViewIdleState(this, this, this);
        }

        protected override ITreeViewState CreateTreeViewFillingViewState()
        {
            return new EventTreeViewFillingViewState(this, this, this);
        }

        public override void LocalizeView()
        {
            base.LocalizeView();
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemAddNewFilterText = EventTreeViewLocalization.PopupMenuItemAddNewFilterText;
        }

        /// <summary>
        /// If the second call throws, the system folder field has already been replaced while the
        /// user folder field keeps its old value. Any exception is stored in LastException and
        /// reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _systemFiltersNodeData = GetTreeNodeViewPresenter<IRootSystemEventLogFilterTreeNodeViewPresenter>().GetNodeData();
                _userFiltersNodeData = GetTreeNodeViewPresenter<IRootUserEventLogFilterTreeNodeViewPresenter>().GetNodeData();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Clearing first keeps a reload from adding the folders twice. The system folder is always
        /// added as the first root.
        /// </summary>
        public override void FillView()
        {
            View.RemoveAllNodes();
            View.AddRootNodes(new[] { _systemFiltersNodeData, _userFiltersNodeData });
        }

        public new IEventTreeView View
        {
            get { return (IEventTreeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Any current state that does not implement IEventTreeViewState makes the command throw
        /// InvalidOperationException instead of being ignored.
        /// </summary>
        public void OnTestCommand()
        {
            if (CurrentState is IEventTreeViewState)
                ((IEventTreeViewState)CurrentState).OnTestCommand();
            else
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Empty here. The idle state calls it for the test command, so a derived presenter
        /// overrides it to make the command act.
        /// </summary>
        public virtual void TestCommandHandler()
        {
        }

        public virtual CommandState TestCommandState { get; set; }

        public override short SystemObjectCode
        {
            get { return 0; }
        }
    }
}
