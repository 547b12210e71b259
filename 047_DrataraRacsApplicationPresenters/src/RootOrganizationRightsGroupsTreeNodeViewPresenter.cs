/*
 * Shows the access rights groups folder under an organization, where the node's id is the
 * organization id. Node and child data come from IRacsOrganizationsService through the
 * IServerProxy, and errors are stored in LastException. Children are not added through an adding
 * dialog; an assign command is passed to the current state. The assigning state then calls
 * ShowModalAssigningAccessRightsGroupView, which sets LastAddedRowId from the dialog's assigned
 * rows. The presenter itself is passed as the FSM, the actions and the command states to each
 * state it creates, and the constructor sets up command state, then bindings, then states.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Logging;

namespace Dratara.Racs.Application.Presenters.TreeView {
	/// <summary>
	/// Root presenter organization rights group tree node
	/// </summary>
	/// <seealso cref = "Dratara.Racs.Application.Presenters.TreeView.IRootOrganizationRightsGroupsTreeNodeViewPresenter" />
	/// <seealso cref = "Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewPresenter{IRootOrganizationRightsGroupsTreeNodeView}" />
	public class RootOrganizationRightsGroupsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootOrganizationRightsGroupsTreeNodeView>,
		IRootOrganizationRightsGroupsTreeNodeViewPresenter, IRootOrganizationRightsGroupsTreeNodeViewEvents {
		/// <summary>
		/// Used as the ImageKey of the folder and of every child node, so it must match a key
		/// registered in _usedNodeImages.
		/// </summary>
		private const string ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY = "access_rights_group";
		private const string ACCESS_RIGHTS_GROUP_ASSIGN_IMAGE_KEY = "access_rights_group";
		private readonly TreeNodeImage[] _usedNodeImages;
		private AssignViewDialogResult _modalAssignViewResult;

		public RootOrganizationRightsGroupsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) {
			// The command state is set to Disabled before the command is bound, so the first state
			// query reports Disabled until something changes it.
			InitCommandStates();
			BindCommands();
			CreateStates();
			_usedNodeImages = new TreeNodeImage[] {
				new TreeNodeImage() {
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessRightsGroup),
					Key = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage() {
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessRightsGroup),
					Key = ACCESS_RIGHTS_GROUP_ASSIGN_IMAGE_KEY
				}
			};
		}

		private void InitCommandStates() {
			AssignAccessRightsGroupCommandState = CommandState.Disabled;
		}

		private void BindCommands() {
			Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
			// The command fetched by its id is bound to both the execute and state-query handlers
			// here, and it is also added to the command source adapter.
			ICommand assignAccessRightsGroupCommand = commandManager.GetCommand(1161);
			CommandTargetBindings.AddBinding(assignAccessRightsGroupCommand, AssignAccessRightsGroupCommandExecuteHandler, AssignAccessRightsGroupCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignAccessRightsGroupCommand);
		}

		/// <summary>
		/// Does nothing when the current state is not an
		/// IRootOrganizationRightsGroupsTreeNodeViewState, but the event is still marked handled.
		/// </summary>
		private void AssignAccessRightsGroupCommandExecuteHandler(object sender, CommandExecuteEventArgs e) {
			(CurrentState as IRootOrganizationRightsGroupsTreeNodeViewState)?.OnAssignAccessRightsGroupCommand();
			e.Handled = true;
		}

		private void AssignAccessRightsGroupCommandStateQueryHandler(object sender, CommandStateEventArgs e) {
			// Reports the stored property as it stands, so enabling the command means setting
			// AssignAccessRightsGroupCommandState.
			e.CommandState = AssignAccessRightsGroupCommandState;
			e.Handled = true;
		}

		private void CreateStates() {
			// Created once per presenter; it passes this presenter as the FSM, the actions and the
			// command states.
			StateAssigningAccessRightsGroup = CreateOrganizationAssignAccessRightViewState();
		}

		private IRootTreeNodeViewState CreateOrganizationAssignAccessRightViewState() {
			return new RootOrganizationRightsGroupsTreeNodeViewAssigningAccessRightState(this, this, this);
		}

		/// <summary>
		/// Supplies the organization-specific idle state in place of the base one, built with the
		/// same three roles as the assigning state.
		/// </summary>
		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState() {
			return new RootOrganizationRightsGroupsTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationService = proxy.GetService<IRacsOrganizationsService>();
			try {
				int nodeId = (int)View.GetNodeId();
				System.Collections.Generic.IList<OrganizationAccessRightsGroup> accessRightGroups = organizationService.GetRightsGroups(nodeId);
				NodeData = new TreeNodeData() {
					Caption = SystemObjectNames.AccessRightsGroupPlural,
					ChildNodesCount = accessRightGroups != null ? accessRightGroups.Count : 0,
					Id = nodeId,
					ImageKey = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationRightsGroupsTreeNodeView),
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex) {
				LastException = ex;
				return GetDataFromDatasourceResult.DatasourceOperationError;
			}
		}

		public override AddViewDialogResult ShowModalAddingView() {
			// Children of this node come from the assign dialog, so the adding dialog always
			// throws.
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt() {
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationService = proxy.GetService<IRacsOrganizationsService>();

			try {
				// LastAddedRowId is set by ShowModalAssigningAccessRightsGroupView on success, and
				// ParentIdentity is taken from the group's OrganizationID.
				OrganizationAccessRightsGroup accessRightGroup = organizationService.GetOrganizationRightsGroupById(LastAddedRowId);

				NodeData = new TreeNodeData() {
					Caption = accessRightGroup.AccessRightsGroupUserFriendlyName,
					ChildNodesCount = 0,
					Id = accessRightGroup.ID,
					ImageKey = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY,
					ViewType = typeof(IAccessRightsGroupTreeNodeView),
					ParentIdentity = accessRightGroup.OrganizationID
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex) {
				// On failure the base call is skipped, so no node is added, and the error is kept
				// for ShowAssigningError.
				LastException = ex;
			}
		}

		public override void ShowDocumentView() {
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationService = proxy.GetService<IRacsOrganizationsService>();
			try {
				int organizationId = (int)View.GetNodeId();
				// Unlike GetNodeDataFromDatasource, there is no null check here; a null list makes
				// ToList throw ArgumentNullException, which is caught and returned as
				// DatasourceOperationError.
				var accessRightsGroups = organizationService.GetRightsGroups(organizationId).ToList();
				// Each child stores the organization id as ParentIdentity, which ties the group
				// node back to its organization.
				ChildNodesData = accessRightsGroups.ConvertAll(accessRightsGroup => new TreeNodeData() {
						Caption = accessRightsGroup.AccessRightsGroupUserFriendlyName,
						ChildNodesCount = 0,
						Id = accessRightsGroup.ID,
						ImageKey = ACCESS_RIGHTS_GROUP_FOLDER_IMAGE_KEY,
						ViewType = typeof(IOrganizationAccessRightsGroupTreeNodeAssignView),
						ParentIdentity = organizationId
					}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex) {
				LastException = ex;
				return GetDataFromDatasourceResult.DatasourceOperationError;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages() {
			return _usedNodeImages;
		}

		public new IRootOrganizationRightsGroupsTreeNodeView View {
			get {
				return (IRootOrganizationRightsGroupsTreeNodeView)base.View;
			}

			set {
				base.View = (IRootTreeNodeView)value;
			}
		}

		public TreeNodeData GetNodeData() {
			// Lets the current state refresh the view first, then returns NodeData.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public CommandState AssignAccessRightsGroupCommandState {
			get;
			set;
		}

		public IRootTreeNodeViewState StateAssigningAccessRightsGroup {
			get;
			private set;
		}

		public void OnAssignAccessRightsGroupCommand() {
			(CurrentState as IRootOrganizationRightsGroupsTreeNodeViewState)?.OnAssignAccessRightsGroupCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAccessRightsGroupView() {
			int nodeId = (int)View.GetNodeId();

			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// A new assign presenter is created on every call and keyed by the organization id as
			// a string, so no presenter is reused.
			IOrganizationAccessRightsGroupAssignViewPresenter organizationAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAccessRightsGroupAssignViewPresenter>(nodeId.ToString());

			var assignViewParameters = new AssignViewParameters() {
				Id = nodeId,
			};
			// The result field is read right after ShowDialog returns, so it is expected to have
			// been set through AssignDialogResultCallback during that call.
			organizationAssignViewPresenter.ShowDialog(AssignDialogResultCallback, assignViewParameters);
			if (_modalAssignViewResult == AssignViewDialogResult.Success) {
				// The last assigned row becomes the one to add, e.g. assigned rows 15 and 18 give
				// LastAddedRowId 18.
				LastAddedRowId = organizationAssignViewPresenter.AssignedRowIds.Last();
			}

			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result) {
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError() {
			// Joins the standard assigning error text with LastException and shows the message
			// through the parent tree view.
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}
		protected override bool SortChildsByCaption {
			get {
				// Asks the server on every read; children are sorted by caption only when the
				// parameter is Alphabetical.
				IServerProxy proxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = proxy.GetService<ISystemParametersService>();
				SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
				return navigationTreeSortByField == SortByField.Alphabetical;
			}
		}

		public override short SystemObjectCode {
			get {
				return 2;
			}
		}
	}
}
