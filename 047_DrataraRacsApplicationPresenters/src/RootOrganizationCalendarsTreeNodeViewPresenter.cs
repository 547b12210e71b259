/*
 * Presents the calendars folder under an organization node in a navigation tree, loading the
 * folder's own data and one child node per calendar from the organizations service reached through
 * the server proxy. The constructor enables the assign command, binds it to handlers that forward
 * it to the current state object, and builds the assigning state. Assigning shows a modal dialog
 * whose callback stores its result in a field. On success the id of the last assigned row is kept,
 * so AddChildNodeAndSelectIt can load that calendar and insert it. Load failures are caught, kept
 * in LastException and turned into an Error result or an error message.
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
using Dratara.Domain.Common.Localization;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationCalendarsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootOrganizationCalendarsTreeNodeView>,
		IRootOrganizationCalendarsTreeNodeViewPresenter, IRootOrganizationCalendarsTreeNodeViewEvents
	{
		#region Constants

		private const string CALENDAR_FOLDER_IMAGE_KEY = "calendar";
		private const string ALENDAR_ASSIGN_IMAGE_KEY = "calendar";

		#endregion //Constants

		#region Fields

		/// <summary>
		/// Built once in the constructor and returned as-is by GetUsedNodeImages; the ImageKey set
		/// on every TreeNodeData this presenter builds is one of these keys.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		#endregion //Fields

		#region Constructor

		public RootOrganizationCalendarsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before the binding exists, so the state-query handler
			// already has a value to report.
			InitCommandStates();
			BindCommands();
			CreateStates();

			//TEMPORARILY store all Image keys
			_usedNodeImages = new[]
			{
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1034, null),
					Key = CALENDAR_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) 1034, null),
					Key = ALENDAR_ASSIGN_IMAGE_KEY
				}
			};
		}

		#endregion //Constructor

		#region Init Command

		private void InitCommandStates()
		{
			AssignCalendarsCommandState = CommandState.Enabled;
		}

		#endregion //Init Command

		#region Bind Command

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();
			// Binding the command as a target routes its execute and state-query events to the two
			// handlers below.
			var assignCalendarsCommand = commandManager.GetCommand((short) 1035);
			CommandTargetBindings.AddBinding(assignCalendarsCommand, AssignAccessCalendarsCommandExecuteHandler,
				AssignAccessCalendarsCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignCalendarsCommand);
		}

		/// <summary>
		/// Execution is delegated to whichever state is current, so the reaction depends on the
		/// state machine; a current state that does not implement the events interface makes this
		/// cast throw.
		/// </summary>
		private void AssignAccessCalendarsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationCalendarsTreeNodeViewEvents) CurrentState).OnAssignAccessCalendarsCommand();

			e.Handled = true;
		}

		private void AssignAccessCalendarsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// Reports the public AssignCalendarsCommandState property, which other code can change
			// through its setter.
			e.CommandState = AssignCalendarsCommandState;
			e.Handled = true;
		}

		#endregion //Bind Command

		#region Create State
	
		private void CreateStates()
		{
			StateAssigningCalendars = CreateOrganizationAssignAccessCalendarViewState();
		}
		private IRootTreeNodeViewState CreateOrganizationAssignAccessCalendarViewState()
		{
			// The presenter fills all three constructor arguments because it implements each
			// interface the state needs.
			return new RootOrganizationCalendarsTreeNodeViewAssigningAccessCalendarState(this, this, this);
		}

		#endregion //Create State


		#region Create Idle State

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			// Supplies the calendar-specific idle state to the base presenter in place of a
			// generic one.
			return new RootOrganizationCalendarsTreeNodeViewIdleState(this, this, this);
		}

		#endregion //Create Idle State
		
		#region Methods from IRootTreeNodeViewState interface

		//Get data about root node (Calendar folder)
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// The folder node's id is the organization id, so it drives both the service query
				// and the node's Id.
				var organizationId = (int)View.GetNodeId();
				var calendars = organizationService.GetCalendars(organizationId);
				// ChildNodesCount is the number of calendars, for example 3 when GetCalendars
				// returns three, and 0 when the service returns null.
				NodeData = new TreeNodeData
				{
					Caption = CommonSystemObjectNames.CalendarPlural,
					ChildNodesCount = calendars == null ? 0 : calendars.Count,
					Id = organizationId,
					ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationCalendarsTreeNodeView)
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// The exception is kept rather than rethrown, so callers learn of the failure only
				// through the Error result and LastException.
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}
		public override AddViewDialogResult ShowModalAddingView()
		{
			// The folder has no adding dialog; calendars reach it only through the assigning path.
			throw new NotSupportedException();
		}
		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{

				// LastAddedRowId is set by ShowModalAssigningCalendarsView after a successful
				// dialog, so this method depends on that call having run first.
				var calendar = organizationService.GetOrganizationCalendarById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = calendar.CalendarUserFriendlyName,
					ChildNodesCount = 0,
					Id = calendar.ID,
					ImageKey = ALENDAR_ASSIGN_IMAGE_KEY,
					ViewType = typeof(ICalendarTreeNodeView),
					ParentIdentity = calendar.OrganizationID
				};

				// The base call runs only once NodeData describes the new calendar, and it is
				// skipped when the lookup throws.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				// No result is returned, so a failure here is visible only through LastException.
				LastException = ex;
			}
		}
		public override void ShowDocumentView()
		{
		}

		#endregion //Methods from IRootTreeNodeViewState interface


		//Get data about child nodes (Calendars)
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var organizationService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				//id of root node (Calendar folder) 
				var organizationId = (int)View.GetNodeId();

				// Unlike GetNodeDataFromDatasource, there is no null check here, so a null from
				// GetCalendars ends in the catch block with an Error result.
				var calendars = organizationService.GetCalendars(organizationId).ToList();

				// Each calendar becomes a leaf node whose parent is the organization. The node
				// uses the folder image key and the assign-view type.
				var items = calendars.ConvertAll(organizationCalendar => new TreeNodeData
				{
					Caption = organizationCalendar.CalendarUserFriendlyName,
					ChildNodesCount = 0,
					Id = organizationCalendar.ID,
					ImageKey = CALENDAR_FOLDER_IMAGE_KEY,
					ViewType = typeof(IOrganizationCalendarTreeNodeAssignView),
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

		#region IRootOrganizationCalendarsTreeNodeViewPresenter

		#region IRootOrganizationCalendarsTreeNodeViewPresenter Properties

		/// <summary>
		/// Hides the base View with the concrete view type; both accessors go through base.View, so
		/// there is only one stored view.
		/// </summary>
		public new IRootOrganizationCalendarsTreeNodeView View
		{
			get => (IRootOrganizationCalendarsTreeNodeView) base.View;
			set => base.View = value;
		}

		#endregion //IRootOrganizationCalendarsTreeNodeViewPresenter Properties

		#region IRootOrganizationCalendarsTreeNodeViewPresenter Methods

		/// <summary>
		/// The current state is asked to update from the datasource first, so the returned NodeData
		/// is whatever that update left in place.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();

			return NodeData;
		}

		#endregion //IRootOrganizationCalendarsTreeNodeViewPresenter Methods

		#endregion IRootOrganizationCalendarsTreeNodeViewPresenter

		#region ISystemObjectViewPresenter

		public override short SystemObjectCode => 2;

		#endregion

		#region Command Handler

		public void OnAssignAccessCalendarsCommand()
		{
			((IRootOrganizationCalendarsTreeNodeViewEvents) CurrentState).OnAssignAccessCalendarsCommand();
		}

		public AssignViewDialogResult ShowModalAssigningCalendarsView()
		{
			//Create modal presenter with id of this view 
			int organizationId = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var organizationCalendarViewPresenter = viewPresenterManager.
				CreatePresenterInstance<IOrganizationCalendarAssignViewPresenter>(organizationId.ToString());

			organizationCalendarViewPresenter.ShowDialog(AssignDialogResultCallback,
				new AssignViewParameters { Id = organizationId }, null);

			// The result field is written only by AssignDialogResultCallback, which is handed to
			// ShowDialog above.
			if (_modalAssignViewResult == AssignViewDialogResult.Success)
			{
				// Only the last assigned id is kept, for example 9 when ids 4, 7 and 9 were
				// assigned; an empty AssignedRowIds makes Last throw.
				LastAddedRowId = organizationCalendarViewPresenter.AssignedRowIds.Last();
			}

			return _modalAssignViewResult;
		}
		private void AssignDialogResultCallback(object result)
		{
			// Unboxes the callback's object; any value that is not an AssignViewDialogResult
			// throws here.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			// Combines the standard assigning message with the details of the exception last
			// stored by this presenter.
			var errorText =
					ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}


		#region ModalAssignView
		/// <summary>
		/// Holds the dialog result between the callback and the check in
		/// ShowModalAssigningCalendarsView, and keeps it until the next dialog overwrites it.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;
		#endregion ModalAssignView

		#endregion //Command Handler

		#region Command State

		/// <summary>
		/// States can change this through the public setter to enable or disable the assign
		/// command.
		/// </summary>
		public CommandState AssignCalendarsCommandState { get; set; }

		#endregion //Command State

		#region Init State

		/// <summary>
		/// Set once, by CreateStates in the constructor.
		/// </summary>
		public IRootTreeNodeViewState StateAssigningCalendars {get; private set;}

		#endregion //Init State


		#region Other Methods

		protected override bool SortChildsByCaption
		{
			get
			{
				// The server is queried on every read, so a changed system parameter takes effect
				// the next time this property is read.
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				var sortByField = systemParametersService.GetNavigationTreeSortByField();

				// Children are sorted by caption only when the configured sort field is the
				// user-friendly name, which is what every child caption holds.
				return sortByField == SortByField.UserFriendlyName;
			}
		}

		#endregion //Other Methods
	}
}
