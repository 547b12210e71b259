/*
 * Presents an organization's automation-points root node in the tree. Node and child data come
 * from the organizations service through the server proxy, keyed by the organization id read from
 * the view. The single assign command is dispatched to the current state. The assigning state
 * calls back into ShowModalAssigningAccessAutomationPointsView, which opens the assign dialog
 * presenter and returns the result stored by its callback. Failures are kept in LastException and
 * reported as Error results or error messages instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Enumerations;
using ICommand = Dratara.Application.Commands.ICommand;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationAutomationPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationAutomationPointsTreeNodeView>, IRootOrganizationAutomationPointsTreeNodeViewPresenter
	{
		#region Constants

		/// <summary>
		/// These keys link each node's ImageKey to an entry in _usedNodeImages; both entries use
		/// the same Region image.
		/// </summary>
		private const string AUTOMATION_POINT_FOLDER_IMAGE_KEY = "AutomationPointFolder";
		private const string AUTOMATION_POINT_ASSIGN_IMAGE_KEY = "AutomationPointAssign";

		#endregion // Constants

		#region Members

		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Written by AssignDialogResultCallback and read back by
		/// ShowModalAssigningAccessAutomationPointsView.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;

		#endregion // Members

		#region Constructors

		public RootOrganizationAutomationPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// CreateStates hands this presenter to the assigning state as its FSM, actions and
			// command states.
			InitCommandStates();
			BindCommands();
			CreateStates();

			_usedNodeImages = new[]
			               	{
			               		new TreeNodeImage
			               			{
			               				Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.Region),
			               				Key = AUTOMATION_POINT_FOLDER_IMAGE_KEY
			               			},
			               		new TreeNodeImage
			               			{
			               				Image = (System.Drawing.Image)GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.Region),
			               				Key = AUTOMATION_POINT_ASSIGN_IMAGE_KEY
			               			}
			               	};
		}

		#endregion // Constructors

		private void InitCommandStates()
		{
			// AssignAccessAutomationPointsCommandStateQueryHandler reports this value whenever the
			// command's state is queried.
			AssignAccessAutomationPointsCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();

			var assignAccessAutomationPointsCommand = commandManager.GetCommand(RacsCommands.AssignAccessAutomationPoints);

			// The execute handler runs the command; the state-query handler answers whether it is
			// enabled.
			CommandTargetBindings.AddBinding(
				assignAccessAutomationPointsCommand,
				AssignAccessAutomationPointsCommandExecuteHandler,
				AssignAccessAutomationPointsCommandStateQueryHandler);

			CommandSourceAdapter.AddBinding(assignAccessAutomationPointsCommand);
		}

		private void AssignAccessAutomationPointsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationAutomationPointsTreeNodeViewEvents)(CurrentState as IRootOrganizationAutomationPointsTreeNodeViewState)).OnAssignAccessAutomationPointsCommand();

			e.Handled = true;
		}

		private void AssignAccessAutomationPointsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignAccessAutomationPointsCommandState;

			e.Handled = true;
		}

		private void CreateStates()
		{
			// Only the assigning state is built here; the idle state comes from
			// CreateRootTreeNodeViewIdleState.
			StateAssigningAccessAutomationPoints = CreateOrganizationAssignAutomationPointsViewState();
		}

		private IRootTreeNodeViewState CreateOrganizationAssignAutomationPointsViewState()
		{
			// The presenter is passed three times because it serves as the FSM, the actions and
			// the command states.
			return new RootOrganizationAutomationPointsTreeNodeViewAssigningAutomationPointsState(this, this, this);
		}

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationAutomationPointsTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// The node id is taken as the organization id for the service call and for the
				// node's own Id.
				var organizationId = (int)View.GetNodeId();

				IList<OrganizationAutomationPoint> organizationAutomationPoints = organizationsService.GetAutomationPoints(organizationId);

				// ChildNodesCount falls back to 0 when the service returns null; for example,
				// three assigned points give a count of 3.
				NodeData =
					new TreeNodeData
						{
							Caption = SystemObjectNames.AutomationPointPlural,
							ChildNodesCount = organizationAutomationPoints == null ? 0 : organizationAutomationPoints.Count,
							Id = organizationId,
							ImageKey = AUTOMATION_POINT_FOLDER_IMAGE_KEY,
							ViewType = typeof(IRootOrganizationAutomationPointsTreeNodeView)
						};

				return GetDataFromDatasourceResult.Successful;
			}
			catch (Exception exception)
			{
				// Errors are stored for ShowAssigningError and returned as Error rather than
				// rethrown.
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// This node gains children only through the assign dialog, not through an add view.
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// LastAddedRowId identifies the organization-automation-point assignment to show
				// as the new node.
				OrganizationAutomationPoint automationPoint =
					organizationsService.GetOrganizationAutomationPointById(LastAddedRowId);

				// ParentIdentity is the organization id, so the new node belongs under this
				// organization's node.
				NodeData =
					new TreeNodeData
						{
							Caption = automationPoint.AutomationPoint.Name.PrefixWith(automationPoint.ID),
							ChildNodesCount = 0,
							Id = automationPoint.ID,
							ImageKey = AUTOMATION_POINT_ASSIGN_IMAGE_KEY,
							ViewType = typeof(IAutomationPointTreeNodeView),
							ParentIdentity = automationPoint.OrganizationID
						};

				// The base call runs only after NodeData is filled; if the lookup throws, no node
				// is added.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				// The exception is recorded without rethrowing, so a failed lookup silently adds
				// nothing.
				LastException = exception;
			}
		}

		/// <summary>
		/// This node has no document view, so selecting it opens nothing.
		/// </summary>
		public override void ShowDocumentView()
		{ }

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				var organizationId = (int)View.GetNodeId();

				// No null check here: a null service result makes ToList throw, which the catch
				// turns into Error.
				var organizationAutomationPoints = organizationsService.GetAutomationPoints(organizationId).ToList();

				// Each assignment becomes one childless node. Its Id is the assignment ID and its
				// caption is the point name prefixed with AutomationPointID. Two assignments give
				// a two-element array.
				ChildNodesData =
					organizationAutomationPoints
						.ConvertAll(
							organizationAutomationPoint =>
							new TreeNodeData
								{
									Caption = organizationAutomationPoint.AutomationPoint.Name.PrefixWith(organizationAutomationPoint.AutomationPointID),
									ChildNodesCount = 0,
									Id = organizationAutomationPoint.ID,
									ImageKey = AUTOMATION_POINT_ASSIGN_IMAGE_KEY,
									ViewType = typeof(IOrganizationAutomationPointTreeNodeAssignView),
									ParentIdentity = organizationId
								})
						.ToArray();

				return GetDataFromDatasourceResult.Successful;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			// The same array built in the constructor is returned on every call.
			return _usedNodeImages;
		}

		public new IRootOrganizationAutomationPointsTreeNodeView View
		{
			// The cast throws if the base view is not an
			// IRootOrganizationAutomationPointsTreeNodeView.
			get { return (IRootOrganizationAutomationPointsTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// The current state refreshes NodeData first, so callers receive freshly loaded data.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode
		{
			get { return (int)RacsSystemObjectCodes.OrganizationAutomationPoints; }
		}

		public void OnAssignAccessAutomationPointsCommand()
		{
			((IRootOrganizationAutomationPointsTreeNodeViewEvents)(CurrentState as IRootOrganizationAutomationPointsTreeNodeViewState)).OnAssignAccessAutomationPointsCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAccessAutomationPointsView()
		{
			var organizationId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// The organization id is passed both as the presenter's run parameter and in
			// AssignViewParameters.
			var organizationAutomationPointAssignViewPresenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAutomationPointAssignViewPresenter>(organizationId.ToString());
			organizationAutomationPointAssignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters
			{
				Id = organizationId
			}, null);

			// Returns whatever AssignDialogResultCallback last stored in _modalAssignViewResult.
			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			// The unboxing cast throws if the dialog reports anything other than an
			// AssignViewDialogResult.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			// Combines the standard assigning text with LastException, which the loading methods
			// set.
			var message = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(message);
		}

		public CommandState AssignAccessAutomationPointsCommandState { get; set; }

		public IRootTreeNodeViewState StateAssigningAccessAutomationPoints { get; private set; }

		protected override bool SortChildsByCaption
		{
			get
			{
				// The system parameter is queried on every read. The result is true only when the
				// navigation sort field is LocalizedName.
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField treeNavigationSortByField = systemParametersService.GetNavigationTreeSortByField();
				return (treeNavigationSortByField == SortByField.LocalizedName);
			}
		}
	}
}
