/*
 * Presenter for the object-map navigation tree. A factory builds it with a root node presenter and
 * a child node presenter; the constructor sets command states, binds the test command and starts
 * in the unloaded state. Loading happens in two steps: GetDataFromDatasource asks the root node
 * presenter for its node data and keeps it in a field, and FillView later puts that node into the
 * view. The presenter also serves as state machine, actions and command-state object for its own
 * idle and filling states, and routes the test command to the current one.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Views;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ObjectMapTreeViewPresenter : TreeViewPresenter<IObjectMapTreeView>,
        IObjectMapTreeViewPresenter
    {
        /// <summary>
        /// Root node fetched in GetDataFromDatasource and read by FillView; it stays null, or keeps
        /// its last value, whenever the access check fails during loading.
        /// </summary>
        private TreeNodeData _objectMapTreeNodeData;

        public static IObjectMapTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            List<IBaseTreeNodeViewPresenter> nodePresenters = new List<IBaseTreeNodeViewPresenter>();
            nodePresenters.Add(new RootObjectMapTreeNodeViewPresenter(services,
                "RootObjectMap"));
            nodePresenters.Add(new ObjectMapTreeNodeViewPresenter(services,
                "ObjectMapTreeNode"));

            return new ObjectMapTreeViewPresenter(services, nodePresenters.ToArray(), viewRunParameters);
        }

        public ObjectMapTreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, 
            string viewRunParameters)
            : base(services, nodePresenters, viewRunParameters)
        {
            // SetStartingState runs last, after the command states and bindings are in place.
            InitCommandStates();
            BindCommands();

            SetStartingState(StateUnloaded);
        }

        private void InitCommandStates()
        {
            TestCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            // The test command is taken from the command manager under the About system code and
            // bound both as a target, with execute and state query handlers, and as a source.
            ICommand testCommand = commandManager.GetCommand(SystemCommandCodes.About);
            
            CommandTargetBindings.AddBinding(
                testCommand,
                TestCommandExecuteHandler, TestCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(testCommand);
        }

        protected override ITreeViewState CreateTreeViewIdleState()
        {
            // The presenter passes itself three times, as state machine, actions and command
            // states, which is why its TestCommandHandler is what the idle state calls.
            return new ObjectMapTreeViewIdleState(this, this, this);
        }

        protected override ITreeViewState CreateTreeViewFillingViewState()
        {
            return new ObjectMapTreeViewFillingViewState(this, this, this);
        }

        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Only states implementing IObjectMapTreeViewState receive the command; in any other
            // state the event is left unhandled rather than throwing.
            if (CurrentState is IObjectMapTreeViewState)
            {
                ((IObjectMapTreeViewState)CurrentState).OnTestCommand();

                e.Handled = true;
            }
        }

        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored state, which this class sets only to Disabled in
            // InitCommandStates.
            e.CommandState = TestCommandState;

            e.Handled = true;
        }

        public override void LocalizeView()
        {
            base.LocalizeView();

            View.PopupMenuItemAddObjectMapText = ObjectMapTreeViewLocalization.PopupMenuItemAddObjectMapText;
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemRunMapDesignerText = ObjectMapTreeViewLocalization.PopupMenuItemRunMapDesignerText;
        }


        #region IViewPresenter implementation

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // Without access permission for the graphic designer the root node is not fetched,
                // yet the result is still Ok; any exception from the check or the fetch becomes
                // Error with LastException set.
                if (CommandPermissionCache.Instance.HasPermission(SystemCommandCodes.RunGraphicDsigner, PermissionType.Access) == CommandState.Enabled)
                {
                    IRootObjectMapTreeNodeViewPresenter rootObjectMapTreeNodeViewPresenter
                        = GetTreeNodeViewPresenter<IRootObjectMapTreeNodeViewPresenter>();

                    _objectMapTreeNodeData = rootObjectMapTreeNodeViewPresenter.GetNodeData();
                }
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void FillView()
        {
            View.RemoveAllNodes();

            List<TreeNodeData> treeNodes = new List<TreeNodeData>();
            // The permission is checked again here, so the tree gets one root node only if access
            // is enabled at fill time; otherwise an empty array is added after RemoveAllNodes,
            // leaving the tree empty.
            if (CommandPermissionCache.Instance.HasPermission(SystemCommandCodes.RunGraphicDsigner, PermissionType.Access) == CommandState.Enabled)
            {
                treeNodes.Add(_objectMapTreeNodeData);
            }

            View.AddRootNodes(treeNodes.ToArray());
        }


        #endregion


        #region IObjectMapTreeViewPresenter implementation

        public new IObjectMapTreeView View
        {
            get { return (IObjectMapTreeView)base.View; }
            set { base.View = value; }
        }

        public void OnTestCommand()
        {
            // Unlike the command handler, a direct call in a state without the test command throws
            // InvalidOperationException.
            if (CurrentState is IObjectMapTreeViewState)
                ((IObjectMapTreeViewState)CurrentState).OnTestCommand();
            else
                throw new InvalidOperationException();
        }

        public virtual void TestCommandHandler()
        {
        }

        #endregion

        #region IBaseViewPresenter Members

        public override short SystemObjectCode
        {
            get { return 0; }
        }

        #endregion

        #region IObjectMapTreeViewPresenterCommandStates implementation

        public virtual CommandState TestCommandState { get; set; }

        #endregion

    }
}
