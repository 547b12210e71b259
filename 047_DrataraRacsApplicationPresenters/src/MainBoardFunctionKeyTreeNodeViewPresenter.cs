/*
 * Shows one function key assigned to a main board as a leaf node of the navigation tree. Node data
 * is loaded through the main board proxy service using the node id the view supplies. The node's
 * parent identity is the owning main board, and its entity is the function key itself. Deleting
 * does not delete the function key; it asks the proxy to remove its assignment from the parent
 * main board, whose id comes from the parent node. Editing opens a modal edit presenter whose
 * result comes back through a callback into a field, which ShowModalEditingView reads afterwards.
 * Exceptions are caught, stored in LastException and turned into result codes instead of being
 * rethrown.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
	using System;
	using Dratara.Application.Commands;
	using Dratara.Application.Commands.CommandManager;
	using Dratara.Application.Commands.RacsSystem;
	using Dratara.Application.Commands.SystemObjects;
	using Dratara.Application.Presenters.Core;
	using Dratara.Application.Presenters.StandardView;
	using Dratara.Racs.Application.Presenters.StandardView.Common;
	using Dratara.Application.Presenters.StandardView.Core;
	using Dratara.Application.Presenters.TreeView.Core;
	using Dratara.Application.Services.Core;
	using Dratara.Application.Services.Core.ServerProxy;
	using Dratara.Application.Services.Images;
	using Dratara.Application.Views.TreeView;
	using Dratara.Application.Views.TreeView.Core;
	using Dratara.Domain.Core;
	using Dratara.Infrastructure.Data.Concurrency;
	using Dratara.Infrastructure.Data.Transaction;
	using Dratara.Infrastructure.Utils.Extensions;
	using Dratara.Racs.Application.Presenters.StandardView;
	using Dratara.Racs.Application.Services.Data;
	using Dratara.Racs.Application.Views.TreeView;
	using Dratara.Racs.Domain.MainModule.Entities;
	using Dratara.Racs.Domain.MainModule.Enumerations;
	using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
	
	public class MainBoardFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IMainBoardFunctionKeyTreeNodeView>, 
		IMainBoardFunctionKeyTreeNodeViewPresenter, IMainBoardFunctionKeyTreeNodeViewEvents 
	{
		/// <summary>
		/// Every node this presenter builds uses this ImageKey, so it must match the Key of the
		/// single image registered in _usedNodeImages.
		/// </summary>
		protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";

		/// <summary>
		/// Built once in the constructor from the system image service; GetUsedNodeImages returns
		/// this same array on each call.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// EditDialogResultCallback writes this and ShowModalEditingView reads it after ShowDialog
		/// returns. It is not reset between dialogs.
		/// </summary>
		private EditViewDialogResult _modalEditingViewResult;

		public MainBoardFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new[]
                          	{
                          		new TreeNodeImage()
                          			{
                          				Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.MainBoardFunctionKey),
                          				Key = FUNCTION_KEY_IMAGE_KEY
                          			}
                          	};
		}

	    protected override ICommand GetEditCommand()
	    {
	        ICommandManager commandManager = Services.GetService<ICommandManager>();
	        return commandManager.GetCommand(RacsCommands.EditMainBoardFunctionKey);
	    }

	    protected override ICommand GetDeleteCommand()
	    {
	        ICommandManager commandManager = Services.GetService<ICommandManager>();
	        return commandManager.GetCommand(RacsCommands.DeleteMainBoardFunctionKey);
	    }

	    /// <summary>
	    /// Loads the assignment by node id and, if it exists, replaces NodeData and reports
	    /// success. A null lookup returns ObjectNotFoundInDataSource and leaves the previous
	    /// NodeData in place. Any exception, including a failed cast of the node id, becomes
	    /// ErrorOccurred.
	    /// </summary>
	    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

			try
			{
                int mainBoardFunctionKeyId = (int)View.GetNodeId();
                MainBoardFunctionKey mainBoardFunctionKey = mainBoardProxyService.GetMainBoardFunctionKeyById(mainBoardFunctionKeyId);

				if (mainBoardFunctionKey != null)
				{
                    // ChildNodesCount is fixed at 0 because a function key node has no children;
                    // GetChildNodesDataFromDatasource loads nothing either.
                    NodeData =
                        new TreeNodeData
                            {
                                Caption = GetNodeCaption(mainBoardFunctionKey),
                                ChildNodesCount = 0,
                                Id = mainBoardFunctionKey.ID,
                                ImageKey = FUNCTION_KEY_IMAGE_KEY,
                                ViewType = typeof(IMainBoardFunctionKeyTreeNodeView),
                                ParentIdentity = mainBoardFunctionKey.MainBoardID,
                                Entity = mainBoardFunctionKey.FunctionKey
                            };

                    return GetDataFromDatasourceResult.OperationCompletedSuccessfully;
				}
				return GetDataFromDatasourceResult.ObjectNotFoundInDataSource;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.ErrorOccurred;
			}
		}

		/// <summary>
		/// Combines the function key's name with FunctionKeyID through PrefixWith. It is virtual,
		/// so a subclass can change captions both here and in AddChildNodeAndSelectIt. A null
		/// FunctionKey throws, which both callers catch.
		/// </summary>
		protected virtual string GetNodeCaption(MainBoardFunctionKey mainBoardFunctionKey)
		{
		    return mainBoardFunctionKey.FunctionKey.Name.PrefixWith(mainBoardFunctionKey.FunctionKeyID);
		}

		/// <summary>
		/// Removes the assignment rather than the function key entity, so the call needs the owning
		/// main board. That board is looked up from the parent node id, and a missing board returns
		/// DeleteObjectNotFound.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

			try
			{
                int mainBoardFunctionKeyId = (int)View.GetNodeId();
				int mainBoardId = (int)View.GetParentNodeId();

				MainBoard mainBoard = mainBoardProxyService.GetById(mainBoardId);
				if (mainBoard != null)
				{
					// The operator is stamped on the main board before the removal call, so the
					// change is recorded against the current operator.
					mainBoard.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					RemoveAssignedMainBoardFunctionKey(mainBoardProxyService, mainBoard, mainBoardFunctionKeyId);

				    // Set only after the removal call returns without throwing, so a failed delete
				    // leaves LastDeletedRowId unchanged.
				    LastDeletedRowId = mainBoardFunctionKeyId;
				    return DeleteSelectedRowDataFromDatasourceResult.RowDeletedSuccessfully;
				}
				return DeleteSelectedRowDataFromDatasourceResult.DeleteObjectNotFound;
			}
			catch (OptimisticConcurrencyException ex)
			{
				// Each known failure type maps to its own result code: a concurrency conflict, a
				// failed delete transaction, or a still-referenced object. The general Exception
				// clause must stay last so these are not swallowed as ErrorOccurred.
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ObjectIsReferenced;
            }
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorOccurred;
			}
		}

		protected virtual void RemoveAssignedMainBoardFunctionKey(IMainBoardProxyService mainBoardProxyService,
		                                                          MainBoard mainBoard, int focusedRowId)
		{
            mainBoardProxyService.RemoveAssignedMainBoardFunctionKey(mainBoard, focusedRowId);
		}

		/// <summary>
		/// Returns UnexpectedException unconditionally; this presenter does not provide the
		/// non-concurrency delete path.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnexpectedException;
		}

        /// <summary>
        /// No add dialog is shown for a leaf node; returning Accepted lets the caller continue as
        /// if one had been accepted.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Do nothing
            return AddViewDialogResult.Accepted;
        }

        /// <summary>
        /// Rebuilds NodeData from the row recorded in LastAddedRowId before the base class adds and
        /// selects the node. If the lookup returns null, reading its members throws, the exception
        /// is stored, and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IMainBoardProxyService mainBoardProxyService = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                MainBoardFunctionKey mainBoardFunctionKey = mainBoardProxyService.GetMainBoardFunctionKeyById(LastAddedRowId);

                NodeData =
                    new TreeNodeData
                        {
                            Caption = GetNodeCaption(mainBoardFunctionKey),
                            ChildNodesCount = 0,
                            Id = mainBoardFunctionKey.ID,
                            ImageKey = FUNCTION_KEY_IMAGE_KEY,
                            ViewType = typeof(IMainBoardFunctionKeyTreeNodeView),
                            ParentIdentity = mainBoardFunctionKey.MainBoardID,
                            Entity = mainBoardFunctionKey.FunctionKey
                        };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// The user's answer in the confirmation box decides between AcceptedOperation and
        /// CancelOperation; anything other than a confirmation cancels.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedMainBoardFunctionKeyConfirmation,
                                         StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.AcceptedOperation;
            else
                return AcceptQueryMessageDialogResult.CancelOperation;
        }

        /// <summary>
        /// Creates the edit presenter keyed by the node id and shows it modally with the same id as
        /// its parameter. It then returns whatever result the callback stored.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
        	int nodeId = (int)View.GetNodeId();
            
        	IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();

            IMainBoardFunctionKeyEditViewPresenter editViewPresenter =
                viewManager.CreatePresenterInstance<IMainBoardFunctionKeyEditViewPresenter>(nodeId.ToString());
            editViewPresenter.ShowDialog(
                                            EditDialogResultCallback,
                                            new EditViewParameters
                                                {
                                                    Id = nodeId
                                                }
                                        );
        
			// Only an accepted edit records LastUpdatedRowId; a cancelled dialog leaves it as it
			// was.
			if (_modalEditingViewResult == EditViewDialogResult.Accepted)
			{
				LastUpdatedRowId = nodeId;
			}
			return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

        public override void ShowDocumentView()
        {
			// Do nothing.
        }

        /// <summary>
        /// Returns success without filling ChildNodesData, since this leaf node has no children to
        /// load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.OperationCompletedSuccessfully;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

    	public override TreeNodeImage[] GetUsedNodeImages()
        {
        	return _usedNodeImages;
        }

		#region IMainBoardFunctionKeyTreeNodeViewPresenter
		/// <summary>
		/// Hides the base View with the concrete view interface; the getter casts, so a base view
		/// of another type throws InvalidCastException.
		/// </summary>
		public new IMainBoardFunctionKeyTreeNodeView View
		{
			get { return (IMainBoardFunctionKeyTreeNodeView)base.View; }
			set { base.View = value; }
		}
		
		/// <summary>
		/// Asks the current state to refresh the view from the data source first, so the returned
		/// NodeData reflects that refresh.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		/// <summary>
		/// Reports the main board object code, not the function key code used for this node's
		/// image.
		/// </summary>
		public override Int16 SystemObjectCode
		{
			get { return SystemObjectCodes.MainBoard; }
		}
		#endregion IMainBoardFunctionKeyTreeNodeViewPresenter
    }
}
