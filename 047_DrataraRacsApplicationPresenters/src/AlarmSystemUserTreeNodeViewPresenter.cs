/*
 * Shows one alarm system user as a leaf node in the navigation tree. The user is loaded through
 * the alarm system virtual terminal proxy service and mapped into TreeNodeData. The presenter can
 * also delete the user after a confirmation prompt, or open its modal edit dialog.
 * IsSelectedDeletableNode reads the entity that GetNodeDataFromDatasource stored in NodeData, so
 * loading has to come first. When SynchronizationState equals 1, the node gets its own image, font
 * and color, and only such users pass the deletion check. Data and delete failures become result
 * codes, with the exception kept in LastException instead of being rethrown.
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
	#region class AlarmSystemUserTreeNodeViewPresenter

	public class AlarmSystemUserTreeNodeViewPresenter :
		AlarmSystemObjectTreeNodeViewPresenter<IAlarmSystemUserTreeNodeView>,
	    IAlarmSystemUserTreeNodeViewPresenter, IAlarmSystemUserTreeNodeViewEvents
	{
	    /// <summary>
	    /// Built once in the constructor. These two keys are the only values
	    /// GetNodeDataFromDatasource assigns to ImageKey, so each assigned key has a matching image
	    /// here.
	    /// </summary>
	    private TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set by EditDialogResultCallback and read by ShowModalEditingView. It is never reset, so
		/// it keeps the last dialog's value until the callback writes again.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;
	    private const string ALARM_SYSTEM_USER_IMAGE_KEY = "alarm_system_user";
	    private const string ALARM_SYSTEM_USER_MISSED = "error_circle"; //SpecialImages

		public AlarmSystemUserTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters):
			base(services, viewRunParameters)
		{
            // SystemObjectCode is overridden in this class as a constant, so the virtual call
            // inside the constructor already selects this object type's raster image.
            _usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  	{
			                  		Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCode),
			                  		Key = ALARM_SYSTEM_USER_IMAGE_KEY
			                  	},
                                new TreeNodeImage
                                {
                                    Image = (Image) GetSystemImageService().GetSpecialImage(SpecialImage.MissedObject),
                                    Key = ALARM_SYSTEM_USER_MISSED
                                }
			                  };
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			try
			{
				// The view's node id is cast to int and used as the user ID for the server lookup.
				var selectedNodeId = (int)View.GetNodeId();
				var serverProxy = Services.GetService<IServerProxy>();
				var proxy = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
				var entity = proxy.GetUserById(selectedNodeId);
				// A null result means the user no longer exists on the server. In that case
				// NodeData and SelectedAlarmSystemObjectId keep their previous values.
				if (entity == null)
				{
					return GetDataFromDatasourceResult.DeletedObject;
				}

				// Records the owning virtual terminal; the same id becomes the node's
				// ParentIdentity below.
				SelectedAlarmSystemObjectId = entity.VirtualTerminalID;
				// ChildNodesCount is 0 because users have no child nodes. With
				// SynchronizationState 1 the node shows error_circle, Italic|Strikeout and
				// NoSyncronizationColor. Any other value gives alarm_system_user, Regular and
				// Black.
				NodeData = new TreeNodeData
				           {
				           	Caption = entity.AlarmSystemUserFriendlyName,
				           	ChildNodesCount = 0,
				           	Id = entity.ID,
				            ImageKey = entity.SynchronizationState == 1 ? ALARM_SYSTEM_USER_MISSED : ALARM_SYSTEM_USER_IMAGE_KEY,
				           	ViewType = typeof (IAlarmSystemUserTreeNodeView),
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
				// The caller only receives the Exception category, so the exception itself is kept
				// in LastException for reporting.
				LastException = ex;
				return GetDataFromDatasourceResult.Exception;
			}
		}

		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			try
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var proxy = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
				
                var selectedNodeId = (int)View.GetNodeId();
				// The user is fetched again rather than taken from NodeData, so the delete acts on
				// the server's current copy.
				var obj = proxy.GetUserById(selectedNodeId);

				// A user that is already gone is reported as DeletedObject, not as a failure.
				if (obj != null)
				{
					// The operator id is written onto the object before it is handed to the delete
					// call.
					obj.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					proxy.DeleteAlarmSystemUser(obj, DeleteWithAutoUnlink);
				    // Reached only when DeleteAlarmSystemUser returns without throwing.
				    LastDeletedRowId = selectedNodeId;
					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}

				return DeleteSelectedRowDataFromDatasourceResult.DeletedObject;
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

			// Only a true answer from QueryConfirmation maps to Yes; anything else is No.
			var result = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AlarmSystemUserDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
			if (result) return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			var selectedNodeId = (int)View.GetNodeId();

			var presenterManager = Services.GetService<IViewPresenterManager>();
			// The node id string is the edit presenter's run parameter, and the same id is passed
			// again in EditViewParameters.
			var presenter = presenterManager.CreatePresenterInstance<IAlarmSystemUserEditViewPresenter>(selectedNodeId.ToString());
			presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = selectedNodeId });
			
			// The value checked is whatever EditDialogResultCallback last stored. Only Saved marks
			// the row as updated.
			if (_modalEditingViewResult == EditViewDialogResult.Saved)
			{
				LastUpdatedRowId = selectedNodeId;
			}
			return _modalEditingViewResult;
		}

		void EditDialogResultCallback(object result)
		{
			// Unboxes the dialog result; a value of another type throws InvalidCastException.
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

	    /// <summary>
	    /// Deletable only if the base check passes, NodeData.Entity is an AlarmSystemUser and its
	    /// SynchronizationState equals 1. Any other entity type makes the as cast yield null, so
	    /// the result is false.
	    /// </summary>
	    public override bool IsSelectedDeletableNode()
		{
			var entity = NodeData.Entity as AlarmSystemUser;
			return base.IsSelectedDeletableNode()
					&& entity != null
					&& entity.SynchronizationState == 1;
		}

		/// <summary>
		/// Hides the base View with the typed interface. The getter casts base.View, so a view of
		/// another type throws InvalidCastException.
		/// </summary>
		public new IAlarmSystemUserTreeNodeView View
		{
			get { return (IAlarmSystemUserTreeNodeView)base.View; }
			set
			{
				base.View = value;
			}
		}

		public override short SystemObjectCode
		{
			get
			{
				return 2162;
			}
		}

	}
	#endregion
}
