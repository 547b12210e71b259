/*
 * Builds and drives the administration tree, whose roots are an operators folder and a roles
 * folder, each shown only when its permission check passes. PresenterCreatorCallback wires five
 * node presenters into the base TreeViewPresenter. GetDataFromDatasource asks the root presenters
 * for their node data and keeps it in two fields, and FillView later clears the view and adds
 * those fields as root nodes, so it must run after a load. A test command is routed through the
 * current state object: the idle state forwards it to the empty TestCommandHandler, and the
 * filling-view state raises an error. The remaining interfaces declare the contracts of the
 * operator, role and assignment node presenters.
 */
#region Usings
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Common.AdministrationTreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
#endregion
namespace Dratara.Application.Presenters.TreeView.Common
{
#region IAdministrationTreeViewPresenter
    /// <summary>
    /// Presenter contract for the administration tree, whose View is typed as
    /// IAdministrationTreeView.
    /// </summary>
    public interface IAdministrationTreeViewPresenter : ITreeViewPresenter
    {
        /// <summary>
        /// Hides the inherited View so callers get the administration view type without casting.
        /// </summary>
        new IAdministrationTreeView View { get; set; }
    }
#endregion
#region AdministrationTreeViewPresenter
    /// <summary>
    /// Implements the FSM, events, actions and command-state interfaces itself, so a single object
    /// is passed for all three roles when its states are created.
    /// </summary>
    public class AdministrationTreeViewPresenter : TreeViewPresenter<IAdministrationTreeView>, IAdministrationTreeViewPresenter,
                                                   IAdministrationTreeViewPresenterFSM, IAdministrationTreeViewEvents,
                                                   IAdministrationTreeViewPresenterActions, IAdministrationTreeViewPresenterCommandStates
    {
        /// <summary>
        /// Root node data for the operators folder, set by GetDataFromDatasource and read by
        /// FillView; stays null until the permission check passes during a load.
        /// </summary>
        private TreeNodeData _operatorsTreeNodeData;
        /// <summary>
        /// Root node data for the roles folder, with the same lifecycle as _operatorsTreeNodeData.
        /// </summary>
        private TreeNodeData _rolesTreeNodeData;
        /// <summary>
        /// Factory for the presenter: creates the operator, operator-role and role node presenters,
        /// each with its string key, and hands them to the constructor as an array.
        /// </summary>
        public static IAdministrationTreeViewPresenter PresenterCreatorCallback(IServiceProvider services, String viewRunParameters)
        {
            List<IBaseTreeNodeViewPresenter> nodePresenters = new List<IBaseTreeNodeViewPresenter>();
            // Add Operators nodes
            nodePresenters.Add(new RootOperatorsTreeNodeViewPresenter(services, "RootOperators"));
            // The operator and operator-role presenters are registered here; the root presenters
            // are the ones fetched by interface in GetDataFromDatasource.
            nodePresenters.Add(new OperatorTreeNodeViewPresenter(services, "OperatorTreeNode"));
            nodePresenters.Add(new OperatorRoleTreeNodeAssignViewPresenter(services, "OperatorRoleTreeNode"));
            // Add Roles nodes
            nodePresenters.Add(new RootRolesTreeNodeViewPresenter(services, "RootRoles"));
            nodePresenters.Add(new RoleTreeNodeViewPresenter(services, "RoleTreeNode"));
            return new AdministrationTreeViewPresenter(services, nodePresenters.ToArray(), viewRunParameters);
        }
        /// <summary>
        /// Order matters: command states are set first so the state query handler has a value to
        /// report once BindCommands registers it, and the starting state is set last.
        /// </summary>
        public AdministrationTreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters) 
            : base(services, nodePresenters, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            SetStartingState(StateUnloaded);
        }
        /// <summary>
        /// The test command starts invisible and disabled, and stays that way unless
        /// TestCommandState is set elsewhere.
        /// </summary>
        private void InitCommandStates()
        {
            TestCommandState = CommandState.InvisibleDisabled;
        }
        private void BindCommands()
        {
            // Init CommandSourceAdapter
            var commandManager = Services.GetService<ICommandManager>();
            // The command object comes from the command manager under AdminTreeViewTest; the same
            // object is bound to the execute and state-query handlers and to the command source
            // adapter.
            ICommand runDocumentationFormatCommand = commandManager.GetCommand(SingleCommandCode.AdminTreeViewTest);
            CommandTargetBindings.AddBinding(runDocumentationFormatCommand, TestCommandExecuteHandler, TestCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(runDocumentationFormatCommand);
        }
        /// <summary>
        /// Passes this presenter three times, as FSM, actions and command states, because the class
        /// implements all three interfaces.
        /// </summary>
        protected override ITreeViewState CreateTreeViewIdleState()
        {
            return new AdministrationTreeViewIdleState(this, this, this);
        }
        protected override ITreeViewState CreateTreeViewFillingViewState()
        {
            return new AdministrationTreeViewFillingViewState(this, this, this);
        }
        /// <summary>
        /// Marks the command handled only when the current state is an administration state; in any
        /// other state the event is left unhandled and nothing happens.
        /// </summary>
        private void TestCommandExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            if (CurrentState is IAdministrationTreeViewState)
            {
                ((IAdministrationTreeViewState) CurrentState).OnTestCommand();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Always answers with the stored TestCommandState and marks the query handled.
        /// </summary>
        private void TestCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            e.CommandState = TestCommandState;
            e.Handled = true;
        }
        /// <summary>
        /// Calls the base first, then sets the shared Open/Edit/Delete texts and the
        /// administration-specific menu texts from the two resource classes.
        /// </summary>
        public override void LocalizeView()
        {
            base.LocalizeView();
            View.PopupMenuItemOpenText = TreeViewCommonElemetnsLocalization.PopupMenuItemOpenText;
            View.PopupMenuItemEditText = TreeViewCommonElemetnsLocalization.PopupMenuItemEditText;
            View.PopupMenuItemDeleteText = TreeViewCommonElemetnsLocalization.PopupMenuItemDeleteText;
            View.PopupMenuItemAddOperatorText = AdministrationTreeViewLocalization.PopupMenuItemAddOperatorText;
            View.PopupMenuItemAddRoleText = AdministrationTreeViewLocalization.PopupMenuItemAddRoleText;
            View.PopupMenuItemAssignToRoleText = AdministrationTreeViewLocalization.PopupMenuItemAssignToRoleText;
            View.PopupMenuItemChangePasswordText = AdministrationTreeViewLocalization.PopupMenuItemChangePasswordText;
            View.PopupMenuItemRemoveAssignToRoleText = AdministrationTreeViewLocalization.PopupMenuItemRemoveAssignToRoleText;
        }
        /// <summary>
        /// Loads each root folder's data only when its permission check passes. Any exception is
        /// stored in LastException and Failure is returned; a field set before the failure keeps
        /// its new value, so the operators data can be refreshed even when loading roles fails.
        /// </summary>
        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try 
            {
                // Get Operators
                if (CommandPermissionCache.Instance.HasPermission(3, 2) == CommandState.Enabled)
                {
                    IRootOperatorsTreeNodeViewPresenter rootOperatorsTreeNodePresenter =
                        GetTreeNodeViewPresenter<IRootOperatorsTreeNodeViewPresenter>();
                    _operatorsTreeNodeData = rootOperatorsTreeNodePresenter.GetNodeData();
                }
                // Get Roles
                if (CommandPermissionCache.Instance.HasPermission(5, 2) == CommandState.Enabled)
                {
                    IRootRolesTreeNodeViewPresenter rootRolesTreeNodePresenter 
                        = GetTreeNodeViewPresenter<IRootRolesTreeNodeViewPresenter>();
                    _rolesTreeNodeData = rootRolesTreeNodePresenter.GetNodeData();
                }
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        /// <summary>
        /// Uses the same two permission checks as GetDataFromDatasource so it adds only the folders
        /// that were loaded; operators come first, then roles. If neither check passes, an empty
        /// array is added after clearing the view.
        /// </summary>
        public override void FillView()
        {
            View.RemoveAllNodes();
            List<TreeNodeData> nodesData = new List<TreeNodeData>();
            if (CommandPermissionCache.Instance.HasPermission(3, 2) == CommandState.Enabled)
            {
                nodesData.Add(_operatorsTreeNodeData);
            }
            if (CommandPermissionCache.Instance.HasPermission(5, 2) == CommandState.Enabled)
            {
                nodesData.Add(_rolesTreeNodeData);
            }
            View.AddRootNodes(nodesData.ToArray());
        }

        /// <summary>
        /// Casts base.View, so reading it throws InvalidCastException if the base view is not an
        /// IAdministrationTreeView.
        /// </summary>
        new public IAdministrationTreeView View
        {
            get { return (IAdministrationTreeView) base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Public entry point for the test command; unlike the command handler, it throws
        /// InvalidOperationException when the current state is not an administration state.
        /// </summary>
        public void OnTestCommand()
        {
            if (CurrentState is IAdministrationTreeViewState)
                ((IAdministrationTreeViewState) CurrentState).OnTestCommand();
            else
                throw new InvalidOperationException();
        }
        /// <summary>
        /// Empty by default; the idle state calls it, so a subclass override gives the test command
        /// its behavior.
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
#endregion
#region AdministrationTreeViewState
    /// <summary>
    /// Idle state: it is the only state here that forwards the test command to the presenter's
    /// actions.
    /// </summary>
    public class AdministrationTreeViewIdleState : TreeViewIdleState, IAdministrationTreeViewState
    {
        /// <summary>
        /// Kept as the administration-specific actions type so OnTestCommand can reach
        /// TestCommandHandler.
        /// </summary>
        private readonly IAdministrationTreeViewPresenterActions _actions;
        public AdministrationTreeViewIdleState(IAdministrationTreeViewPresenterFSM presenterFSM, 
                                               IAdministrationTreeViewPresenterActions actions,
                                               IAdministrationTreeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates) 
        {
            _actions = actions;
        }
        public void OnTestCommand()
        {
            _actions.TestCommandHandler();
        }
    }
    /// <summary>
    /// State used while the view is being filled; the test command is not allowed here.
    /// </summary>
    public class AdministrationTreeViewFillingViewState : TreeViewFillingViewState, IAdministrationTreeViewState
    {
        public AdministrationTreeViewFillingViewState(IAdministrationTreeViewPresenterFSM presenterFSM,
                                                      IAdministrationTreeViewPresenterActions actions, 
                                                      IAdministrationTreeViewPresenterCommandStates commandStates) 
        : base(presenterFSM, actions, commandStates) {}
        public void OnTestCommand()
        {
            // Calls the base state's ThrowInvalidOperationException helper, so the test command
            // during filling ends in that call.
            ThrowInvalidOperationException();
        }
    }
#endregion
#region IAdministrationTreeViewPresenterActions
    /// <summary>
    /// Adds the test command's handler to the standard tree actions.
    /// </summary>
    public interface IAdministrationTreeViewPresenterActions : ITreeViewPresenterActions
    {
        void TestCommandHandler();
    }
#endregion
#region IAdministrationTreeViewPresenterCommandStates
    /// <summary>
    /// Adds the test command's state to the standard tree command states; the presenter stores it
    /// in an auto-property.
    /// </summary>
    public interface IAdministrationTreeViewPresenterCommandStates : ITreeViewPresenterCommandStates
    {
        CommandState TestCommandState { get; set;}
    }
#endregion
#region IRoleTreeNodeViewPresenter
    public interface IRoleTreeNodeViewPresenter : ITreeNodeViewPresenter 
    {
        new IRoleTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
#endregion
#region IRootOperatorsTreeNodeViewPresenter
    public interface IRootOperatorsTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IRootOperatorsTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
#endregion
#region IOperatorTreeNodeViewPresenter
    public interface IOperatorTreeNodeViewPresenter : ITreeNodeViewPresenter
    {
        new IOperatorTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
#endregion
#region IOperatorTreeNodeViewPresenterFSM
    /// <summary>
    /// Adds two extra states for an operator node: assigning roles and changing a password.
    /// </summary>
    public interface IOperatorTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateAssigningRoles { get; }
        ITreeNodeViewState StatePasswordChanging { get; }
    }
#endregion
#region IOperatorTreeNodeViewPresenterActions
    /// <summary>
    /// Dialog, error-reporting and logging actions the operator node states call while assigning
    /// roles or changing a password.
    /// </summary>
    public interface IOperatorTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        AssignViewDialogResult ShowModalAssigningRolesView();
        EditViewDialogResult ShowModalPasswordChangeView();
        void ShowAssigningError();
        void ShowChangingPasswordError();
        void LogAssigningError();
        void LogChangingPasswordError();
        Boolean IsSelectedOperatorInBuild();
    }
#endregion
#region IOperatorTreeNodeViewPresenterCommandStates
    /// <summary>
    /// Command states for the role-assignment and password-change commands of an operator node.
    /// </summary>
    public interface IOperatorTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState AssignRolesCommandState { get; set;}
        CommandState PasswordChangeCommandState { get; set;}
    }
#endregion
#region IOperatorRoleTreeNodeAssignViewPresenter
    /// <summary>
    /// Presenter contract for an operator's role node shown under an operator.
    /// </summary>
    public interface IOperatorRoleTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter
    {
        new IOperatorRoleTreeNodeAssignView View { get; set; }
        TreeNodeData GetNodeData();
    }
#endregion
}
