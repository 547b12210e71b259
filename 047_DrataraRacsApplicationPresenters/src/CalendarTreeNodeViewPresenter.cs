/*
 * Presenter for one calendar tree node: it reads the calendar through ICalendarProxyService from
 * the server proxy, builds the node's TreeNodeData, and handles deleting, adding, editing and
 * opening the calendar. GetNodeDataFromDatasource caches the calendar in _calendar, which the
 * access-level and editable/deletable checks read, so it has to run before them. Modal dialogs
 * report back through callbacks that store their result in fields, and those fields are read right
 * after ShowDialog returns. Datasource errors are caught and stored in LastException, and the
 * method returns a result code instead of throwing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.EventListener;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.TreeView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Attributes;
using Dratara.Attributes.CodeFirst;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Object;
using Dratara.Domain.Security.Enums;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Dpo;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class CalendarTreeNodeViewPresenter : TreeNodeViewPresenter<ICalendarTreeNodeView>, ICalendarTreeNodeViewPresenter, ICalendarTreeNodeViewEvents
	{
		/// <summary>
		/// The same key names the image in _usedNodeImages and is set as ImageKey on every node
		/// this presenter builds, which links each node to its icon.
		/// </summary>
		private const string CALENDAR_IMAGE_KEY = "calendar";

		/// <summary>
		/// Built once in the constructor with a single entry. GetUsedNodeImages hands back this
		/// same array.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Set only by AddDialogResultCallback. If a dialog closes without calling it, the value
		/// from the previous dialog stays.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		/// <summary>
		/// Shared by ShowModalEditingView and OnEditDateListCommand, because both pass
		/// EditDialogResultCallback.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		/// <summary>
		/// Null until GetNodeDataFromDatasource runs, and null again after a load that finds no
		/// row.
		/// </summary>
		private Calendar _calendar;

		public CalendarTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The system image is requested with the same code that SystemObjectCode returns.
			_usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1034), Key = CALENDAR_IMAGE_KEY } };
		}

		/// <summary>
		/// The node id is cast to int. A null list item gives RowHasBeenDeleted, and any exception
		/// gives Failed with the exception kept in LastException. The caption is the calendar name
		/// prefixed with its ID.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			try
			{
				var listItemId = (int)View.GetNodeId();
				_calendar = calendarsProxyService.GetListItemById(listItemId);
				if (_calendar != null)
				{
					var nodeCaption = _calendar.Name.PrefixWith(_calendar.ID);

					NodeData = new TreeNodeData
					{
						Caption = nodeCaption,
						ChildNodesCount = 0,
						Id = _calendar.ID,
						ImageKey = CALENDAR_IMAGE_KEY,
						ViewType = typeof(ICalendarTreeNodeView)
					};
					return GetDataFromDatasourceResult.Success;
				}
				return GetDataFromDatasourceResult.RowHasBeenDeleted;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}
		}

		/// <summary>
		/// Operators with no identity get no write access, and system-scope operators always get
		/// it. Other operators are checked against their organization and _calendar.ID, so this
		/// case needs _calendar already loaded.
		/// </summary>
		public override void ReadCurrentOperatorNodeAccessLevel()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			if (CurrentOperator == null)
				HasCurrentOperatorNodeReadWriteAccessLevel = false;
			else if (CurrentOperator.Scope == OrganizationScope.System)
				HasCurrentOperatorNodeReadWriteAccessLevel = true;
			else
				HasCurrentOperatorNodeReadWriteAccessLevel = calendarsProxyService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _calendar.ID);
		}

		/// <summary>
		/// Returns false while no calendar is loaded, so editing is blocked before the base rules
		/// are consulted.
		/// </summary>
		public override bool IsSelectedEditableNode()
		{
			if (_calendar == null)
				return false;
			return base.IsSelectedEditableNode();
		}

		/// <summary>
		/// Same guard as IsSelectedEditableNode, applied to deletion.
		/// </summary>
		public override bool IsSelectedDeletableNode()
		{
			if (_calendar == null)
				return false;
			return base.IsSelectedDeletableNode();
		}

		/// <summary>
		/// Loads the full entity with GetById, not the list item, and stamps UpdatedBy before
		/// deleting. The specific catch clauses come before the general one, so each known failure
		/// maps to its own result code.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			try
			{
				var listItemId = (int)View.GetNodeId();
				// A null result means the row is already gone, and that is reported as
				// RowHasBeenDeleted.
				var calendar = calendarsProxyService.GetById(listItemId);
				if (calendar != null)
				{
					calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					calendarsProxyService.Delete(calendar, DeleteWithAutoUnlink, false);
					LastDeletedRowId = listItemId;
					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}
				return DeleteSelectedRowDataFromDatasourceResult.RowHasBeenDeleted;
			}
			catch (OptimisticConcurrencyException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
			catch (DatabaseDeleteTransactionException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.DatabaseException;
			}
			catch (UnlinkRelatedObjectsException ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.LinkedException;

			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.Failed;
			}
		}

		/// <summary>
		/// Same flow as DeleteNodeDataFromDatasource, but Delete gets true as its third argument.
		/// Every exception collapses to Failed here.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			try
			{
				var listItemId = (int)View.GetNodeId();
				var calendar = calendarsProxyService.GetById(listItemId);
				if (calendar != null)
				{
					calendar.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					calendarsProxyService.Delete(calendar, DeleteWithAutoUnlink, true);
					LastDeletedRowId = listItemId;
					return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
				}
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowHasBeenDeleted;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
			}
		}

		/// <summary>
		/// The add presenter is created with a null parameter. LastAddedRowId is updated only when
		/// the callback reported Saved.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var viewManger = Services.GetService<IViewPresenterManager>();
			var dialogPresenter = viewManger.CreatePresenterInstance<ICalendarAddViewPresenter>(null);
			dialogPresenter.ShowDialog(AddDialogResultCallback);

			if (_modalAddingViewResult == AddViewDialogResult.Saved)
			{
				LastAddedRowId = dialogPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
		}

		void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Reads LastAddedRowId, so it depends on a prior successful ShowModalAddingView. The
		/// caption here is the plain name, without the ID prefix used in GetNodeDataFromDatasource.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{

			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			try
			{
				var entity = calendarsProxyService.GetListItemById(LastAddedRowId);
				var nodeCaption = entity.Name;
				NodeData = new TreeNodeData()
				{
					Caption = nodeCaption,
					ChildNodesCount = 0,
					Id = entity.ID,
					ImageKey = CALENDAR_IMAGE_KEY,
					ViewType = typeof(ICalendarTreeNodeView)
				};
				// NodeData is replaced with the new calendar's data before the base call.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Returns Yes only when the user confirms the localized calendar-delete prompt. Any other
		/// answer gives No.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();
			if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CalendarDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
				return AcceptQueryMessageDialogResult.Yes;
			return AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			var listItemId = (int)View.GetNodeId();

			var viewManger = Services.GetService<IViewPresenterManager>();
			// The edit presenter is created with the node id as a string, and the id is also
			// passed in EditViewParameters.
			var dialogPresenter = viewManger.CreatePresenterInstance<ICalendarEditViewPresenter>(listItemId.ToString());
			dialogPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters
				{
					Id = listItemId,

				});

			if (_modalEditingViewResult == EditViewDialogResult.Saved)
			{
				this.LastUpdatedRowId = listItemId;
			}
			return _modalEditingViewResult;
		}

		void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

		/// <summary>
		/// Reuses an existing master-details presenter for this id if one exists, otherwise creates
		/// one. Because of this, the same calendar does not open twice.
		/// </summary>
		public override void ShowDocumentView()
		{
			var listItemId = (int)View.GetNodeId();
			var viewManger = Services.GetService<IViewPresenterManager>();

			var presenter = viewManger.GetPresenterInstance<ICalendarMasterDetailsViewPresenter>(listItemId.ToString())
				?? viewManger.CreatePresenterInstance<ICalendarMasterDetailsViewPresenter>(listItemId.ToString());

			var serverProxy = Services.GetService<IServerProxy>();
			var calendarsProxyService = serverProxy.GetService<ICalendarProxyService>();

			try
			{
				// Only the list item's name is needed, for the dock panel caption. A failed lookup
				// is stored in LastException and no view is shown.
				var calendars = calendarsProxyService.GetListItemById(listItemId);
				presenter.ShowView(
					showMode: ShowMode.ShowInDockPanel,
					parameters: new MasterDetailsViewParameters
					{
						ParametersType = MasterDetailsViewParametersType.Edit,
						Id = listItemId,
						Caption = calendars.Name
					});
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// Calendar nodes are leaves, so there are no children to load and Success is returned
		/// directly.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			return GetDataFromDatasourceResult.Success;
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		/// <summary>
		/// Hides the base View with a typed version that casts on get and stores through the base
		/// on set.
		/// </summary>
		public new ICalendarTreeNodeView View
		{
			get
			{
				return (ICalendarTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Refreshes the view from the datasource through the current state, then returns whatever
		/// NodeData holds afterwards.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode { get => 1034; }

		/// <summary>
		/// Opens the calendar entry editor for this node. It shares EditDialogResultCallback and
		/// _modalEditingViewResult with ShowModalEditingView and marks the row updated on Saved,
		/// but returns no result.
		/// </summary>
		public void OnEditDateListCommand()
		{
			var listItemId = (int)View.GetNodeId();

			var viewManger = Services.GetService<IViewPresenterManager>();
			var dialogPresenter = viewManger.CreatePresenterInstance<ICalendarEntryEditViewPresenter>(listItemId.ToString());
			dialogPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters
				{
					Id = listItemId,

				});

			if (_modalEditingViewResult == EditViewDialogResult.Saved)
			{
				this.LastUpdatedRowId = listItemId;
			}
		}
	}
}
