/*
 * Presents the root tree node that lists an organization's assigned visit zones. The constructor
 * binds command 2294 to handlers that forward execution to the current state and report
 * AssignVisitZonesCommandState, then creates the assigning state. The data methods read assigned
 * zones through the organizations service on the server proxy and build TreeNodeData for this node
 * or its children. On failure they store the exception in LastException, which ShowAssigningError
 * later reports. The assigning state calls ShowModalAssigningVisitZonesView, which takes the
 * dialog result through a callback and, on success, sets LastAddedRowId for
 * AddChildNodeAndSelectIt.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationVisitZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationVisitZonesTreeNodeView>,
	                                                               IRootOrganizationVisitZonesTreeNodeViewPresenter, IRootOrganizationVisitZonesTreeNodeViewEvents
	{
		#region Constants
		
		private const string VISIT_ZONE_FOLDER_IMAGE_KEY = "visit_zone";
		private const string VISIT_ZONE_ASSIGN_IMAGE_KEY = "visit_zone";

		#endregion

		#region Fields
		/// <summary>
		/// Both entries use the same system image code, and both keys resolve to the same string
		/// because the two constants are equal.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set by AssignDialogResultCallback; until the callback runs it still holds the previous
		/// dialog's result.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;
		#endregion

		#region Constructors
		public RootOrganizationVisitZonesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Command states are initialised before binding, so the first state query already
			// reports Disabled.
			InitCommandStates();
			BindCommands();

			CreateStates();


			_usedNodeImages = new[]
			{
				new TreeNodeImage
				{
					Image = GetSystemImageService().GetRasterSystemObjectImage((short)2138),
					Key = VISIT_ZONE_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = GetSystemImageService().GetRasterSystemObjectImage((short)2138),
					Key = VISIT_ZONE_ASSIGN_IMAGE_KEY
				}
			};

		}
		#endregion

		#region Initialization
		private void InitCommandStates()
		{
			AssignVisitZonesCommandState = CommandState.Disabled;
			
		}
        private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();

			ICommand command = commandManager.GetCommand((short)2294);
			// The execute handler forwards to the current state; the query handler returns the
			// stored AssignVisitZonesCommandState.
			CommandTargetBindings.AddBinding(command, AssignVisitZonesCommandExecuteHandler, AssignVisitZonesCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(command);

		}
		
		/// <summary>
		/// The as-cast yields null unless CurrentState implements
		/// IRootOrganizationVisitZonesTreeNodeViewState.
		/// </summary>
		private void AssignVisitZonesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationVisitZonesTreeNodeViewEvents)(CurrentState as IRootOrganizationVisitZonesTreeNodeViewState)).OnAssignVisitZonesCommand();
			e.Handled = true;
		}
		private void AssignVisitZonesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignVisitZonesCommandState;
			e.Handled = true;
		}

		#endregion 
		#region CreatingMethods
		private void CreateStates()
		{
			StateAssigningVisitZones = CreateOrganizationAssignVisitZoneViewState();

		}

		private IRootTreeNodeViewState CreateOrganizationAssignVisitZoneViewState()
		{
			return new RootOrganizationVisitZonesTreeNodeViewAssigningVisitZonestate(this, this, this);
		}

		/// <summary>
		/// Replaces the base idle state with this node type's own idle state.
		/// </summary>
		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationVisitZonesTreeNodeViewIdleState(this, this, this);
		}
		#endregion
		#region AbstractMethods

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();

			var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();


			try
			{
				// The node's id is used as the organization id for the lookup.
				var organizationId = (int)View.GetNodeId();
				var visitZones = organizationsService.GetAssignedVisitZones(organizationId);

				// A null zone list counts as zero children; three assigned zones give
				// ChildNodesCount 3.
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.VisitZonePlural,
					ChildNodesCount = visitZones == null ? 0 : visitZones.Count,
					Id = organizationId,
					ImageKey = VISIT_ZONE_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationVisitZonesTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				// Errors are stored rather than thrown, so callers branch on the result, and
				// ShowAssigningError can later report the stored exception.
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}
		public override AddViewDialogResult ShowModalAddingView()
		{
			// Adding is not supported here; zones reach this node through
			// ShowModalAssigningVisitZonesView instead.
			throw new NotSupportedException();
		}
		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();

			var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();


			try
			{

				// LastAddedRowId is set by ShowModalAssigningVisitZonesView after a successful
				// dialog.
				OrganizationVisitZone organizationVisitZone = organizationsService.GetVisitZoneById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = organizationVisitZone.VisitZone.Name.PrefixWith(organizationVisitZone.ID),
					ChildNodesCount = 0,
					Id = organizationVisitZone.ID,
					ImageKey = VISIT_ZONE_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IVisitZoneTreeNodeView),
					ParentIdentity = organizationVisitZone.OrganizationID
				};

				// NodeData must be filled before the base call, which adds the node under
				// ParentIdentity, the organization.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				// On failure the child is not added and nothing is shown; only the exception is
				// recorded.
				LastException = exception;
			}
		}
		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			var service = serverProxy.GetService<IRacsOrganizationsService>();


			try
			{
				var organizationId = (int)View.GetNodeId();
				var visitZones = service.GetAssignedVisitZones(organizationId);

				// A null zone list makes ToList throw, which lands in the catch and returns Error.
				// Each child keeps its organization visit zone row id as Id and the organization
				// as parent.
				ChildNodesData = visitZones.ToList().ConvertAll(organizationVisitZone => new TreeNodeData
				{
					Caption = organizationVisitZone.VisitZoneName.PrefixWith(organizationVisitZone.VisitZoneID),
					ChildNodesCount = 0,
					Id = organizationVisitZone.ID,
					ImageKey = VISIT_ZONE_ASSIGN_IMAGE_KEY,
					ViewType = typeof(IOrganizationVisitZoneTreeNodeAssignView),
					ParentIdentity = organizationId
				}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			// Returns the array built once in the constructor.
			return _usedNodeImages;
		}
		#endregion
		#region Behaviors
		public IRootOrganizationVisitZonesTreeNodeView View
		{
			get { return (IRootOrganizationVisitZonesTreeNodeView)base.View; }
			set { base.View = value; }
		}
		public TreeNodeData GetNodeData()
		{
			// The current state refreshes first, so the returned NodeData reflects what that state
			// loaded.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}
		#endregion

		#region Properties
		public override short SystemObjectCode { get { return 2; } }
		#endregion

		public AssignViewDialogResult ShowModalAssigningVisitZonesView()
		{
			var nodeId = (int)View.GetNodeId();

			var presentersManager = Services.GetService<IViewPresenterManager>();
			// The node id goes both into the presenter's run parameter string and into
			// AssignViewParameters.
			var assignViewPresenter = presentersManager.CreatePresenterInstance<IOrganizationVisitZoneAssignViewPresenter>(nodeId.ToString());

			assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = nodeId }, null);

			// This check relies on the callback having run before ShowDialog returned. With
			// several rows assigned only the last is kept, so ids 5, 8, 12 give 12.
			if (_modalAssignViewResult == AssignViewDialogResult.Success)
			{
				LastAddedRowId = assignViewPresenter.AssignedRowIds.Last();
			}

			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			// The standard assigning text is combined with LastException and shown on the parent
			// tree view.
			View.ParentTreeView.ShowError(errorText);
		}
		public CommandState AssignVisitZonesCommandState
		{
			get; set;
		}

		public IRootTreeNodeViewState StateAssigningVisitZones
		{
			get;
			private set;
		}
		protected override bool SortChildsByCaption
		{
			get
			{
				// The system parameter is read on every access, so a changed setting applies to
				// the next sort.
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				var sortByField = systemParametersService.GetNavigationTreeSortByField();

				return sortByField == SortByField.Name;
			}
		}

		#region Implementation of IRootOrganizationVisitZonesTreeNodeViewPresenter
		public void OnAssignVisitZonesCommand()
		{
			((IRootOrganizationVisitZonesTreeNodeViewEvents)(CurrentState as IRootOrganizationVisitZonesTreeNodeViewState)).OnAssignVisitZonesCommand();
		}
		#endregion
	}
}
