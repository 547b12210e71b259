/*
 * Presents one operator as a node in a tree view. It loads the operator through the server proxy's
 * IOperatorProxyService to build the node's caption, image and child count, and lists the
 * operator's roles as leaf child nodes. Besides the inherited add, edit and delete commands, it
 * binds Assign and SetPassword commands whose execute handlers forward to the current state
 * object. The state objects built in the constructor receive this presenter as FSM, actions and
 * command-state holder, and call back into it to open modal dialogs, show or log errors and switch
 * states. Dialog results come back through callbacks that write private fields, which the Show
 * methods then return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common.Properties;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Application.Presenters.TreeView.Common
{
	public class OperatorTreeNodeViewPresenter : TreeNodeViewPresenter<IOperatorTreeNodeView>,
		IOperatorTreeNodeViewPresenter, IOperatorTreeNodeViewPresenterFSM, IOperatorTreeNodeViewPresenterActions, IOperatorTreeNodeViewPresenterCommandStates, IOperatorTreeNodeViewEvents
	{
		/// <summary>
		/// These keys are both the keys registered in _usedNodeImages and the values given to
		/// TreeNodeData.ImageKey, so the two uses must stay in step.
		/// </summary>
		protected const string OPERATOR_IMAGE_KEY = "Operator";
		protected const string ROLE_SHORTCUT_IMAGE_KEY = "AccessRightsShortcut";
		protected const string OPERATOR_ASSIGNED_IMAGE_KEY = "OperatorAssigned";
		/// <summary>
		/// Filled by the dialog callbacks and read right after ShowDialog returns; the editing
		/// field is shared by the edit dialog and the password-change dialog.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		private EditViewDialogResult _modalEditingViewResult;
		private AssignViewDialogResult _modalAssignViewResult;
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set only by GetNodeDataFromDatasource, including to null when the lookup finds nothing,
		/// and read by the deletable, editable and in-build checks.
		/// </summary>
		private Operator _selectedOperator;
		/// <summary>
		/// Command states start out disabled before the commands are bound, and the states that
		/// handle those commands are created after binding.
		/// </summary>
		public OperatorTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			InitCommandStates();
			BindCommands();
			CreateStates();
			// Two keys share the same operator bitmap, so an operator with or without children
			// looks alike; the role image is used for the child role nodes.
			_usedNodeImages = new[]
			{
				new TreeNodeImage { Image = Resources.operator_16x16, Key = OPERATOR_IMAGE_KEY },
				new TreeNodeImage { Image = Resources.role_16x16, Key = ROLE_SHORTCUT_IMAGE_KEY },
				new TreeNodeImage { Image = Resources.operator_16x16, Key = OPERATOR_ASSIGNED_IMAGE_KEY }
			};
		}

		#region Non-presenter's methods
		private void InitCommandStates()
		{
			AssignRolesCommandState = CommandState.Disabled;
			PasswordChangeCommandState = CommandState.Disabled;
		}

		/// <summary>
		/// Each command gets a target binding that holds this presenter's execute and state-query
		/// handlers, plus a source binding; both commands are fetched from the command manager by
		/// id.
		/// </summary>
		private void BindCommands()
		{
			var cm = Services.GetService<ICommandManager>();
			var assignCommand = cm.GetCommand((short)CommandNames.Assign);
			var setPasswordCommand = cm.GetCommand((short)CommandNames.SetPassword);

			CommandTargetBindings.AddBinding(
				assignCommand,
				AssignCommandExecuteHandler,
				AssignCommandStateQueryHandler);
			CommandTargetBindings.AddBinding(
				setPasswordCommand,
				PasswordChangeCommandExecuteHandler,
				PasswordChangeCommandStateQueryHandler);

			CommandSourceAdapter.AddBinding(assignCommand);
			CommandSourceAdapter.AddBinding(setPasswordCommand);
		}

		/// <summary>
		/// Forwards to the current state, which decides whether the command is allowed; this relies
		/// on the current state implementing IOperatorTreeNodeViewState, since the as-cast
		/// otherwise yields null.
		/// </summary>
		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			(CurrentState as IOperatorTreeNodeViewState).OnAssignRolesCommand();
			e.Handled = true;
		}

		/// <summary>
		/// Reports the stored property instead of computing a state, so whether Assign is enabled
		/// depends on whoever last set AssignRolesCommandState.
		/// </summary>
		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignRolesCommandState;
			e.Handled = true;
		}

		private void PasswordChangeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			(CurrentState as IOperatorTreeNodeViewState).OnPasswordChangeCommand();
			e.Handled = true;
		}

		private void PasswordChangeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = PasswordChangeCommandState;
			e.Handled = true;
		}

		/// <summary>
		/// Only the assigning and password states are created here; the idle and updating states
		/// are supplied through the factory overrides below.
		/// </summary>
		private void CreateStates()
		{
			StateAssigningRoles = CreateOperatorAssigningAccessRightsViewState();
			StatePasswordChanging = CrateOperatorPasswordChangingViewState();
		}

		private ITreeNodeViewState CrateOperatorPasswordChangingViewState()
		{
			return new OperatorTreeNodeViewPasswordChangingState(this, this, this);
		}

		private ITreeNodeViewState CreateOperatorAssigningAccessRightsViewState()
		{
			return new OperatorTreeNodeViewAssigningAccessRightsState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			return new OperatorTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return
				new Dratara.Application.Presenters.TreeView.Common.TreeNodes.Node.OperatorTreeNodeView.States.
					OperatorTreeNodeViewUpdatingNodeViewState(this, this, this);
		}
		#endregion

		#region Actions methods
		/// <summary>
		/// The password change is one of the node's commands: it runs whenever the others do.
		/// </summary>
		public override void SetAllCommandsStateCanExecute()
		{
			// AssignRolesCommandState is not touched here, so the assign command keeps its own
			// value.
			base.SetAllCommandsStateCanExecute();
			PasswordChangeCommandState = CommandState.Enabled;
		}

		public override void SetAllCommandsStateCannotExecute()
		{
			base.SetAllCommandsStateCannotExecute();
			PasswordChangeCommandState = CommandState.Disabled;
		}

		/// <summary>
		/// Adds a build rule to the base check: an operator whose IsInBuild flag is set cannot be
		/// deleted. When the base check passes, _selectedOperator is dereferenced, so
		/// GetNodeDataFromDatasource must have loaded a non-null operator first.
		/// </summary>
		public override bool IsSelectedDeletableNode()
		{
			return base.IsSelectedDeletableNode() && !_selectedOperator.IsInBuild;
		}

		/// <summary>
		/// The same build rule applied to editing.
		/// </summary>
		public override bool IsSelectedEditableNode()
		{
			return base.IsSelectedEditableNode() && !_selectedOperator.IsInBuild;
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = serverProxy.GetService<IOperatorProxyService>();
			try
			{
				var nodeId = (int)View.GetNodeId();
				// Stored even when null, so a missing operator also clears the previous selection.
				_selectedOperator = operatorService.GetTreeListItemById(nodeId);
				if (_selectedOperator != null)
				{
					// The image follows the child count: ChildrenCount 3 gives OperatorAssigned
					// and 0 gives Operator.
					NodeData = new TreeNodeData
					{
						Caption = _selectedOperator.Name.PrefixWith(_selectedOperator.ID),
						ChildNodesCount = _selectedOperator.ChildrenCount,
						Id = _selectedOperator.ID,
						ImageKey = _selectedOperator.ChildrenCount > 0
									? OPERATOR_ASSIGNED_IMAGE_KEY
									: OPERATOR_IMAGE_KEY,
						ViewType = typeof(IOperatorTreeNodeView)
					};
					return GetDataFromDatasourceResult.Ok;
				}
				else
				{
					return GetDataFromDatasourceResult.ErrorObjectNotFound;
				}
			}
			catch (Exception ex)
			{
				// The failure is kept in LastException for later display or logging instead of
				// being rethrown.
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Loads the full operator with GetById, stamps the current operator as UpdatedBy and
		/// deletes it, passing DeleteWithAutoUnlink and false. Each known exception type maps to
		/// its own result; the general Exception catch has to stay last so it takes only what the
		/// others leave.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult
			DeleteNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = serverProxy.GetService<IOperatorProxyService>();
			try
			{
				var nodeId = (int)View.GetNodeId();
				Operator op = operatorService.GetById(nodeId);
				if (op != null)
				{
					op.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					operatorService.Delete(op, DeleteWithAutoUnlink, false);
					// LastDeletedRowId is set only after Delete returns without throwing.
					LastDeletedRowId = nodeId;
					return DeleteSelectedRowDataFromDatasourceResult.Ok;
				}
				else
				{
					return DeleteSelectedRowDataFromDatasourceResult.ErrorObjectNotFound;
				}
			}
			catch (OptimisticConcurrencyException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorConcurrencyUpdate;
			}
			catch (DatabaseDeleteTransactionException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorDatabaseTransactionFailed;
			}
			catch (UnlinkRelatedObjectsException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorAutoUnlinkFailed;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Same steps as DeleteNodeDataFromDatasource, but passes true as the last Delete argument
		/// and folds every failure into Error.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
			DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = serverProxy.GetService<IOperatorProxyService>();
			try
			{
				var nodeId = (int)View.GetNodeId();
				Operator op = operatorService.GetById(nodeId);
				if (op != null)
				{
					op.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					operatorService.Delete(op, DeleteWithAutoUnlink, true);
					LastDeletedRowId = nodeId;
					return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
				}
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorObjectNotFound;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
			}
		}


		#region IOperatorTreeNodeViewPresenter Members
		/// <summary>
		/// Both the show and the log methods build their text from LastException, so they describe
		/// whichever exception was stored most recently.
		/// </summary>
		public void ShowAssigningError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}

		public void ShowChangingPasswordError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.ChangingPasswordErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}

		public void LogAssigningError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			Logger.Error(errorText);
		}

		public void LogChangingPasswordError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.ChangingPasswordErrorText, LastException);
			Logger.Error(errorText);
		}

		/// <summary>
		/// Requires _selectedOperator to be loaded; if the last lookup found nothing, this access
		/// throws NullReferenceException.
		/// </summary>
		public bool IsSelectedOperatorInBuild()
		{
			return _selectedOperator.IsInBuild;
		}

		/// <summary>
		/// Opens the password dialog keyed by the node id and reuses EditDialogResultCallback, so
		/// the answer lands in _modalEditingViewResult, shared with the edit dialog. The returned
		/// value is whatever that field holds when ShowDialog returns, so the callback must have
		/// run by then.
		/// </summary>
		public EditViewDialogResult ShowModalPasswordChangeView()
		{
			var nodeId = (int)View.GetNodeId();
			IViewPresenterManager vpm = Services.GetService<IViewPresenterManager>();

			IOperatorPasswordChangeViewPresenter popularTaskEditViewPresenter =
				vpm.CreatePresenterInstance<IOperatorPasswordChangeViewPresenter>(nodeId.ToString());
			popularTaskEditViewPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters { Id = nodeId }, null);
			return _modalEditingViewResult;
		}

		/// <summary>
		/// Same pattern as the password dialog, but with its own callback and result field; the
		/// presenter instance is keyed by the node id string.
		/// </summary>
		public AssignViewDialogResult ShowModalAssigningRolesView()
		{
			var nodeId = (int)View.GetNodeId();
			IViewPresenterManager vpm = Services.GetService<IViewPresenterManager>();
			IOperatorRoleAssignViewPresenter operatorRoleAssignViewPresenter =
				vpm.CreatePresenterInstance<IOperatorRoleAssignViewPresenter>(nodeId.ToString());
			operatorRoleAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
				new AssignViewParameters { Id = nodeId }, null);
			return _modalAssignViewResult;
		}
		
		private void AssignDialogResultCallback(object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}
		#endregion

		/// <summary>
		/// The add dialog gets no key and no parameters; on Ok the new row's id is copied from the
		/// dialog presenter into LastAddedRowId, which AddChildNodeAndSelectIt reads.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			IViewPresenterManager vpm = Services.GetService<IViewPresenterManager>();

			IOperatorAddViewPresenter operatorAddViewPresenter =
					vpm.CreatePresenterInstance<IOperatorAddViewPresenter>(null);
			operatorAddViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
			if (_modalAddingViewResult == AddViewDialogResult.Ok)
			{
				LastAddedRowId = operatorAddViewPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
		}
		
		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Builds node data for the row added by ShowModalAddingView. Here the caption is the bare
		/// name and the image is always the plain operator key, whatever the child count. The base
		/// method runs only if the lookup did not throw; otherwise the exception is kept in
		/// LastException and the base method is not called.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serviceProxy = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = serviceProxy.GetService<IOperatorProxyService>();
			try
			{
				Operator op = operatorService.GetTreeListItemById(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = op.Name,
					ChildNodesCount = op.ChildrenCount,
					Id = op.ID,
					ImageKey = OPERATOR_IMAGE_KEY,
					ViewType = typeof(IOperatorTreeNodeView)
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Yes only when the confirmation is accepted; any other answer maps to No.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			IViewLoader dialogLoader = Services.GetService<IViewLoader>();
			if (dialogLoader.QueryConfirmation(OperatorCommonElementsLocalization.OperatorDeleteConfirmationMessage, StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.Yes;
			}
			return AcceptQueryMessageDialogResult.No;
		}

		/// <summary>
		/// LastUpdatedRowId is set only when the dialog reports Ok; a cancel or an error leaves it
		/// unchanged.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			var nodeId = (int)View.GetNodeId();
			IViewPresenterManager vpm = Services.GetService<IViewPresenterManager>();

			IOperatorEditViewPresenter operatorEditViewPresenter =
				vpm.CreatePresenterInstance<IOperatorEditViewPresenter>(nodeId.ToString());
			operatorEditViewPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters { Id = nodeId }, null);
			if (_modalEditingViewResult == EditViewDialogResult.Ok)
			{
				LastUpdatedRowId = nodeId;
			}
			return _modalEditingViewResult;
		}
		
		private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

		/// <summary>
		/// A details presenter already open for this node id is reused before a new one is created,
		/// and the operator is fetched only to caption the view. Errors go to LastException without
		/// being shown.
		/// </summary>
		public override void ShowDocumentView()
		{
			var nodeId = (int)View.GetNodeId();
			IViewPresenterManager vpm = Services.GetService<IViewPresenterManager>();

			IOperatorMasterDetailsViewPresenter operatorDetailsViewPresenter =
			vpm.GetPresenterInstance<IOperatorMasterDetailsViewPresenter>(nodeId.ToString()) ??
				vpm.CreatePresenterInstance<IOperatorMasterDetailsViewPresenter>(nodeId.ToString());
			IServerProxy client = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = client.GetService<IOperatorProxyService>();

			try
			{
				var op = operatorService.GetListItemById(nodeId);
				operatorDetailsViewPresenter.ShowView(
					ShowMode.AsChildForm,
					new MasterDetailsViewParameters
					{
						ParametersType = MasterDetailsViewParametersType.MainView,
						Id = nodeId,
						Caption = op.Name
					},
					null);
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Each role assigned to the operator becomes a leaf node that points back to it: for
		/// operator 7 with roles 3 and 5, this gives two nodes with Id 3 and 5, ChildNodesCount 0
		/// and ParentIdentity 7.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IOperatorProxyService operatorService = serverProxy.GetService<IOperatorProxyService>();
			try
			{
				var id = (int)View.GetNodeId();
				var roles = new List<Role>(operatorService.GetRoles(id));
				ChildNodesData = roles.
					ConvertAll(r => new TreeNodeData()
									{
										Caption = r.Name,
										ChildNodesCount = 0,
										Id = r.ID,
										ImageKey = ROLE_SHORTCUT_IMAGE_KEY,
										ViewType = typeof(IOperatorRoleTreeNodeAssignView),
										ParentIdentity = id
									}).ToArray();
				return GetDataFromDatasourceResult.Ok;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}
		#endregion

		#region IOperatorTreeNodeViewPresenter Members
		/// <summary>
		/// Hides the base View with the operator-specific view type; the getter casts, so a base
		/// view of another type throws InvalidCastException.
		/// </summary>
		public new IOperatorTreeNodeView View
		{
			get { return (IOperatorTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}
		#endregion

		#region IOperatorTreeNodeViewPresenterActions Members
		/// <summary>
		/// Runs the current state's datasource update first, so the returned NodeData is whatever
		/// that update leaves in place.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}
		#endregion

		#region IOperatorTreeNodeViewEvents implementation
		/// <summary>
		/// The same forwarding to the current state as the command execute handlers, here for the
		/// view's event interface.
		/// </summary>
		public void OnAssignRolesCommand()
		{
			(CurrentState as IOperatorTreeNodeViewState).OnAssignRolesCommand();
		}

		public void OnPasswordChangeCommand()
		{
			(CurrentState as IOperatorTreeNodeViewState).OnPasswordChangeCommand();
		}
		#endregion

		#region IOperatorTreeNodeViewPresenterCommandStates Members
		/// <summary>
		/// Set only by CreateStates during construction; the private setters keep them from being
		/// replaced from outside.
		/// </summary>
		public ITreeNodeViewState StateAssigningRoles { get; private set; }

		public ITreeNodeViewState StatePasswordChanging { get; private set; }

		public CommandState AssignRolesCommandState { get; set; }

		public CommandState PasswordChangeCommandState { get; set; }
		#endregion

		#region Overrides
		#region ISystemObject Members

		public override short SystemObjectCode
		{
			get { return (short)SystemObjectCodes.Operator; }
		}
		#endregion

		#region IObserver Members

		/// <summary>
		/// Base handling runs first. Only updates and deletions make the current state reload the
		/// node; other event types stop at the base call, and key is used only by the base.
		/// </summary>
		public override void Update(int key, ObservableEventType observableEventType)
		{
			base.Update(key, observableEventType);
			switch (observableEventType)
			{
				case ObservableEventType.ObjectUpdated:
				case ObservableEventType.ObjectDeleted:
					CurrentState.UpdateViewFromDatasource();
					break;
			}
		}
		#endregion

		#endregion

	}
}
