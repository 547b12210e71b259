/*
 * Presenter for the attendance zone tree view, created by a static factory that builds its five
 * node presenters. The constructor disables and binds the test command, then starts in the
 * unloaded state. GetDataFromDatasource stores the root node data in a field and FillView later
 * shows it as the only root, each only when the permission check for code 1072 passes, so the load
 * must run before the fill. The test command goes to the current state, which calls back into
 * TestCommandHandler.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView {
    public class AttendanceZoneTreeViewPresenter 
            : TreeViewPresenter<IAttendanceZoneTreeView>, IAttendanceZoneTreeViewPresenter {
        #region ClassFields

        /// <summary>
        /// Set by GetDataFromDatasource and read by FillView; it stays null until a load runs with
        /// the permission enabled.
        /// </summary>
        private TreeNodeData _attendanceZoneTreeNodeData;
        #endregion

        #region Constructors
        /// <summary>
        /// Each node presenter gets the services and its own string key; GetDataFromDatasource
        /// later finds the root one by its interface type.
        /// </summary>
        public static IAttendanceZoneTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, 
                                                                                    string viewRunParameters) {
            var nodePresenters = new List<IBaseTreeNodeViewPresenter> {
                new RootAttendanceZonesTreeNodeViewPresenter(services, "RootAttendanceZone"),
                new AttendanceZoneTreeNodeViewPresenter(services, "AttendanceZoneTreeNode"),
                new AttendanceZoneEntryPointsTreeNodeViewPresenter(services, "AttendanceZoneEntryPointsTreeNode"),
                new AttendanceZoneExitPointsTreeNodeViewPresenter(services, "AttendanceZoneExitPointsTreeNode"),
                new AttendanceZoneAccessPointTreeNodeAssignViewPresenter(services, "AttendanceZoneAccessPointTreeNode"),
            };

            return new AttendanceZoneTreeViewPresenter(services, nodePresenters.ToArray(), viewRunParameters);
        }

        public AttendanceZoneTreeViewPresenter(IServiceProvider services, 
                                                IBaseTreeNodeViewPresenter[] nodePresenters, 
                                                string viewRunParameters)
                                                : base(services, nodePresenters, viewRunParameters) {
            // Command state is set before binding so that queries arriving after binding report
            // Disabled; the starting state is set last, once commands are wired.
            InitCommandStates();
            BindCommands();
            SetStartingState(StateUnloaded);
        }

        private void InitCommandStates() {
            TestCommandState = CommandState.Disabled;
        }

        private void BindCommands() {
            ICommandManager cm = Services.GetService<ICommandManager>();

            // Command code 1 is bound both to this presenter's execute and state-query handlers
            // and to the source adapter.
            ICommand testCommand = cm.GetCommand((short) 1);
            CommandTargetBindings.AddBinding(testCommand, TestCommandExecuteHandler, TestCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(testCommand);
        }
        #endregion

        #region Methods

        /// <summary>
        /// The presenter itself serves as state machine, actions and command states, hence this
        /// three times; the filling state below is built the same way.
        /// </summary>
        protected override ITreeViewState CreateTreeViewIdleState() {
            return new AttendanceZoneTreeViewIdleState(this, this, this);
        }

        protected override ITreeViewState CreateTreeViewFillingViewState() {
            return new AttendanceZoneTreeViewFillingViewState(this, this, this);
        }

        #region Commands Handlers
        private void TestCommandExecuteHandler(object sender, CommandExecuteEventArgs e) {
            // In any other state nothing runs and e.Handled is left unchanged.
            if (CurrentState is IAttendanceZoneTreeViewState) {
                ((IAttendanceZoneTreeViewState)CurrentState).OnTestCommand();
                e.Handled = true;
            }
        }

        private void TestCommandStateQueryHandler(object sender, CommandStateEventArgs e) {
            // Always marked handled; reports Disabled unless TestCommandState has been changed
            // since construction.
            e.CommandState = TestCommandState;
            e.Handled = true;
        }
        #endregion Commands Handlers
        #endregion

        #region Implementation of Localization
        public override void LocalizeView() {
            // Base texts are set first, then the popup menu texts this view adds, from the
            // attendance and common tree view localization.
            base.LocalizeView();

            View.PopupMenuItemAddAttendanceZoneText = AttendanceTreeViewLocalization.PopupMenuItemAddAttendanceZoneText;
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemRemoveAssignText = AttendanceTreeViewLocalization.PopupMenuItemRemoveAssignText;
            View.PopupMenuItemAssignEntryPointText = AttendanceTreeViewLocalization.PopupMenuItemAssignEntryPointText;
            View.PopupMenuItemAssignExitPointText = AttendanceTreeViewLocalization.PopupMenuItemAssignExitPointText;
            View.PopupMenuItemAttendanceMonitore = AttendanceTreeViewLocalization.PopupMenuItemAttendanceMonitore;
        }
        #endregion Implementation of Localization

        #region Implementation of ITreeViewPresenter
        public override GetDataFromDatasourceResult GetDataFromDatasource() {
            try {
                // Without the permission nothing is fetched, yet Success is still returned and
                // FillView then adds no root; any exception from the check or the fetch is kept in
                // LastException and returned as Failed instead of being thrown.
                if (CommandPermissionCache.Instance.HasPermission((short) 1072, 
                        (short) 2) == CommandState.Enabled) {
                    var presenter = (IRootAttendanceZonesTreeNodeViewPresenter) GetTreeNodeViewPresenter<IRootAttendanceZonesTreeNodeViewPresenter>();
                    _attendanceZoneTreeNodeData = presenter.GetNodeData();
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
            // With the permission enabled the tree gets one root; otherwise an empty array is
            // passed and the cleared view stays empty.
            if (CommandPermissionCache.Instance.HasPermission((short) 1072,
                                    (short) 2) == CommandState.Enabled) {
                rootNodes.Add(_attendanceZoneTreeNodeData);
            }
            
            ((ITreeView) View).AddRootNodes(rootNodes.ToArray());
        }

        #endregion

        #region Implementation of IAttendanceZoneTreeViewPresenter

        /// <summary>
        /// Retypes the base View as the attendance zone view; the getter casts the stored view and
        /// the setter stores the value as an ITreeView.
        /// </summary>
        public new IAttendanceZoneTreeView View {
            get { return (IAttendanceZoneTreeView) base.View; }
            set { base.View = (ITreeView) value; }
        }

        /// <summary>
        /// Unlike the command handler, this throws InvalidOperationException when the current state
        /// does not implement IAttendanceZoneTreeViewState.
        /// </summary>
        public void OnTestCommand() {
            if (CurrentState is IAttendanceZoneTreeViewState) ((IAttendanceZoneTreeViewState)CurrentState).OnTestCommand();
            else throw new InvalidOperationException();
        }
        /// <summary>
        /// Empty here, so the test command has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void TestCommandHandler() { }
        public virtual CommandState TestCommandState { get; set; }
        #endregion Implementation of IAttendanceZoneTreeViewPresenter

        /// <summary>
        /// The same code that GetDataFromDatasource and FillView pass to the permission check.
        /// </summary>
        public override short SystemObjectCode {
            get { return 1072; }
        }
    }}
