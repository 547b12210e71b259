/*
 * Presents one power supply input as a leaf node in the navigation tree. It loads the input
 * through the power supply proxy service, turns it into TreeNodeData, and supplies the commands,
 * dialogs and removal that act on it. The node id is the input id and the parent node id is the
 * owning power supply's id; both are read from the view, so the view must be attached before the
 * datasource methods run. Loading and removal report failure through result enums and keep the
 * caught exception in LastException, while child insertion reports it only through LastException.
 * Editing opens a separate edit presenter as a dialog and learns the outcome through a callback
 * that writes a field.
 */
#region using

using System;
using System.Drawing;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
#endregion using

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class PowerSupplyInputTreeNodeViewPresenter : TreeNodeViewPresenter
		<
			IPowerSupplyInputTreeNodeView
		>,  IPowerSupplyInputTreeNodeViewPresenter, IPowerSupplyInputTreeNodeViewEvents
	{
		/// <summary>
		/// Key shared by the single registered node image and by every TreeNodeData this presenter
		/// builds, which ties each node to that image.
		/// </summary>
		private const string INPUT_IMAGE_KEY = "input";
		private readonly TreeNodeImage[] _usedNodeImages;

		public PowerSupplyInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Built once per presenter from the system image service; GetUsedNodeImages hands out
			// this same array on every call.
			_usedNodeImages = new[]
				{
					// powerSupplyInput image
					new TreeNodeImage
						{
							Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PowerSupplyInput),
							Key = INPUT_IMAGE_KEY
						}
				};
		}

		protected override ICommand GetEditCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand(CommandCodes.EditPowerSupplyInput);
		} // GetEditCommand

		protected override ICommand GetDeleteCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand(CommandCodes.DeletePowerSupplyInput);
		} // GetDeleteCommand

		/// <summary>
		/// Fills NodeData from the input whose id is the view's node id. It returns Success when
		/// the service finds the input and NoData when the service returns null. It returns Fail,
		/// with LastException set, when any step throws, including the int cast of the node id.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyInputId = (int)View.GetNodeId();
				var powerSupplyInput = powerSupplyProxyService.GetPowerSupplyInputById(powerSupplyInputId);

				if (powerSupplyInput != null)
				{
					// The node is a leaf with no children. Its parent identity is the owning power
					// supply id, and its Entity is the linked Input rather than the assignment
					// record.
					NodeData = new TreeNodeData
						{
							Caption = GetNodeCaption(powerSupplyInput),
							ChildNodesCount = 0,
							Id = powerSupplyInput.ID,
							ImageKey = INPUT_IMAGE_KEY,
							ViewType = typeof (IPowerSupplyInputTreeNodeView),
							ParentIdentity = powerSupplyInput.PowerSupplyID,
							Entity = powerSupplyInput.Input
						};

					return GetDataFromDatasourceResult.Success;
				}
				return GetDataFromDatasourceResult.NoData;
			}
			catch (Exception lastException)
			{
				LastException = lastException;
				return GetDataFromDatasourceResult.Fail;
			}
		} // GetNodeDataFromDatasource

		/// <summary>
		/// Combines the linked input's name with InputID through the PrefixWith extension; a null
		/// Input makes this throw, which the callers catch.
		/// </summary>
		private string GetNodeCaption(PowerSupplyInput powerSupplyInput)
		{
			return powerSupplyInput.Input.Name.PrefixWith(powerSupplyInput.InputID);
		} // GetNodeCaption

		/// <summary>
		/// Removes the input from its power supply rather than deleting the input itself. The
		/// parent is loaded by the view's parent node id and passed, with the input id, to
		/// RemoveAssignedPowerSupplyInput.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyInputId = (int)View.GetNodeId();
				var powerSupplyId = (int)View.GetParentNodeId();

				var powerSupply = powerSupplyProxyService.GetById(powerSupplyId);
				if (powerSupply != null)
				{
					// Stamps the current operator as modifier on the loaded power supply before
					// the removal call receives it.
					powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					powerSupplyProxyService.RemoveAssignedPowerSupplyInput(powerSupply, powerSupplyInputId);
					// Set only after the removal call returns without throwing.
					LastDeletedRowId = powerSupplyInputId;
					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}
				return DeleteSelectedRowDataFromDatasourceResult.NoData;
			}
			catch (OptimisticConcurrencyException optEx)
			{
				LastException = optEx;
				return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
			}
			catch (DatabaseDeleteTransactionException dbEx)
			{
				LastException = dbEx;
				return DeleteSelectedRowDataFromDatasourceResult.CanNotDeleteRow;
			}
			catch (UnlinkRelatedObjectsException uEx)
			{
				LastException = uEx;
				return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFail;
			}
			catch (Exception lastException)
			{
				LastException = lastException;
				return DeleteSelectedRowDataFromDatasourceResult.Fail;
			}
		} // DeleteNodeDataFromDatasource

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotImplemented;
		} // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency

		public override AddViewDialogResult ShowModalAddingView()
		{
			return AddViewDialogResult.Success;
		} // ShowModalAddingView

		/// <summary>
		/// Loads the input by LastAddedRowId, rebuilds NodeData for it, and only then lets the base
		/// class insert and select the node. A null result or any throw skips the base call and is
		/// kept in LastException.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

			try
			{
				var powerSupplyInput = powerSupplyProxyService.GetPowerSupplyInputById(LastAddedRowId);

				NodeData = new TreeNodeData
					{
						Caption = GetNodeCaption(powerSupplyInput),
						ChildNodesCount = 0,
						Id = powerSupplyInput.ID,
						ImageKey = INPUT_IMAGE_KEY,
						ViewType = typeof(IPowerSupplyInputTreeNodeView),
						ParentIdentity = powerSupplyInput.PowerSupplyID,
						Entity = powerSupplyInput.Input
					};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception lastException)
			{
				LastException = lastException;
			}
		} // AddChildNodeAndSelectIt

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();
			return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPowerSupplyInputConfirmation, StandardMessageBoxTitles.Confirmation) ?
				AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
		} // ShowModalAcceptDeletingMessage

		/// <summary>
		/// Written only by EditDialogResultCallback and kept between calls, so it holds the last
		/// reported edit outcome.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		/// <summary>
		/// Opens the input edit presenter with the node id as run parameter and in
		/// EditViewParameters. The field is read right after ShowDialog returns, so it reflects
		/// this dialog only if the callback has already run. On Success the id becomes
		/// LastUpdatedRowId.
		/// </summary>
		public override EditViewDialogResult ShowModalEditingView()
		{
			var id = (int) View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var powerSupplierInputEditViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IPowerSupplyInputEditViewPresenter>(id.ToString());

			powerSupplierInputEditViewPresenter.ShowDialog(EditDialogResultCallback,
				new EditViewParameters {Id = id});

			if (_modalEditingViewResult == EditViewDialogResult.Success)
			{
				LastUpdatedRowId = id;
			}
			return _modalEditingViewResult;
		} // ShowModalEditingView

		private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult) result;
		} // EditDialogResultCallback

		public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
		{
			throw new NotImplementedException();
		} // ShowModalOptimisticConcurrencyView

		public override void ShowDocumentView()
		{
		} // ShowDocumentView

		/// <summary>
		/// The input node has no children, so this reports Success without loading anything.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			try
			{
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception lastException)
			{
				LastException = lastException;
				return GetDataFromDatasourceResult.Fail;
			}
		} // GetChildNodesDataFromDatasource

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		} // GetUsedNodeImages

		public new IPowerSupplyInputTreeNodeView View { get { return (IPowerSupplyInputTreeNodeView)base.View; } set { base.View = value; } }

		/// <summary>
		/// Returns NodeData after the current state's refresh from the datasource, so callers see
		/// whatever that refresh left in it.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		} // GetNodeData

		public override short SystemObjectCode { get { return SystemObjectCodes.PowerSupply; } }
	} // PowerSupplyInputTreeNodeViewPresenter
}
