/*
 * Presents the access-rights folder under an organization node in a navigation tree, and defines
 * the state that runs the assign dialog for it. The presenter loads the folder node and one leaf
 * node per right from the organizations service, and keeps failures in LastException. The assign
 * command is bound to handlers that forward it to the current state. When the assigning state is
 * entered, it asks the presenter to show a modal dialog. On success the dialog's last assigned id
 * is kept and the state fills the children. On cancel or error the state returns the machine to
 * idle, showing a message first on error.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;


namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationRightsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootOrganizationRightsTreeNodeView>,
		IRootOrganizationRightsTreeNodeViewPresenter, IRootOrganizationRightsTreeNodeViewEvents
	{
		#region Constants

		private const string ACCESS_RIGHTS_FOLDER_IMAGE_KEY = "access_right";
		private const string ACCESS_RIGHTS_ASSIGN_IMAGE_KEY = "access_right";

		#endregion //Constants

		#region Fields

		/// <summary>
		/// Built in the constructor and returned unchanged by GetUsedNodeImages; node data built
		/// below refers to these entries by key.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		#endregion //Fields

		#region Constructor

		public RootOrganizationRightsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Enables the command before binding it, so the first state query already finds a
			// value.
			InitCommandStates();
			BindCommands();
			CreateStates();

			//TEMPORARILY store all Image keys
			_usedNodeImages = new[]
			{
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1039, null),
					Key = ACCESS_RIGHTS_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1039, null),
					Key = ACCESS_RIGHTS_ASSIGN_IMAGE_KEY
				}
			};
		}

		#endregion //Constructor

		#region Init Command

		private void InitCommandStates()
		{
			AssignAccessRightsCommandState = CommandState.Enabled;
		}

		#endregion //Init Command

		#region Bind Command

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();
			// Binding the command as a target routes its execute and state-query events to the two
			// handlers below.
			var assignAccessRightsCommand = commandManager.GetCommand((short) 1024);
			CommandTargetBindings.AddBinding(assignAccessRightsCommand, AssignAccessRightsCommandExecuteHandler,
				AssignAccessRightsCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignAccessRightsCommand);
		}

		/// <summary>
		/// Forwards to whichever state is current, so the same command does different work in idle
		/// and assigning states; a state not implementing the events interface makes the cast
		/// throw.
		/// </summary>
		private void AssignAccessRightsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationRightsTreeNodeViewEvents) CurrentState).OnAssignAccessRightsCommand();

			e.Handled = true;
		}

		private void AssignAccessRightsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// Answers state queries with the public property, so changing that property changes
			// what the command reports.
			e.CommandState = AssignAccessRightsCommandState;
			e.Handled = true;
		}

		#endregion //Bind Command

		#region Create State

		private void CreateStates()
		{
			StateAssigningAccessRights = CreateOrganizationAssignAccessRightViewState();
		}
		private IRootTreeNodeViewState CreateOrganizationAssignAccessRightViewState()
		{
			// The presenter is passed as the FSM, actions and command-state arguments because it
			// implements all three interfaces.
			return new RootOrganizationRightsTreeNodeViewAssigningAccessRightState(this, this, this);
		}

		#endregion //Create State

		#region Create Idle State

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			// Overrides the base idle state with the rights-specific one.
			return new RootOrganizationRightsTreeNodeViewIdleState(this, this, this);
		}

		#endregion //Create Idle State

		#region Methods from IRootTreeNodeViewState interface

		//Get data about root node (AccessRight folder)
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// The folder node's id is the organization id used for the service query and the
				// node's Id.
				var organizationId = (int)View.GetNodeId();
				var accessRights = organizationService.GetRights(organizationId);
				// ChildNodesCount is 0 when GetRights returns null and otherwise its Count, for
				// example 2 for two assigned rights.
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.AccessRightsPlural,
					ChildNodesCount = accessRights == null ? 0 : accessRights.Count,
					Id = organizationId,
					ImageKey = ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationRightsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// The failure is kept rather than rethrown; callers see only the Error result and
				// LastException.
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}
		public override AddViewDialogResult ShowModalAddingView()
		{
			// Rights join this folder only through assigning, never through an adding dialog.
			throw new NotSupportedException();
		}
		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// Loads the right whose id ShowModalAssigningAccessRightsView stored after a
				// successful dialog, so that call must come first.
				var accessRight = organizationService.GetOrganizationRightsById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = accessRight.AccessRightsUserFriendlyName,
					ChildNodesCount = 0,
					Id = accessRight.ID,
					ImageKey = ACCESS_RIGHTS_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IAccessRightsTreeNodeView),
					ParentIdentity = accessRight.OrganizationID
				};

				// Runs only after NodeData describes the new right; a failed lookup skips it and
				// leaves only LastException set.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}
		public override void ShowDocumentView()
		{
		}

		#endregion //Methods from IRootTreeNodeViewState interface


		//Get data about child nodes (AccessRightss)
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				//id of root node (AccessRight folder) 
				var organizationId = (int)View.GetNodeId();

				// No null check is made here, so a null from GetRights ends in the catch block
				// with an Error result.
				var accessRights = organizationService.GetRights(organizationId).ToList();

				// Each right becomes a leaf node under the organization, with the folder image key
				// and the assign-view type.
				var items = accessRights.ConvertAll(organizationRight => new TreeNodeData
				{
					Caption = organizationRight.AccessRightsUserFriendlyName,
					ChildNodesCount = 0,
					Id = organizationRight.ID,
					ImageKey = ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IOrganizationAccessRightsTreeNodeAssignView),
					ParentIdentity = organizationId
				});

				ChildNodesData = items.ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#region IRootOrganizationAccessRightsTreeNodeViewPresenter

		#region IRootOrganizationAccessRightsTreeNodeViewPresenter Properties

		/// <summary>
		/// Typed access to the view; both accessors use base.View, so both properties share one
		/// stored view.
		/// </summary>
		public IRootOrganizationRightsTreeNodeView View
		{
			get => (IRootOrganizationRightsTreeNodeView) base.View;
			set => base.View = value;
		}

		#endregion //IRootOrganizationAccessRightsTreeNodeViewPresenter Properties

		#region IRootOrganizationRightsTreeNodeViewPresenter Methods

		/// <summary>
		/// The current state updates from the datasource before NodeData is returned, so the caller
		/// gets what that update left.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();

			return NodeData;
		}
		
		#endregion //IRootOrganizationRightsTreeNodeViewPresenter Methods

		#endregion IRootOrganizationAccessRightsTreeNodeViewPresenter

		#region ISystemObjectViewPresenter

		public override short SystemObjectCode => 2;

		#endregion

		#region Command Handler

		public void OnAssignAccessRightsCommand()
		{
			((IRootOrganizationRightsTreeNodeViewEvents) CurrentState).OnAssignAccessRightsCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAccessRightsView()
		{
			//Create modal presenter with id of this view 
			int organizationId = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var organizatuinAccessRightViewPresenter= viewPresenterManager.
				CreatePresenterInstance<IOrganizationAccessRightsAssignViewPresenter>(organizationId.ToString());
			
			organizatuinAccessRightViewPresenter.ShowDialog(AssignDialogResultCallback,
				new AssignViewParameters { Id = organizationId }, null);

			// Reads the field that only AssignDialogResultCallback, passed to ShowDialog above,
			// writes.
			if(_modalAssignViewResult == AssignViewDialogResult.Success)
			{
				// Keeps just the final assigned id, for example 12 out of 3, 8 and 12; an empty
				// AssignedRowIds makes Last throw.
				LastAddedRowId = organizatuinAccessRightViewPresenter.AssignedRowIds.Last();
			}

			return _modalAssignViewResult;
		}
		private void AssignDialogResultCallback(object result)
		{
			// Unboxes the dialog's object result; any value that is not an AssignViewDialogResult
			// throws.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			// Builds the message from the standard assigning text and the last stored exception,
			// then shows it in the tree view that contains the node.
			var errorText =
					ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}


		#region ModalAssignView
		/// <summary>
		/// Carries the dialog result from the callback to ShowModalAssigningAccessRightsView and
		/// keeps it until the next dialog.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;
		#endregion ModalAssignView

		#endregion //Command Handler

		#region Command State

		public CommandState AssignAccessRightsCommandState { get; set; }

		#endregion //Command State

		#region Init State

		/// <summary>
		/// Assigned once in the constructor through CreateStates.
		/// </summary>
		public IRootTreeNodeViewState StateAssigningAccessRights { get; private set; }

		#endregion //Init State


		#region Other Methods

		protected override bool SortChildsByCaption
		{
			get
			{
				 // The setting is fetched from the server on every read, not cached.
				 var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				var sortByField = systemParametersService.GetNavigationTreeSortByField();
				
				// True only for sorting by the user-friendly name, the same value used for every
				// child caption.
				return sortByField == SortByField.UserFriendlyName;
			}
		}

#endregion //Other Methods
	}

	#region AssigningAccessRights State

	/// <summary>
	/// State entered when rights are being assigned. On entry it shows the modal dialog at once and
	/// then moves the machine on by the outcome: success to filling child nodes, cancel or error to
	/// idle.
	/// </summary>
	public class RootOrganizationRightsTreeNodeViewAssigningAccessRightState : RootOrganizationRightsTreeNodeViewState
	{
		private readonly IRootOrganizationRightsTreeNodeViewPresenterActions _actions;

		public RootOrganizationRightsTreeNodeViewAssigningAccessRightState(IRootOrganizationRightsTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationRightsTreeNodeViewPresenterActions actions, IRootOrganizationRightsTreeNodeViewPresenterCommandStates commandStates)
			: base(presenterFSM, actions, commandStates)
		{
			// Kept as the rights-specific actions type because the dialog and error calls below
			// are made on it.
			_actions = actions;
		}

		public override void StateEntry()
		{
			switch (_actions.ShowModalAssigningAccessRightsView())
			{
				case AssignViewDialogResult.Success:
					Success();
					break;
				case AssignViewDialogResult.Canceled:
					Canceled();
					break;
				case AssignViewDialogResult.Error:
					Error();
					break;
				default:
					// Any result outside the three known values throws instead of leaving the
					// machine in this state.
					throw new NotImplementedException();
			}
		}

		public override void Success()
		{

			bool isFocusedNodeExpanded = Actions.IsFocusedNodeExpanded();

			// Children are loaded here only when the node is collapsed; an already expanded node
			// skips this block.
			if (!isFocusedNodeExpanded)
			{
				// If loading fails, nothing is added or expanded, but the state still changes
				// below.
				if (Actions.GetChildNodesDataFromDatasource() == GetDataFromDatasourceResult.Success)
				{
					// The id of the just-assigned object is passed along with the freshly loaded
					// children.
					Actions.AddChildNodesToViewWithoutLastAdded(Actions.LastAddedObjectId);
					Actions.SetNodeHasChildren();
					// Expands only after the children are added and the node is marked as having
					// children.
					Actions.Expand();
				}
			}
			// Reached on both branches, so every successful assignment ends in the child-filling
			// state.
			PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
		}

		public override void Canceled()
		{
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		public override void Error()
		{
			// The message is shown before the machine returns to idle.
			_actions.ShowAssigningError();
			PresenterFSM.CurrentState = PresenterFSM.StateIdle;
		}

		/// <summary>
		/// Left empty, so expand requests that arrive while this state is current have no effect.
		/// </summary>
		public override void OnExpand()
		{
		}

	}


	#endregion //AssigningAccessRights State
}
