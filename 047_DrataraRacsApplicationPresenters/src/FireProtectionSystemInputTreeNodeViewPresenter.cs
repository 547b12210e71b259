/*
 * Shows one fire protection system input as a leaf node in the navigation tree, on top of the
 * shared fire protection base presenter. The input is loaded through the fire protection system
 * virtual terminal proxy service, and its owning terminal id is stored for the base access check.
 * The presenter can also delete the input after confirmation or edit it in a modal dialog. A
 * SynchronizationState of 1 switches the node to the error_circle image, struck-out italic text
 * and a separate color, and it is also required for deletion. Failures are turned into result
 * codes, with the exception kept in LastException.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	#region class FireProtectionSystemInputTreeNodeViewPresenter

	public class FireProtectionSystemInputTreeNodeViewPresenter :
		FireProtectionSystemObjectTreeNodeViewPresenter<IFireProtectionSystemInputTreeNodeView>,
		IFireProtectionSystemInputTreeNodeViewPresenter, IFireProtectionSystemInputTreeNodeViewEvents
	{
		/// <summary>
		/// Readonly and filled once in the constructor. It holds the two images matching the keys
		/// GetNodeDataFromDatasource can assign.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by EditDialogResultCallback. It persists between dialogs, so
		/// ShowModalEditingView returns the previous value if no new one arrives.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		private const string FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY = "fire_protection_system_input";
		private const string FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY = "error_circle";

		public FireProtectionSystemInputTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  	{
			                  		// The constant SystemObjectCode override selects this object
			                  		// type's raster image.
			                  		Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCode),
			                  		Key = FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY
			                  	},
			                  	new TreeNodeImage
			                  	{
			                  		Image = (Image) GetSystemImageService().GetSpecialImage(SpecialImage.MissedObject),
									Key = FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY
			                  	}
			                  };
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			try
			{
				var selectedNodeId = (int)View.GetNodeId();
				var serverProxy = Services.GetService<IServerProxy>();
				var proxy = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
				// The view's node id, cast to int, is the input ID passed to GetInputById.
				var entity = proxy.GetInputById(selectedNodeId);
				// A missing input reports DeletedObject and leaves
				// FireProtectionSystemVirtualTerminalId and NodeData unchanged.
				if (entity == null)
				{
					return GetDataFromDatasourceResult.DeletedObject;
				}

				// ReadCurrentOperatorNodeAccessLevel in the base class passes this id to the
				// organization access check, so it must be set before that runs.
				FireProtectionSystemVirtualTerminalId = entity.VirtualTerminalID;
				// For example, an input with SynchronizationState 1 gets key error_circle,
				// Italic|Strikeout and the NoSyncronizationColor fore color. State 0 gets
				// fire_protection_system_input, Regular and Black.
				NodeData = new TreeNodeData
				           {
				           	Caption = entity.UserFriendlyName,
				           	ChildNodesCount = 0,
				           	Id = entity.ID,
							ImageKey = entity.SynchronizationState == 1 ? FIRE_PROTECTION_SYSTEM_INPUT_MISSED_IMAGE_KEY : FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY,
				           	ViewType = typeof (IFireProtectionSystemInputTreeNodeView),
				           	ParentIdentity = entity.VirtualTerminalID,
				           	Entity = entity,
							UseFontStyle = entity.SynchronizationState == 1,
                            FontStyle = entity.SynchronizationState == 1 ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
							UseForeColor = entity.SynchronizationState == 1,
                            ForeColor = entity.SynchronizationState == 1 ? RacsSystemColors.GetFor(MiscColors.NoSyncronizationColor) : Color.Black
				           };
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// The exception is stored so a caller receiving Exception can still inspect it.
				LastException = ex;
				return GetDataFromDatasourceResult.Exception;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			try
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var proxy = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
				var selectedNodeId = (int)View.GetNodeId();
				// The input is re-read from the server instead of reusing NodeData, so a
				// concurrent removal shows up as DeletedObject.
				var obj = proxy.GetInputById(selectedNodeId);
				if (obj == null)
				{
					return DeleteSelectedRowDataFromDatasourceResult.DeletedObject;
				}

				// UpdatedBy is stamped with the current operator before the object is passed to
				// DeleteFireProtectionSystemInput.
				obj.ModificationInfo.UpdatedBy = CurrentOperator.ID;
				proxy.DeleteFireProtectionSystemInput(obj, DeleteWithAutoUnlink);
				// Set only after a delete call that did not throw.
				LastDeletedRowId = selectedNodeId;
				return DeleteSelectedRowDataFromDatasourceResult.Success;
			}
			catch (OptimisticConcurrencyException optimisticConcurrencyException)
			{
				LastException = optimisticConcurrencyException;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyFail;
			}
			catch (DatabaseDeleteTransactionException databaseDeleteTransactionException)
			{
				LastException = databaseDeleteTransactionException;
				return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteFail;
			}
			catch (UnlinkRelatedObjectsException unlinkRelatedObjectsException)
			{
				LastException = unlinkRelatedObjectsException;
				return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectFail;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.Exception;
			}
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();

			var result = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FireProtectionSystemInputDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
			return result ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			var selectedNodeId = (int)View.GetNodeId();

			var presenterManager = Services.GetService<IViewPresenterManager>();
			// The edit presenter is keyed by the node id string, and the same id also goes in
			// EditViewParameters.
			var addViewPresenter = presenterManager.CreatePresenterInstance<IFireProtectionSystemInputEditViewPresenter>(selectedNodeId.ToString());
			addViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = selectedNodeId });
			
			// LastUpdatedRowId changes only for Saved; a cancelled or failed edit leaves it
			// untouched.
			if (_modalEditingViewResult == EditViewDialogResult.Saved)
			{
				LastUpdatedRowId = selectedNodeId;
			}
			return _modalEditingViewResult;
		}

		void EditDialogResultCallback(object result)
		{
			// Unboxes the result passed by the edit dialog; a value that is not an
			// EditViewDialogResult throws.
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

		public override bool IsSelectedDeletableNode()
		{
			// Needs the base check, a FireProtectionSystemInput in NodeData.Entity and
			// SynchronizationState equal to 1. A different entity type gives null from the as
			// cast, so the result is false.
			var entity = NodeData.Entity as FireProtectionSystemInput;
			return base.IsSelectedDeletableNode()
			       && entity != null
			       && entity.SynchronizationState == 1;
		}

		public override short SystemObjectCode
		{
			get
			{
				return 2160;
			}
		}

		/// <summary>
		/// Typed access to the base view. The cast throws if base.View holds another view type.
		/// </summary>
		public IFireProtectionSystemInputTreeNodeView View
		{
			get
			{
				return (IFireProtectionSystemInputTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}
	}
	#endregion
}
