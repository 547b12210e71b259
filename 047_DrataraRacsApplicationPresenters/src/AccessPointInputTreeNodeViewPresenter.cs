/*
 * Presents one input assigned to an access point as a leaf node of the navigation tree. Node data
 * is loaded through the access point proxy service using the node id. The same TreeNodeData shape
 * is built on load and after an add, so the caption, image key and parent link agree on both
 * paths. Deletion fetches the parent access point by the parent node id and asks the service to
 * remove the assigned input from it. Editing opens a separate edit presenter whose result comes
 * back through a callback into a field. Failures are stored in LastException and turned into
 * result codes, or only recorded when adding a node.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AccessPointInputTreeNodeViewPresenter : TreeNodeViewPresenter<Application.Views.TreeView.IAccessPointInputTreeNodeView>, IAccessPointInputTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAccessPointInputTreeNodeViewEvents
	{
		#region Constants
		/// <summary>
		/// Ties NodeData.ImageKey to the single image registered in _usedNodeImages under the same
		/// key.
		/// </summary>
		protected const string INPUT_IMAGE_KEY = "input";
		#endregion

		#region Variables
		/// <summary>
		/// Built once in the constructor and returned as the same array instance by
		/// GetUsedNodeImages, so any change to its elements is seen by every later caller.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Written by EditDialogResultCallback and read by ShowModalEditingView after the dialog
		/// call returns; if the callback is never invoked, it keeps whatever value it held before.
		/// </summary>
		EditViewDialogResult _modalEditingViewResult;
		#endregion

		#region Constructor
		public AccessPointInputTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = GetSystemImageService().GetRasterSystemObjectImage(1049),
                                      Key =INPUT_IMAGE_KEY
                                  }
                              };
		}
		#endregion

		#region TreeNodeViewPresenter Members
		protected override ICommand GetEditCommand()
		{
			var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
			return commandManager.GetCommand(1039);
		}

		protected override ICommand GetDeleteCommand()
		{
			var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
			return commandManager.GetCommand(1059);
		}
		#endregion

		#region IBaseTreeNodeViewPresenter Members
		/// <summary>
		/// The node id here is the AccessPointInput's own ID, not its InputID. On success NodeData
		/// links to the owning access point as parent and carries the Input entity rather than the
		/// link row. A null lookup returns NoRowFound and leaves NodeData untouched, and any
		/// exception inside the try, including a failing cast of the node id, is stored and
		/// reported as UnknownError.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			// These service lookups sit outside the try, so a failure here reaches the caller
			// instead of becoming UnknownError.
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var inputId = (int)View.GetNodeId();
				var accessPointInput = accessPointService.GetAccessPointInputById(inputId);

				if (accessPointInput != null)
				{
					NodeData = new TreeNodeData
					{
						Caption = GetNodeCaption(accessPointInput),
						ChildNodesCount = 0,
						Id = accessPointInput.ID,
						ImageKey = INPUT_IMAGE_KEY,
						ViewType = typeof(Application.Views.TreeView.IAccessPointInputTreeNodeView),
						ParentIdentity = accessPointInput.AccessPointID,
						Entity = accessPointInput.Input
					};

					return GetDataFromDatasourceResult.Success;
				}

				return GetDataFromDatasourceResult.NoRowFound;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.UnknownError;
			}
		}

		/// <summary>
		/// Combines Input.Name with InputID through PrefixWith. Both the load path and the add path
		/// call this, so an override changes the caption consistently in both places.
		/// </summary>
		protected virtual string GetNodeCaption(AccessPointInput accessPointInput)
		{
			return accessPointInput.Input.Name.PrefixWith(accessPointInput.InputID);
		}
		#endregion

		#region TreeNodeViewPresenter Members
		/// <summary>
		/// The parent node id selects the access point. UpdatedBy is stamped with the current
		/// operator before the removal call, so the removal runs with that operator recorded.
		/// LastDeletedRowId is set only after the removal returns without throwing. A missing
		/// access point gives NoRowFound and nothing is removed.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointInputId = (int)(View.GetNodeId());
				var accessPointId = (int)(View.GetParentNodeId());
				var accessPoint = accessPointService.GetById(accessPointId);
				if (accessPoint != null)
				{
					accessPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					RemoveAssignedAccessPointInput(accessPointService, accessPoint, accessPointInputId);
					LastDeletedRowId = accessPointInputId;

					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}
				return DeleteSelectedRowDataFromDatasourceResult.NoRowFound;
			}
			catch (OptimisticConcurrencyException exception)
			{
				LastException = exception;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
			catch (DatabaseDeleteTransactionException exception)
			{
				LastException = exception;
				return DeleteSelectedRowDataFromDatasourceResult.DeletingDependentDataBaseException;
			}
			catch (UnlinkRelatedObjectsException exception)
			{
				LastException = exception;
				return DeleteSelectedRowDataFromDatasourceResult.UnlinkingException;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return DeleteSelectedRowDataFromDatasourceResult.UnknownError;
			}
		}

		/// <summary>
		/// Virtual so a subclass can change how the assignment is removed while keeping
		/// DeleteNodeDataFromDatasource's result mapping.
		/// </summary>
		protected virtual void RemoveAssignedAccessPointInput(IAccessPointProxyService accessPointProxyService, AccessPoint accessPoint, int focusedRowId)
		{
			accessPointProxyService.RemoveAssignedAccessPointInput(accessPoint, focusedRowId);
		}

		/// <summary>
		/// Reports UnknownError without touching the datasource.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknownError;
		}

		/// <summary>
		/// Reports Success without opening any dialog.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			return AddViewDialogResult.Success;
		}

		/// <summary>
		/// Reads back the row whose id an earlier add stored in LastAddedRowId and builds the same
		/// node data as GetNodeDataFromDatasource. If anything throws first, the exception is
		/// stored and the base add-and-select is skipped.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointInput = accessPointService.GetAccessPointInputById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = GetNodeCaption(accessPointInput),
					ChildNodesCount = 0,
					Id = accessPointInput.ID,
					ImageKey = INPUT_IMAGE_KEY,
					ViewType = typeof(Application.Views.TreeView.IAccessPointInputTreeNodeView),
					ParentIdentity = accessPointInput.AccessPointID,
					Entity = accessPointInput.Input
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				LastException = exception;
			}
		}

		/// <summary>
		/// Returns OkPressed only when the confirmation query answers true; any other answer
		/// becomes CancelPressed.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();
			if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessPointInputConfirmation, StandardMessageBoxTitles.Confirmation))
				return AcceptQueryMessageDialogResult.OkPressed;
			return AcceptQueryMessageDialogResult.CancelPressed;
		}

		/// <summary>
		/// The node id is passed both as the presenter's run parameter string and in
		/// EditViewParameters. The result is read from _modalEditingViewResult, so this relies on
		/// ShowDialog invoking the callback before it returns. LastUpdatedRowId changes only on
		/// Success.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			var accessPointInputId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var accessPointInputEditView = (IAccessPointInputEditViewPresenter)viewPresenterManager.CreatePresenterInstance<IAccessPointInputEditViewPresenter>(accessPointInputId.ToString());
			accessPointInputEditView.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = accessPointInputId });

			if (_modalEditingViewResult == EditViewDialogResult.Success)
			{
				LastUpdatedRowId = accessPointInputId;
			}

			return _modalEditingViewResult;
		}

		private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}
		#endregion

		#region ITreeNodeViewPresenter Members
		public override void ShowDocumentView() { }

		/// <summary>
		/// As a leaf node it sets no ChildNodesData and simply reports Success.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			try
			{
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.UnknownError;
			}
		}
		#endregion

		#region TreeNodeViewPresenter Members
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}
		#endregion

		#region ITreeNodeViewPresenter Members
		/// <summary>
		/// Hides the base View with the typed interface. The getter casts, so a base view of any
		/// other type throws InvalidCastException here.
		/// </summary>
		public new Application.Views.TreeView.IAccessPointInputTreeNodeView View
		{
			get { return (Application.Views.TreeView.IAccessPointInputTreeNodeView)base.View; }
			set { base.View = (Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeView) value; }
		}
		#endregion

		#region IAccessPointInputTreeNodeViewPresenter Members
		/// <summary>
		/// Runs CurrentState.UpdateViewFromDatasource first, so the NodeData returned is whatever
		/// that refresh leaves in place.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}
		#endregion

		#region ISystemObject Members
		public override short SystemObjectCode
		{
			get { return 1031; }
		}
		#endregion
	}
}
