/*
 * Presents the tree node that groups an organization's access controllers. It loads the node's
 * caption and child count, and the list of assigned controllers, from the organization service on
 * the server proxy, and it binds the AssignAccessController command. The command is passed on to
 * the current state; the assigning state opens a modal dialog, whose callback stores the result in
 * a field that is read after ShowDialog returns. Data-loading methods catch exceptions, keep them
 * in LastException and report Error, which ShowAssigningError turns into a message on the parent
 * tree view. The presenter passes itself to its states as their state machine, actions and command
 * states.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Domain.Security.Enumerations;
using IRootTreeNodeViewState = Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewState;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Предъявитель узла в дереве как корня всех контроллеров для организации.
	/// </summary>
	public class RootOrganizationControllersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationControllersTreeNodeView>, IRootOrganizationControllersTreeNodeViewPresenter, IRootOrganizationControllersTreeNodeViewPresenterActions, IRootOrganizationControllersTreeNodeViewPresenterCommandStates, IRootOrganizationControllersTreeNodeViewPresenterFSM, IRootOrganizationControllersTreeNodeViewEvents
	{
		private const string ACCESS_CONTROLLER_FOLDER_IMAGE_KEY = "access_controller";
		/// <summary>
		/// Both keys share one string, so the folder node and its children resolve to the same
		/// image entry.
		/// </summary>
		private const string ACCESS_CONTROLLER_ASSIGN_IMAGE_KEY = "access_controller";
		
		/// <summary>
		/// Built once in the constructor and returned unchanged by GetUsedNodeImages.
		/// </summary>
		private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Set by AssignDialogResultCallback; after ShowDialog returns it holds whatever the last
		/// callback stored.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;

		#region Init & Creation

		public RootOrganizationControllersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			// The command state is set before the commands are bound, so a state query finds it
			// already assigned.
			InitCommandStates();
			BindCommands();
			CreateStates();

			_usedNodeImages = new []
			{
				new Dratara.Application.Views.TreeView.Core.TreeNodeImage
				{
					Key = ACCESS_CONTROLLER_FOLDER_IMAGE_KEY,
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessController)
				},
				new Dratara.Application.Views.TreeView.Core.TreeNodeImage
				{
					Key = ACCESS_CONTROLLER_ASSIGN_IMAGE_KEY,
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessController)
				}
			};
		}

		private void InitCommandStates()
		{
			AssignAccessControllersCommandState = (CommandState)2;
		}

		private void BindCommands()
		{
			var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

			// Looks up the shared command by its numeric code, binds the execute and state-query
			// handlers in this presenter's target bindings, and registers the command as a source.
			var assignAccessControllerCommand = commandManager.GetCommand((short)StandardCommands.AssignAccessController);
			CommandTargetBindings.AddBinding(assignAccessControllerCommand, AssignAccessControllersCommandExecuteHandler, AssignAccessControllersCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignAccessControllerCommand);
		}

		private void AssignAccessControllersCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
		{
			(CurrentState as IRootOrganizationControllersTreeNodeViewState)?.OnAssignAccessControllersCommand();
			e.Handled = true;
		}

		private void AssignAccessControllersCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
		{
			// Reports the stored property without consulting the current state.
			e.CommandState = AssignAccessControllersCommandState;
			e.Handled = true;
		}

		private void CreateStates()
		{
			StateAssigningAccessControllers = CreateOrganizationAssignAccessControllerViewState(); 
		}

		private IRootTreeNodeViewState CreateOrganizationAssignAccessControllerViewState()
		{
			// The presenter implements the state machine, actions and command-state interfaces the
			// state expects, so it passes itself three times.
			return new RootOrganizationControllersTreeNodeViewAssigningAccessControllerState(this, this, this);
		}
		#endregion

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationControllersTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// The view's node id is cast to int and used as the organization id.
				var organizationId = (int)View.GetNodeId();

				var organizationControllers = organizationService.GetControllers(organizationId);
				NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
				{
					Caption = SystemObjectNames.AccessControllerPlural,
					ChildNodesCount = organizationControllers != null ? organizationControllers.Count : 0,
					Id = organizationId,
					ImageKey = ACCESS_CONTROLLER_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationControllersTreeNodeView)
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// Failures in the cast or the service call are kept for ShowAssigningError and
				// reported as Error; getting the proxy or service happens before the try and is
				// not caught.
				LastException = ex;

				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// В этом варианте поиска в дерере мы не имеем возможности показать диалог создания новой сущности. В листостных вариантах поиска, модальный диалог создания будет показан при выборе добавления объекта.
		/// </summary>
		/// <exception cref="NotSupportedException"></exception>
		public override AddViewDialogResult ShowModalAddingView()
		{
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// LastAddedRowId is set by ShowModalAssigningAccessControllersView after a
				// successful dialog.
				var addedNodeData = organizationService.GetOrganizationControllerById(LastAddedRowId);
				NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
				{
					Caption = addedNodeData.AccessController.Name.PrefixWith(addedNodeData.ID),
					ChildNodesCount = 0,
					Id = addedNodeData.ID,
					ImageKey = ACCESS_CONTROLLER_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IAccessControllerTreeNodeView),
					ParentIdentity = addedNodeData.OrganizationID
				};

				// The base method builds the node from NodeData, so NodeData is overwritten with
				// the child's data first; if an exception occurs, nothing is added and only
				// LastException is set.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// No document view is opened for this node.
		/// </summary>
		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				var organizationId = (int)View.GetNodeId();
				// ToList throws on a null result, which lands in the catch and yields Error,
				// whereas GetNodeDataFromDatasource treats null as zero children.
				var organizationControllers = organizationService.GetControllers(organizationId).ToList();

				// Each child's Id is the organization-controller row id, while PrefixWith uses the
				// access controller id: controller 7 stored in row 42 gets Id 42 and a caption
				// built from its name and 7.
				ChildNodesData = organizationControllers.ConvertAll(organizationController => new Dratara.Application.Views.TreeView.Core.TreeNodeData
				{
					Caption = organizationController.AccessController.Name.PrefixWith(organizationController.AccessControllerID),
					ChildNodesCount = 0,
					Id = organizationController.ID,
					ImageKey = ACCESS_CONTROLLER_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IOrganizationAccessControllerTreeNodeAssignView),
					ParentIdentity = organizationId,
				}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return GetDataFromDatasourceResult.Error;
			}
		}

		public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}


		#region IRootOrganizationControllersTreeNodeViewPresenter Members
		public new IRootOrganizationControllersTreeNodeView View
		{
			get => (IRootOrganizationControllersTreeNodeView)base.View;
			set => base.View = value;
		}

		public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

			return NodeData;
		}

		public override short SystemObjectCode => (short)SystemObjectCodes.Organization;

		public void OnAssignAccessControllersCommand()
		{
			(CurrentState as IRootOrganizationControllersTreeNodeViewState)?.OnAssignAccessControllersCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAccessControllersView()
		{
			var organizationId = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The organization id is passed as the presenter's run-parameter string and again in
			// AssignViewParameters.
			var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAccessControllerAssignViewPresenter>(organizationId.ToString());

			assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = organizationId });
			if (_modalAssignViewResult == AssignViewDialogResult.Success)
				LastAddedRowId = assignViewPresenter.AssignedRowIds.Last();

			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			// The result object is unboxed to AssignViewDialogResult, so any other type throws
			// InvalidCastException.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			// Combines the standard assigning text with the last stored exception.
			var errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorMessage);
		}

		/// <summary>
		/// The new modifier hides a base member of the same name, so code that goes through the
		/// base type sees a different property.
		/// </summary>
		public new CommandState AssignAccessControllersCommandState { get; set; }
		public IRootTreeNodeViewState StateAssigningAccessControllers { get; private set; }
		#endregion

		#region Overrides of BaseTreeNodeViewPresenterBase
		protected override bool SortChildsByCaption
		{
			get
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				// The server's system parameters are queried on every read, and children are
				// sorted by caption only when the configured field is Name.
				var sortByField = systemParametersService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name;
			}
		}

		#endregion
	}
}
