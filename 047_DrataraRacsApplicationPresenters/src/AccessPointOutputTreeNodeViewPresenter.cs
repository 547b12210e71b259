/*
 * Presents one access-point output as a leaf node in a navigation tree. It loads the output named
 * by the view's node id and fills NodeData with its caption, image key, parent access point id and
 * Output entity. Outcomes are reported as result enum values rather than thrown, with any caught
 * exception kept in LastException. Deleting unlinks the output from its parent access point.
 * Editing opens a modal edit presenter whose result comes back through a callback into a field,
 * and the deleted or updated id is recorded in LastDeletedRowId or LastUpdatedRowId.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using System.Drawing;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Commands.System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AccessPointOutputTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessPointOutputTreeNodeView>,
	                                                      IAccessPointOutputTreeNodeViewPresenter, IAccessPointOutputTreeNodeViewEvents
	{
		/// <summary>
		/// Used both as the key of the single entry in _usedNodeImages and as every
		/// NodeData.ImageKey set here, so the two must stay equal for the node to find its image.
		/// </summary>
		protected const string OUTPUT_IMAGE_KEY = "output";
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by EditDialogResultCallback and read right after ShowDialog returns in
		/// ShowModalEditingView. It is not reset between calls.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		public AccessPointOutputTreeNodeViewPresenter( IServiceProvider services , string viewRunParameters )
			: base( services , viewRunParameters )
		{
			_usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  	{
			                  		// The raster image is looked up once, by system object code,
			                  		// when the presenter is built, and the same array is then
			                  		// returned on every GetUsedNodeImages call.
			                  		Image = GetSystemImageService().GetRasterSystemObjectImage( ( short )1050 ) ,
			                  		Key = OUTPUT_IMAGE_KEY
			                  	}
			                  };
		}

		protected override ICommand GetEditCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			// The sibling group presenter binds this same command code as its assign command.
			return commandManager.GetCommand( ( short )1040 );
		}

		protected override ICommand GetDeleteCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand( ( short )1060 );
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var accessPointOutputId = ( int )View.GetNodeId();
				AccessPointOutput accessPointOutput = accessPointProxyService.GetAccessPointOutputById( accessPointOutputId );

				// A missing output leaves NodeData unchanged and reports NoRecordsFound rather
				// than Error.
				if ( accessPointOutput != null )
				{
					// ChildNodesCount is 0 because an output node has no children. Entity carries
					// the linked Output, not the AccessPointOutput link record.
					NodeData = new TreeNodeData
					           {
					           	Caption = GetNodeCaption( accessPointOutput ) ,
					           	ChildNodesCount = 0 ,
					           	Id = accessPointOutput.ID ,
					           	ImageKey = OUTPUT_IMAGE_KEY ,
					           	ViewType = typeof ( IAccessPointOutputTreeNodeView ) ,
					           	ParentIdentity = accessPointOutput.AccessPointID ,
					           	Entity = accessPointOutput.Output
					           };

					return GetDataFromDatasourceResult.Successfull;
				}
				else
					return GetDataFromDatasourceResult.NoRecordsFound;
			}
			catch ( Exception exc )
			{
				LastException = exc;
				return GetDataFromDatasourceResult.Error;
			}
		}

		protected virtual string GetNodeCaption( AccessPointOutput accessPointOutput )
		{
			// Combines the output's name with its OutputID through the PrefixWith extension. It is
			// virtual so subclasses can change the caption, and AddChildNodeAndSelectIt uses it as
			// well.
			return accessPointOutput.Output.Name.PrefixWith( accessPointOutput.OutputID );
		}

		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var accessPointOutputId = ( int )View.GetNodeId();
				// The parent node's id is treated as the access point id, and the output is
				// removed through that access point rather than deleted on its own.
				var accessPointId = ( int )View.GetParentNodeId();
				var accessPoint = accessPointProxyService.GetById( accessPointId );

				if ( accessPoint != null )
				{
					// The current operator is stamped on the access point before the removal call,
					// so the change carries who made it.
					accessPoint.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					accessPointProxyService.RemoveAssignedAccessPointOutput( accessPoint , accessPointOutputId );

					// Set only after a successful removal, so a failed delete leaves the previous
					// value in place.
					LastDeletedRowId = accessPointOutputId;
					
					return DeleteSelectedRowDataFromDatasourceResult.Successfull;
				}
				else
					return DeleteSelectedRowDataFromDatasourceResult.ErrorAccessPointNotFound;
			}
			catch ( OptimisticConcurrencyException exc )
			{
				// Each known failure maps to its own result value. C# requires these specific
				// catch clauses to come before the general Exception clause at the end.
				LastException = exc;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
			catch ( DatabaseDeleteTransactionException exc )
			{
				LastException = exc;
				return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
			}
			catch ( UnlinkRelatedObjectsException exc )
			{
				LastException = exc;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorUnlinkRelatedObject;
			}
			catch ( Exception exc )
			{
				LastException = exc;
				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
			DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotImplemented;
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			return AddViewDialogResult.Successfull;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				// If no output has this id, reading its ID throws; the exception is caught, stored
				// in LastException, and the base call is skipped, so no node is added.
				var accessPointOutput = accessPointProxyService.GetAccessPointOutputById( LastAddedRowId );

				NodeData = new TreeNodeData
				           {
				           	Caption = GetNodeCaption( accessPointOutput ) ,
				           	ChildNodesCount = 0 ,
				           	Id = accessPointOutput.ID ,
				           	ImageKey = OUTPUT_IMAGE_KEY ,
				           	ViewType = typeof ( IAccessPointOutputTreeNodeView ) ,
				           	ParentIdentity = accessPointOutput.AccessPointID ,
				           	Entity = accessPointOutput.Output
				           };

				// Called only after NodeData describes the new output, since the base adds and
				// selects the node from it.
				base.AddChildNodeAndSelectIt();
			}
			catch ( Exception exc )
			{
				LastException = exc;
			}
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();

			// QueryConfirmation returns a nullable bool. Only true counts as consent; false and
			// null both map to No.
			bool? result = viewLoader.QueryConfirmation(
				RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessPointOutpuConfirmation ,
				StandardMessageBoxTitles.Confirmation );

			if ( result == true )
				return AcceptQueryMessageDialogResult.Yes;
			else
				return AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			var accessPointOutputId = ( int )View.GetNodeId();
			var presenterManager = Services.GetService<IViewPresenterManager>();
			// The edit presenter is created with the output id as its run parameter and also
			// receives it in EditViewParameters.
			var accessPointOutpputEditViewPresenter =
				presenterManager.CreatePresenterInstance<IAccessPointOutputEditViewPresenter>(
					accessPointOutputId.ToString() );

			accessPointOutpputEditViewPresenter.ShowDialog( EditDialogResultCallback ,
			                                        new EditViewParameters { Id = accessPointOutputId } , null );
			// The dialog's result arrives through EditDialogResultCallback during ShowDialog,
			// which is why the field is read directly afterwards.
			if ( _modalEditingViewResult == EditViewDialogResult.Successfull )
			{
				LastUpdatedRowId = accessPointOutputId;
			}
			return _modalEditingViewResult;
		}

		private void EditDialogResultCallback( object result )
		{
			// The callback's object argument is cast to EditViewDialogResult, so any other type
			// throws here.
			_modalEditingViewResult = ( EditViewDialogResult )result;
		}

		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			try
			{
				return GetDataFromDatasourceResult.Successfull;
			}
			catch ( Exception exc )
			{
				LastException = exc;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#region IAccessPointOutputTreeNodeViewPresenter Members

		/// <summary>
		/// Hides the base View with the typed interface. The getter casts base.View and the setter
		/// passes straight through to it.
		/// </summary>
		public new IAccessPointOutputTreeNodeView View
		{
			get { return ( IAccessPointOutputTreeNodeView )base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// The current state refreshes first, so callers get NodeData as it stands after that
			// refresh.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode
		{
			// Fixed system object code, the same value the group presenter returns.
			get { return 1031; }
		}

		#endregion
	}
}
