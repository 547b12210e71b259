using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Defines presenter for the port template tree node view.
	/// </summary>
	public class PortTemplateTreeNodeViewPresenter : TreeNodeViewPresenter<IPortTemplateTreeNodeView>, IPortTemplateTreeNodeViewPresenter, IPortTemplateTreeNodeViewEvents
	{
		// *** arguments of constructor
		// 1. IServiceProvider - provides other interfaces designed for GUI
		// 2. viewRunParameters - custom parameters, that parent View uses when running a child View

		// constant with image key
		private const string PORT_TEMPLATE_IMAGE_KEY = "port_template";


		// images used in current node
		private readonly TreeNodeImage[] _usedNodeImages;

		// modal dialog result
		private AddViewDialogResult _modalAddingViewResult;
		private EditViewDialogResult _modalEditingViewResult;

		private PortTemplate _portTemplate;

		public new IPortTemplateTreeNodeView View
		{
			// Hides the base property with the typed view; the cast throws if a view of another
			// type was assigned through the base.
			get { return (IPortTemplateTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="services">IServiceProvider.</param>
		/// <param name="viewRunParameters">Parent View can send custom parameters for child View
		/// whenever working with IViewPresenterManager and its Run() method.</param>
		public PortTemplateTreeNodeViewPresenter( IServiceProvider services, string viewRunParameters )
			: base( services, viewRunParameters )
		{
			// Built once per presenter; GetUsedNodeImages returns this same array, and its Key
			// must match the ImageKey given in every TreeNodeData.
			_usedNodeImages = new TreeNodeImage[] 
			{ 
				new TreeNodeImage( ) { Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage( 1089, null ), Key = PORT_TEMPLATE_IMAGE_KEY },
			};
		}


    /// <summary>
	/// Gets data from view's datasource.
	/// </summary>
	/// <returns>GetDataFromDatasourceResult.</returns>
	public override GetDataFromDatasourceResult GetNodeDataFromDatasource( )
	{
		// method for TreeNode...PresenterActions interface


		IServerProxy serviceProvider = Services.GetService<IServerProxy>( );
		IPortTemplateProxyService proxyService = serviceProvider.GetService<IPortTemplateProxyService>();

		try
		{
			int id = (int)View.GetNodeId();
			this._portTemplate = proxyService.GetById( id );

			// A missing row returns NOT_FOUND and leaves NodeData unchanged, while _portTemplate
			// is now null, which disables edit and delete for this node.
			if ( _portTemplate == null )
				return GetDataFromDatasourceResult.NOT_FOUND;

				this.NodeData = new TreeNodeData( )
				{
    					Caption = _portTemplate.Name.PrefixWith( _portTemplate.ID ),
					ChildNodesCount = 0, // if > 0 then node has child nodes
					Id = _portTemplate.ID,
					ImageKey = PORT_TEMPLATE_IMAGE_KEY,
					ViewType = typeof( IPortTemplateTreeNodeView )
				};
			
			return GetDataFromDatasourceResult.SUCCESS;
		}
		catch ( Exception e )
		{
			// Any failure, including the cast of the node id to int, is reported through
			// LastException and the UNSUCCESSFUL result rather than thrown.
			this.LastException = e;
			return GetDataFromDatasourceResult.UNSUCCESSFUL;
		}

	}

    public override bool IsSelectedEditableNode()
    {
        // Editing is refused until GetNodeDataFromDatasource has loaded the template, since a
        // failed or missing load leaves _portTemplate null.
        if( _portTemplate == null )
            return false;

        return base.IsSelectedEditableNode();
    }

    public override bool IsSelectedDeletableNode()
    {
        // A node whose data failed to load cannot be deleted; otherwise deletion needs a logged-on
        // operator with read-write access on this node.
        if ( _portTemplate == null )
            return false;

        return ( CurrentOperator != null ) && ( HasCurrentOperatorNodeReadWriteAccessLevel );
    }


    /// <summary>
	/// Deletes view's data from datasource.
	/// </summary>
	/// <returns>DeleteSelectedRowDataFromDatasourceResult.</returns>
	public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource( )
	{
		// method for TreeNode...PresenterActions interface


		IServerProxy serviceProvider = Services.GetService<IServerProxy>( );
		IPortTemplateProxyService proxyService = serviceProvider.GetService<IPortTemplateProxyService>( );


		try
		{
			int ID = (int)View.GetNodeId();
			// The entity is read again instead of reusing _portTemplate, so the delete works on
			// the current stored row and a row already removed yields DATA_HAS_NOT_BEEN_FOUND
			// rather than an exception.
			PortTemplate entity = proxyService.GetById( ID );

			if ( entity == null )
				return DeleteSelectedRowDataFromDatasourceResult.DATA_HAS_NOT_BEEN_FOUND;

			// specify operator id, who has updated the entity
			// usually the id will be obtained from the ILogonService
			entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
            // The third argument is false here and true in the variant that skips concurrency
            // handling; OptimisticConcurrencyException below maps to the "changed or deleted by
            // another operator" result.
            proxyService.Delete(entity, base.DeleteWithAutoUnlink, false);
			this.LastDeletedRowId = ID;

			return DeleteSelectedRowDataFromDatasourceResult.SUCCESS;
		}
		catch ( OptimisticConcurrencyException e )
		{
			this.LastException = e;
			return DeleteSelectedRowDataFromDatasourceResult.ROW_WAS_CHANGED_OR_DELETED_BY_ANOTHER_OPERATOR;
		}
		catch ( DatabaseDeleteTransactionException e )
		{
			this.LastException = e;
			return DeleteSelectedRowDataFromDatasourceResult.UNABLE_TO_DELETE_BECAUSE_OF_DATABASE_CONSTRAINTS;
		}
		catch ( UnlinkRelatedObjectsException e )
		{
			this.LastException = e;
			return DeleteSelectedRowDataFromDatasourceResult.UNLINKING_RELATED_OBJECTS_FAILED;
		}
		catch ( Exception e )
		{
			this.LastException = e;
			return DeleteSelectedRowDataFromDatasourceResult.UNSUCCESSFUL;
		}
	}

	public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency( )
	{
		// method for TreeNode...PresenterActions interface

		IServerProxy serviceProvider = Services.GetService<IServerProxy>( );
		IPortTemplateProxyService proxyService = serviceProvider.GetService<IPortTemplateProxyService>( );


		try
        {
            int ID = (int)View.GetNodeId();
            PortTemplate entity = proxyService.GetById( ID );

			if ( entity == null )
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DATA_HAS_NOT_BEEN_FOUND;

			// specify operator id, who has updated the entity
			// usually the id will be obtained from the ILogonService
			entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
            // Same delete as DeleteNodeDataFromDatasource but with the last argument true, and
            // every failure collapses to UNSUCCESSFUL with the exception kept in LastException.
            proxyService.Delete(entity, base.DeleteWithAutoUnlink, true);
			this.LastDeletedRowId = ID;

			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.SUCCESS;
		}
		catch ( Exception e )
		{
			this.LastException = e;
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UNSUCCESSFUL;
		}
	}

	/// <summary>
	/// Gets array of images that are used in current node.
	/// </summary>
	/// <returns>TreeNodeImage[].</returns>
	public override TreeNodeImage[] GetUsedNodeImages( )
	{
		// method for TreeNode...PresenterActions interface


		return _usedNodeImages;
	}

	/// <summary>
	/// Displays modal AddView.
	/// </summary>
	/// <returns></returns>
	public override AddViewDialogResult ShowModalAddingView( )
	{
		// method for TreeNode...PresenterActions interface


		// gets View presenter manager service
		IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>( );

		IPortTemplateAddViewPresenter modalAddingViewPresenter =
			viewPresenterManager.CreatePresenterInstance<IPortTemplateAddViewPresenter>( null );

		// ShowDialog is expected to invoke AddDialogResultCallback before returning; the field
		// checked below is only set there, so a dialog closed without the callback leaves the
		// result from the previous call.
		modalAddingViewPresenter.ShowDialog( new DialogResultCallback( AddDialogResultCallback ) );

		if ( _modalAddingViewResult == AddViewDialogResult.SUCCESS )
		{
			this.LastAddedRowId = modalAddingViewPresenter.AddedRowId;
		}

		return _modalAddingViewResult;
	}

	private void AddDialogResultCallback( object result )
	{
		// Cast assumes the add dialog reports an AddViewDialogResult; any other type throws
		// InvalidCastException.
		_modalAddingViewResult = (AddViewDialogResult)result;
	}

	/// <summary>
	/// Adds new child node in current node and then selects it.
	/// </summary>
	public override void AddChildNodeAndSelectIt( )
	{
		// method for TreeNode...PresenterActions interface

		IServerProxy serviceProvider = Services.GetService<IServerProxy>( );
		IPortTemplateProxyService proxyService = serviceProvider.GetService<IPortTemplateProxyService>( );

		try
		{
			// LastAddedRowId is only set by ShowModalAddingView on SUCCESS, so this must run after
			// a successful add; if the row is gone, entity is null and the resulting exception is
			// stored in LastException.
			PortTemplate entity = proxyService.GetById( LastAddedRowId );

			NodeData = new TreeNodeData( )
			{
				Caption = entity.Name.PrefixWith( entity.ID ),
				ChildNodesCount = 0, // if > 0 then node has child nodes
				Id = entity.ID,
				ImageKey = PORT_TEMPLATE_IMAGE_KEY,
				ViewType = typeof( IPortTemplateTreeNodeView )
			};

			// NodeData must describe the new child before the base call, which adds the node built
			// from it and selects it.
			base.AddChildNodeAndSelectIt( );
		}
		catch ( Exception e )
		{
			this.LastException = e;
		}
	}

	/// <summary>
	/// Asks operator to confirm deleting of current node's row and depending of operators choice returns appropriate value,
	/// neither deletes row nor changes its RowVersion value.
	/// </summary>
	/// <returns>AcceptQueryMessageDialogResult.</returns>
	public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage( )
	{
		// method for TreeNode...PresenterActions interface

		IViewLoader viewaLaoder = Services.GetService<IViewLoader>( );

		// Only asks the question; nothing is deleted and no row version changes here.
		if ( viewaLaoder.QueryConfirmation( DeleteObjectConfirmMessagesLocalization.PortTemplateDeleteConfirmation,
				StandardMessageBoxTitles.Confirmation ) == false )
			return AcceptQueryMessageDialogResult.NO;
		else
			return AcceptQueryMessageDialogResult.YES;
	}

	/// <summary>
	/// Displays modal EditView.
	/// </summary>
	/// <returns></returns>
	public override EditViewDialogResult ShowModalEditingView( )
	{
		// method for TreeNode...PresenterActions interface

		int id = (int)View.GetNodeId();

		// gets View presenter manager service
		IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>( );

		IPortTemplateEditViewPresenter modalEditingViewPresenter =
			viewPresenterManager.CreatePresenterInstance<IPortTemplateEditViewPresenter>( id.ToString() ); // To pass a parameter ID instead, for example IViewPresenterManager.Run method can be used instead of this statement.

		modalEditingViewPresenter.ShowDialog(
			new DialogResultCallback( this.EditDialogResultCallback ),
			new EditViewParameters { Id = id },
			null );

		// The edit result is held in a field set by EditDialogResultCallback, so LastUpdatedRowId
		// is only assigned when this dialog reported SUCCESS through the callback.
		if ( _modalEditingViewResult == EditViewDialogResult.SUCCESS )
		{
			this.LastUpdatedRowId = id;
		}

		return _modalEditingViewResult;
	}

	private void EditDialogResultCallback( object result )
	{
		// Cast assumes the edit dialog reports an EditViewDialogResult.
		_modalEditingViewResult = (EditViewDialogResult)result;
	}

	/// <summary>
	/// Displays document View.
	/// </summary>
	public override void ShowDocumentView( )
	{
		// method for TreeNode...PresenterActions interface


		int viewRunParameters = (int)View.GetNodeId();

		IServerProxy serviceProvider = Services.GetService<IServerProxy>( );
		IPortTemplateProxyService proxyService = serviceProvider.GetService<IPortTemplateProxyService>( );


		// gets View presenter manager service
		IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>( );

		// gets or creates presenter instance
		IPortTemplateMasterDetailsViewPresenter modalShowedViewPresenter =
			viewPresenterManager.GetPresenterInstance<IPortTemplateMasterDetailsViewPresenter>( viewRunParameters.ToString()) ??
			viewPresenterManager.CreatePresenterInstance<IPortTemplateMasterDetailsViewPresenter>( viewRunParameters.ToString() );

		try
		{
			// If the template no longer exists, portTemplate is null and reading Name throws, so
			// the window is not shown and the exception lands in LastException.
			PortTemplate portTemplate = proxyService.GetById( viewRunParameters );

			MasterDetailsViewParameters parameters = new MasterDetailsViewParameters( )
			{
				Id = viewRunParameters,
				Caption = portTemplate.Name,
				ParametersType = MasterDetailsViewParametersType.UseNewDetailObject
			};

			modalShowedViewPresenter.ShowView( ShowMode.NonModal, parameters );
		}
		catch ( Exception e )
		{
			this.LastException = e;
		}
	}

	/// <summary>
	/// Gets data from datasource for unloaded child nodes.
	/// </summary>
	/// <returns>GetDataFromDatasourceResult.</returns>
	public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource( )
	{
		// method for TreeNode...PresenterActions interface

		return GetDataFromDatasourceResult.SUCCESS;
	}

	public TreeNodeData GetNodeData( )
	{
		// Refreshes NodeData from the datasource through the current state before returning it, so
		// callers get the latest caption rather than a cached one.
		CurrentState.UpdateViewFromDatasource( );
		return this.NodeData;
	}

	public override short SystemObjectCode
	{
		get { return 2148; }
	}


	protected override bool SortChildsByCaption
	{
		get
		{
			//obtains ISystemParametersService from ServiceProvider's factory ServerProxy
			IServerProxy serverProxyService = Services.GetService<IServerProxy>( );

			ISystemParametersService systemParametersService = serverProxyService.GetService<ISystemParametersService>( );

			// The setting is read from the server on every access, so a changed sort field takes
			// effect without restarting the client.
			var sortField = systemParametersService.GetNavigationTreeSortByField( );

			return ( sortField == SortByField.Name );
		}
	}
}
}
