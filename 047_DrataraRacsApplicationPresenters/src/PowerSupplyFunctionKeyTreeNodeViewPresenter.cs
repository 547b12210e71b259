/*
 * Presents one tree node for a function key assigned to a power supply, reading and changing it
 * through IPowerSupplyProxyService, which is fetched from the server proxy on each call. Loading
 * turns a PowerSupplyFunctionKey into TreeNodeData whose parent is the power supply and whose
 * entity is the function key. Deleting removes the assignment from the parent power supply, found
 * through the view's parent node id. Editing opens a separate edit presenter and learns its
 * outcome through a callback that writes a field read right after the dialog. Adding shows no
 * dialog and reports OK, and the node has no children.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class PowerSupplyFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IPowerSupplyFunctionKeyTreeNodeView>,
														   IPowerSupplyFunctionKeyTreeNodeViewPresenter, IPowerSupplyFunctionKeyTreeNodeViewEvents
	{
		/// <summary>
		/// Every TreeNodeData built here uses this key, and it is also the key of the single image
		/// in _usedNodeImages. Both must use the same string for the node's ImageKey to find that
		/// image.
		/// </summary>
		private const string FUNCTION_KEY_IMAGE_KEY = "function_key";

		#region Private Fields

		/// <summary>
		/// Built once in the constructor and returned as is by GetUsedNodeImages; it holds one
		/// image stored under FUNCTION_KEY_IMAGE_KEY.
		/// </summary>
		readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by EditDialogResultCallback and read by ShowModalEditingView. It keeps its
		/// value between edits, so a read with no callback in between sees the earlier result or
		/// the default.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		#endregion

		public PowerSupplyFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new[] { new TreeNodeImage
			{
				Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.PowerSupplyFunctionKey),
				Key = FUNCTION_KEY_IMAGE_KEY
			} };
		}

		protected override ICommand GetEditCommand()
		{
			ICommandManager commandsManager = Services.GetService<ICommandManager>();
			return commandsManager.GetCommand((int)SystemCommandID.Edit);
		}

		protected override ICommand GetDeleteCommand()
		{
			ICommandManager commandsManager = Services.GetService<ICommandManager>();
			return commandsManager.GetCommand((int)SystemCommandID.Delete);
		}

		#region Base Overridden
		/// <summary>
		/// Looks up the assignment by the view's node id. A hit replaces NodeData and reports
		/// Success, and a null result reports RowNotFound. Any exception is stored in LastException
		/// and reports Error. In the last two cases NodeData keeps whatever it held before.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService powerSupplyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				int nodeId = (int)View.GetNodeId();

				 PowerSupplyFunctionKey powerSupplyFunctionKey = powerSupplyService.GetPowerSupplyFunctionKeyById(nodeId);

				if (powerSupplyFunctionKey != null)
				{
					// ChildNodesCount is fixed at zero, matching GetChildNodesDataFromDatasource,
					// which loads nothing.
					NodeData = new TreeNodeData
					{
						Caption = GetNodeCaption(powerSupplyFunctionKey),
						ChildNodesCount = 0,
						Id = powerSupplyFunctionKey.ID,
						ImageKey = FUNCTION_KEY_IMAGE_KEY,
						ViewType = typeof(IPowerSupplyFunctionKeyTreeNodeView),
						ParentIdentity = powerSupplyFunctionKey.PowerSupplyID,

						Entity = powerSupplyFunctionKey.FunctionKey
					};
					return GetDataFromDatasourceResult.Success;
				}

				return GetDataFromDatasourceResult.RowNotFound;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// The caption is the function key's name passed through PrefixWith with FunctionKeyID. It
		/// dereferences FunctionKey, so a row without a loaded function key throws here, and the
		/// caller's catch turns that into an error result.
		/// </summary>
		private string GetNodeCaption(PowerSupplyFunctionKey powerSupplyFunctionKey)
		{
			return powerSupplyFunctionKey.FunctionKey.Name.PrefixWith(powerSupplyFunctionKey.FunctionKeyID);
		}

		/// <summary>
		/// Deletion goes through the parent power supply. The parent node id selects it, the
		/// current operator is recorded as its updater, and the service removes the assignment
		/// given the node id. A missing parent gives RowNotFound. The three named exception types
		/// map to their own result codes and anything else maps to Error, each stored in
		/// LastException.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService powerSupplyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				int nodeId = (int)View.GetNodeId();

				int parentNodeId = (int)View.GetParentNodeId();

				var powerSupply = powerSupplyService.GetById(parentNodeId);

				if (powerSupply != null)
				{
					// Set before the removal call so the power supply handed to the service
					// carries the operator's ID.
					powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;

					powerSupplyService.RemoveAssignedPowerSupplyFunctionKey(powerSupply, nodeId);

					LastDeletedRowId = nodeId;
					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}

				return DeleteSelectedRowDataFromDatasourceResult.RowNotFound;
			}

			catch (OptimisticConcurrencyException e)
			{
				LastException = e;
				return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
			}
			catch (DatabaseDeleteTransactionException e)
			{
				LastException = e;
				return DeleteSelectedRowDataFromDatasourceResult.DatabaseError;
			}
			catch (UnlinkRelatedObjectsException e)
			{
				LastException = e;
				return DeleteSelectedRowDataFromDatasourceResult.UnableUnlinkObjectsError;
			}
			catch (Exception e)
			{
				LastException = e;
				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			// Operation not supported
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
		}

		/// <summary>
		/// OK is returned at once without showing any dialog.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			return AddViewDialogResult.OK;
		}

		/// <summary>
		/// Loads the assignment by LastAddedRowId, replaces NodeData with it and lets the base
		/// class insert and select the node. A failure is only stored in LastException, and the
		/// base call is then skipped.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IPowerSupplyProxyService powerSupplyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				PowerSupplyFunctionKey lastPowerSupplyFunctionKey = powerSupplyService.GetPowerSupplyFunctionKeyById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = GetNodeCaption(lastPowerSupplyFunctionKey),
					ChildNodesCount = 0,
					Id = lastPowerSupplyFunctionKey.ID,
					ImageKey = FUNCTION_KEY_IMAGE_KEY,
					ViewType = typeof(IPowerSupplyFunctionKeyTreeNodeView),
					ParentIdentity = lastPowerSupplyFunctionKey.PowerSupplyID,
					Entity = lastPowerSupplyFunctionKey.FunctionKey
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception e)
			{
				LastException = e;
			}
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();

			if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPowerSupplyFunctionKeyConfirmation,
											 StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.Accept;
			}

			return AcceptQueryMessageDialogResult.Cancel;
		}

		/// <summary>
		/// The edit presenter gets the node id both as its run parameter string and as
		/// EditViewParameters.Id, and it is disposed when the using block ends. The returned value
		/// comes from _modalEditingViewResult, so it matches this dialog only if the callback has
		/// run before ShowDialog returns. On OK the node id is recorded in LastUpdatedRowId.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			var selectedNodeId = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			using (var functionKeyEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyEditViewPresenter>(selectedNodeId.ToString()))
			{
				functionKeyEditViewPresenter.ShowDialog(EditDialogResultCallback,
													new EditViewParameters
													{
														Id = selectedNodeId
													},
													null);
			}

			if (_modalEditingViewResult == EditViewDialogResult.OK)
			{
				LastUpdatedRowId = selectedNodeId;
			}

			return _modalEditingViewResult;
		}

		/// <summary>
		/// Callback method for the edit view dialog result
		/// </summary>
		private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

		public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
		{
			throw new NotImplementedException();
		}

		public override void ShowDocumentView()
		{
			//Nothing to do
		}

		/// <summary>
		/// Reports Success without loading anything, since this node has no child nodes.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			try
			{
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
			return _usedNodeImages;
		}

		#endregion

		#region IPowerSupplyTreeNodeViewPresenter Members

		public IPowerSupplyFunctionKeyTreeNodeView View
		{
			get { return (IPowerSupplyFunctionKeyTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Asks the current state to refresh from the data source, then returns NodeData.
		/// GetNodeDataFromDatasource leaves NodeData unchanged when the row is missing or loading
		/// fails.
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
			get { return (short)SystemObjectType.PowerSupply; }
		}

		#endregion
	}
}
