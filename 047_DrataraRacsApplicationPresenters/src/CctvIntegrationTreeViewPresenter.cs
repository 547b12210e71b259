/*
 * Presenter for the CCTV integration tree view, created by a static factory that builds its three
 * node presenters. The constructor disables and binds the test command, then starts in the
 * unloaded state. GetDataFromDatasource stores the root device node data in a field and FillView
 * later shows it as the only root, each only when the permission check for code 1064 passes, so
 * the load must precede the fill. The test command is routed to the current state, which calls
 * back into TestCommandHandler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Views;
using Dratara.Application.Commands.CommandManager;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class CctvIntegrationTreeViewPresenter 
            : TreeViewPresenter<ICctvIntegrationTreeView>, ICctvIntegrationTreeViewPresenter {
        #region ClassFields

        /// <summary>
        /// Written by GetDataFromDatasource and read by FillView; null until a load runs with the
        /// permission enabled.
        /// </summary>
        private TreeNodeData _cctvDeviceTreeNodeData;
        #endregion

        #region Constructors
        /// <summary>
        /// Each node presenter gets the services and a string key; GetDataFromDatasource later
        /// finds the root one by its interface type.
        /// </summary>
        public static ICctvIntegrationTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, 
                                                                                    string viewRunParameters) {
            var nodePresenters = new List<IBaseTreeNodeViewPresenter> {
                new RootCctvDevicesTreeNodeViewPresenter(services, "RootCctvDevice"),
                new CctvDeviceTreeNodeViewPresenter(services, "CctvDeviceTreeNode"),
                new CctvDeviceChannelTreeNodeViewPresenter(services, "CctvDeviceChannelTreeNode"),
            };

            return new CctvIntegrationTreeViewPresenter(services, nodePresenters.ToArray(), viewRunParameters);
        }

        public CctvIntegrationTreeViewPresenter(IServiceProvider services, 
                                                IBaseTreeNodeViewPresenter[] nodePresenters, 
                                                string viewRunParameters)
                                                : base(services, nodePresenters, viewRunParameters) {
            // Command state is set before binding so queries after binding report Disabled; the
            // starting state is set last.
            InitCommandStates();
            BindCommands();
            SetStartingState(StateUnloaded);
        }

        private void InitCommandStates() {
            TestCommandState = CommandState.Disabled;
        }

        private void BindCommands() {
            ICommandManager cm = Services.GetService<ICommandManager>();

            // Command code 1 is bound both to this presenter's handlers and to the source adapter.
            ICommand testCommand = cm.GetCommand((short) 1);
            CommandTargetBindings.AddBinding(testCommand, TestCommandExecuteHandler, TestCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(testCommand);
        }
        #endregion

        #region Methods

        /// <summary>
        /// The presenter acts as state machine, actions and command states for each state it
        /// creates, hence this three times.
        /// </summary>
        protected override ITreeViewState CreateTreeViewIdleState() {
            return new CctvIntegrationTreeViewIdleState(this, this, this);
        }

        protected override ITreeViewState CreateTreeViewFillingViewState() {
            return new CctvIntegrationTreeViewFillingViewState(this, this, this);
        }

        #region Commands Handlers
        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e) {
            // Other states leave e.Handled unchanged and nothing runs.
            if (CurrentState is ICctvIntegrationTreeViewState) {
                ((ICctvIntegrationTreeViewState)CurrentState).OnTestCommand();
                e.Handled = true;
            }
        }

        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e) {
            // Always marked handled; reports Disabled unless TestCommandState has been changed.
            e.CommandState = TestCommandState;
            e.Handled = true;
        }
        #endregion Commands Handlers
        #endregion

        #region Implementation of Localization
        public override void LocalizeView() {
            // Base texts are set first, then the popup menu texts specific to CCTV devices and the
            // common ones.
            base.LocalizeView();

            View.PopupMenuItemAddCctvDeviceText = CctvDeviceTreeViewLocalization.PopupMenuItemAddCctvDeviceText;
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemInitializeDeviceText = CctvDeviceTreeViewLocalization.PopupMenuItemInitializeDeviceText;
        }
        #endregion Implementation of Localization

        #region Implementation of ITreeViewPresenter
        public override GetDataFromDatasourceResult GetDataFromDatasource() {
            try {
                // Without the permission nothing is fetched, yet Success is returned and FillView
                // adds no root; any exception is kept in LastException and returned as Failed
                // rather than thrown.
                if (CommandPermissionCache.Instance.HasPermission((short) 1064, 
                        (short) 2) == CommandState.Enabled) {
                    var presenter = (IRootCctvDevicesTreeNodeViewPresenter) GetTreeNodeViewPresenter<IRootCctvDevicesTreeNodeViewPresenter>();
                    _cctvDeviceTreeNodeData = presenter.GetNodeData();
                }
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex) {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override void FillView() {
            ((ITreeView) View).RemoveAllNodes();
            var rootNodes = new List<TreeNodeData>();
            // Permission enabled yields one root node; otherwise an empty array leaves the cleared
            // view empty.
            if (CommandPermissionCache.Instance.HasPermission((short) 1064,
                                    (short) 2) == CommandState.Enabled) {
                rootNodes.Add(_cctvDeviceTreeNodeData);
            }
            
            ((ITreeView) View).AddRootNodes(rootNodes.ToArray());
        }

        #endregion

        #region Implementation of ICctvIntegrationTreeViewPresenter

        /// <summary>
        /// Retypes the base View as the CCTV integration view; the getter casts the stored view and
        /// the setter stores it as an ITreeView.
        /// </summary>
        public new ICctvIntegrationTreeView View {
            get { return (ICctvIntegrationTreeView) base.View; }
            set { base.View = (ITreeView) value; }
        }

        public void OnTestCommand() {
            // Unlike the command handler, this throws InvalidOperationException outside a state
            // implementing ICctvIntegrationTreeViewState.
            if (CurrentState is ICctvIntegrationTreeViewState) ((ICctvIntegrationTreeViewState)CurrentState).OnTestCommand();
            else throw new InvalidOperationException();
        }
        /// <summary>
        /// Empty here, so the test command has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void TestCommandHandler() { }
        public virtual CommandState TestCommandState { get; set; }
        #endregion Implementation of ICctvIntegrationTreeViewPresenter

        /// <summary>
        /// The same code that GetDataFromDatasource and FillView pass to the permission check.
        /// </summary>
        public override short SystemObjectCode {
            get { return 1064; }
        }
    }}
