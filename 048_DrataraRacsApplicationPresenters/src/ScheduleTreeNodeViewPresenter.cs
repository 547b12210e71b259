/*
 * Shows a schedule as a node in a navigation tree and drives the dialogs that add, edit, delete
 * and open schedules and their special events, all read and written through the schedule proxy
 * service. Two commands taken from the command manager are bound at construction, and their
 * handlers forward to the current state object, so what a command does depends on which of the
 * idle, updating, adding-special-event or editing-weekly-schedules states is active. The _schedule
 * field is shared. The load and special-event dialog methods set it, and the access and
 * editability checks read it, so those checks see whichever schedule was loaded last. Dialog
 * outcomes arrive through callbacks that write result fields, which the ShowModal methods read
 * once ShowDialog returns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// The class implements its own events interface, so the same instance is handed to every state
    /// object it creates.
    /// </summary>
    public class ScheduleTreeNodeViewPresenter : TreeNodeViewPresenter<IScheduleTreeNodeView>, IScheduleTreeNodeViewPresenter, IScheduleTreeNodeViewEvents
	{
		/// <summary>
		/// The image keys tie each node's ImageKey to the matching entry in _usedNodeImages;
		/// schedule nodes and special-event child nodes use different keys.
		/// </summary>
		private const string SCHEDULE_IMAGE_KEY = "scheduler";
		private const string SPECIAL_EVENT_IMAGE_KEY = "special_event";

		/// <summary>
		/// Built once in the constructor and returned as the same array by GetUsedNodeImages.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Written only by AddDialogResultCallback and never reset. If a dialog does not call back,
		/// the value from an earlier dialog is still returned.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		/// <summary>
		/// Written only by EditDialogResultCallback and kept across calls in the same way.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		/// <summary>
		/// Reported to the command framework by the query handler; it starts as Visible in
		/// InitCommandStates.
		/// </summary>
		public CommandState EditWeeklyScheduleCommandState { get; set; }

		public CommandState AddNewExceptionScheduleCommandState { get; set; }

		public ITreeNodeViewState StateAddingNewExceptionSchedule { get; private set; }

		public ITreeNodeViewState StateEditWeeklySchedules { get; private set; }

		/// <summary>
		/// Null until a load succeeds. It becomes null again when a lookup finds no record.
		/// </summary>
		private Schedule _schedule;

		#region Constructor

		/// <summary>
		/// InitCommandStates runs before BindCommands, so the command states hold values before any
		/// query handler can report them.
		/// </summary>
		public ScheduleTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			InitCommandStates();
			BindCommands();

			CreateStates();
			// The cast to Image turns the system image service result into the drawing type that
			// TreeNodeImage holds.
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1036, null), Key = SCHEDULE_IMAGE_KEY },
				new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1038, null), Key = SPECIAL_EVENT_IMAGE_KEY }
			};
		}

		#endregion

		private void InitCommandStates()
		{
			AddNewExceptionScheduleCommandState = CommandState.Visible;
			EditWeeklyScheduleCommandState = CommandState.Visible;
		}

		/// <summary>
		/// Each command is registered with an execute handler and a query handler, then added to
		/// the command source adapter.
		/// </summary>
		private void BindCommands()
		{
			ICommandManager cmdMgr = Services.GetService<ICommandManager>();
			ICommand addNewExceptionScheduleCommand = cmdMgr.GetCommand(1122);
			CommandTargetBindings.AddBinding(addNewExceptionScheduleCommand, AddNewExceptionScheduleHandler, AddNewExceptionScheduleQueryHandler);
			CommandSourceAdapter.AddBinding(addNewExceptionScheduleCommand);

			ICommand editWeeklyScheduleCommand = cmdMgr.GetCommand(1121);
			CommandTargetBindings.AddBinding(editWeeklyScheduleCommand, EditWeekleScheduleHandler, EditWeekleScheduleQueryHandler);
			CommandSourceAdapter.AddBinding(editWeeklyScheduleCommand);
		}

		/// <summary>
		/// The command is forwarded to the current state. The cast uses as, so it relies on every
		/// state in use implementing IScheduleTreeNodeViewState.
		/// </summary>
		private void AddNewExceptionScheduleHandler(object sender, CommandExecuteEventArgs e)
		{
			(CurrentState as IScheduleTreeNodeViewState).OnAddNewExceptionScheduleCommand();
			e.Handled = true;
		}

		/// <summary>
		/// Only reports the stored command state; it does not check the node or the operator.
		/// </summary>
		private void AddNewExceptionScheduleQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AddNewExceptionScheduleCommandState;
			e.Handled = true;
		}

		private void EditWeekleScheduleHandler(object sender, CommandExecuteEventArgs e)
		{
			(CurrentState as IScheduleTreeNodeViewState).OnEditWeeklySchedulesCommand();
			e.Handled = true;
		}

		private void EditWeekleScheduleQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = EditWeeklyScheduleCommandState;
			e.Handled = true;
		}

		/// <summary>
		/// Both states are created once here and reused; they are never rebuilt for each command.
		/// </summary>
		private void CreateStates()
		{
			StateAddingNewExceptionSchedule = CreateScheduleAddingSpecialEventViewState();
			StateEditWeeklySchedules = CreateScheduleTreeNodeViewEditingWeeklySchedulesState();
		}

		private ITreeNodeViewState CreateScheduleAddingSpecialEventViewState()
		{
			// The same presenter instance fills all three constructor arguments.
			return new ScheduleTreeNodeViewAddingSpecialEventState(this, this, this);
		}

		private ITreeNodeViewState CreateScheduleTreeNodeViewEditingWeeklySchedulesState()
		{
			return new ScheduleTreeNodeViewEditingWeeklySchedulesState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			return new ScheduleTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new ScheduleTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		/// <summary>
		/// Loads the schedule for the view's node id. A missing record gives RecordDoesNotExist,
		/// and any exception is stored in LastException and reported as Error. Example: id 7 with
		/// three exceptions gives a node with Id 7 and ChildNodesCount 3.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				var id = (int)View.GetNodeId();
				_schedule = proxyService.GetById(id);
				if (_schedule != null)
				{
					NodeData = new TreeNodeData
					{
						Caption = _schedule.DisplayName.PrefixWith(_schedule.ID),
						ChildNodesCount = _schedule.Exceptions.Count,
						Id = _schedule.ID,
						ImageKey = SCHEDULE_IMAGE_KEY,
						ViewType = typeof(IScheduleTreeNodeView),
					};

					return GetDataFromDatasourceResult.Succeed;
				}

				return GetDataFromDatasourceResult.RecordDoesNotExist;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// No operator gives read-only access, and an all-organizations scope gives read-write. Any
		/// other scope asks the server using the operator's ScopeIdentity and _schedule.ID, so a
		/// schedule must already be loaded.
		/// </summary>
		public override void ReadCurrentOperatorNodeAccessLevel()
		{
			IScheduleProxyService operatorService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			if (CurrentOperator == null)
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = false;
			}
			else if (CurrentOperator.Scope == OperatorScope.AllOrganizations)
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = true;
			}
			else
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = operatorService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _schedule.ID);
			}
		}

		/// <summary>
		/// Reloads the schedule together with its weekly schedule and opens the special-event add
		/// dialog only when the schedule exists. If it is missing or an exception is caught, no
		/// dialog opens and the result field keeps its earlier value.
		/// </summary>
		public AddViewDialogResult ShowModalAddingSpecialeventsView()
		{
			try
			{
				IScheduleProxyService scheduleService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
				var nodeId = (int)View.GetNodeId();
				_schedule = scheduleService.GetWithWeeklyScheduleById(nodeId);
				if (_schedule != null)
				{
					ISpecialEventAddViewPresenter specialeventsAddPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISpecialEventAddViewPresenter>(null);
					specialeventsAddPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id=nodeId }, null);
				}
			}
			catch (Exception ex)
			{
				LastException = ex;
			}

			return _modalAddingViewResult;
		}

		/// <summary>
		/// Routes through the current state instead of opening the dialog directly, so the state
		/// decides whether and how the editing dialog is shown.
		/// </summary>
		public void OnEditWeeklySchedulesCommand()
		{
			(CurrentState as IScheduleTreeNodeViewState).OnEditWeeklySchedulesCommand();
		}

		/// <summary>
		/// Works like ShowModalAddingSpecialeventsView but opens the weekly schedule edit dialog,
		/// whose outcome goes to EditDialogResultCallback.
		/// </summary>
		public AddViewDialogResult ShowModalEditingWeeklySchedulesView()
		{
			try
			{
				IScheduleProxyService scheduleService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
				var nodeId = (int)View.GetNodeId();
				_schedule = scheduleService.GetWithWeeklyScheduleById(nodeId);
				if (_schedule != null)
				{
					IScheduleWeeklyScheduleEditViewPresenter specialeventsEditPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IScheduleWeeklyScheduleEditViewPresenter>(null);
					specialeventsEditPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId }, null);
				}
			}
			catch (Exception ex)
			{
				LastException = ex;
			}

			return _modalAddingViewResult;
		}

		public void OnAddNewExceptionScheduleCommand()
		{
			(CurrentState as IScheduleTreeNodeViewState).OnAddNewExceptionScheduleCommand();
		}

		/// <summary>
		/// A node counts as editable only when a schedule is loaded and IsInBuild is false. Only
		/// then does the base rule decide.
		/// </summary>
		public override bool IsSelectedEditableNode()
		{
			if (_schedule == null)
			{
				return false;
			}

			if (_schedule.IsInBuild())
			{
				return false;
			}

			return base.IsSelectedEditableNode();
		}

		/// <summary>
		/// Uses the same guards as IsSelectedEditableNode: no loaded schedule, or one that
		/// IsInBuild, cannot be deleted.
		/// </summary>
		public override bool IsSelectedDeletableNode()
		{
			if (_schedule == null)
			{
				return false;
			}

			if (_schedule.IsInBuild())
			{
				return false;
			}

			return base.IsSelectedDeletableNode();
		}

		/// <summary>
		/// Fetches a fresh copy by id and stamps the current operator as UpdatedBy before deleting
		/// it with the last argument false. The specific catch clauses must stay ahead of the
		/// general one, or each failure kind would fall into Error.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				var id = (int)View.GetNodeId();
				Schedule schedule = proxyService.GetById(id);
				if (schedule != null)
				{
					schedule.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					proxyService.Delete(schedule, DeleteWithAutoUnlink, false);
					LastDeletedRowId = id;

					return DeleteSelectedRowDataFromDatasourceResult.Succeed;
				}

				return DeleteSelectedRowDataFromDatasourceResult.RecordDoesNotExist;
			}
			catch (OptimisticConcurrencyException ex)
			{
				LastException = ex;

				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
			}
			catch (DatabaseDeleteTransactionException ex)
			{
				LastException = ex;

				return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransaction;
			}
			catch (UnlinkRelatedObjectsException ex)
			{
				LastException = ex;

				return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjects;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Same as DeleteNodeDataFromDatasource but passes true as the last argument, and every
		/// failure is reported as Error.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				var id = (int)View.GetNodeId();
				Schedule schedule = proxyService.GetById(id);
				if (schedule != null)
				{
					schedule.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					proxyService.Delete(schedule, DeleteWithAutoUnlink, true);
					LastDeletedRowId = id;

					return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeed;
				}

				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RecordDoesNotExist;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
			}
		}

		/// <summary>
		/// AddedRowId is copied only when the callback reported Succeed, so LastAddedRowId keeps
		/// its old value after a cancel.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
        {
			IScheduleAddViewPresenter addPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IScheduleAddViewPresenter>(null);
			addPresenter.ShowDialog(AddDialogResultCallback, null, null);
			if (_modalAddingViewResult == AddViewDialogResult.Succeed)
			{
				LastAddedRowId = addPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
        }

		private void AddDialogResultCallback(object result)
        {
			_modalAddingViewResult = (AddViewDialogResult)result;
        }

		/// <summary>
		/// Builds the node from LastAddedRowId, so it must follow a successful ShowModalAddingView.
		/// The caption has no ID prefix, unlike nodes from GetNodeDataFromDatasource, and
		/// ChildNodesCount is fixed at zero.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				Schedule schedule = proxyService.GetById(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = schedule.DisplayName,
					ChildNodesCount = 0,
					Id = schedule.ID,
					ImageKey = SCHEDULE_IMAGE_KEY,
					ViewType = typeof(IScheduleTreeNodeView)
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// A confirmed prompt maps to OK and anything else maps to Cancel.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.ScheduleDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.OK;
			}

			return AcceptQueryMessageDialogResult.Cancel;
		}

		/// <summary>
		/// The presenter instance is keyed by the node id string. LastUpdatedRowId is set only when
		/// the callback reported Succeed.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			var nodeId = (int)View.GetNodeId();
			IScheduleEditViewPresenter editPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IScheduleEditViewPresenter>(nodeId.ToString());
			editPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = nodeId }, null);
			if (_modalEditingViewResult == EditViewDialogResult.Succeed)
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
		/// Reuses a master-details presenter already registered under this id and creates one only
		/// when none exists. That presenter is given the schedule's display name as its caption.
		/// </summary>
		public override void ShowDocumentView()
        {
			var id = (int)View.GetNodeId();
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IScheduleMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IScheduleMasterDetailsViewPresenter>(id.ToString()) ??
				viewPresenterManager.CreatePresenterInstance<IScheduleMasterDetailsViewPresenter>(id.ToString());

			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				Schedule schedule = proxyService.GetById(id);
				presenter.ShowView(ShowMode.Modal, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Schedule, Id = id, Caption = schedule.DisplayName }, null);
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Each exception schedule becomes a leaf special-event node whose ParentIdentity is this
		/// schedule's id. Example: schedule 7 with exceptions 12 and 15 yields two nodes, both with
		/// ParentIdentity 7.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()	
		{
			IScheduleProxyService proxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
			try
			{
				var id = (int)View.GetNodeId();
				var specialEventsList = proxyService.GetExceptionSchedule(id).ToList();

				ChildNodesData = specialEventsList.ConvertAll(specialEvent => new TreeNodeData
				{
					Caption = specialEvent.Name.PrefixWith(specialEvent.ID),
					ChildNodesCount = 0,
					Id = specialEvent.ID,
					ImageKey = SPECIAL_EVENT_IMAGE_KEY,
					ViewType = typeof(ISpecialEventTreeNodeView),
					ParentIdentity = id
				}).ToArray();

				return GetDataFromDatasourceResult.Succeed;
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

		/// <summary>
		/// Narrows the base View to the schedule view type; the getter throws an invalid cast if a
		/// different view was assigned.
		/// </summary>
		public new IScheduleTreeNodeView View
		{
			get { return (IScheduleTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Refreshes through the current state before returning, so NodeData reflects the latest
		/// datasource read.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		public override short SystemObjectCode
		{
			get { return 1036; }
		}

		/// <summary>
		/// The server's sort setting is queried each time this property is read; it is not cached.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get { return Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Caption; }
		}
	}
}
