/*
 * Presents one control command of a composite command as a leaf node in a tree. It loads that
 * command through the composite command proxy service and routes add, edit and delete actions to
 * dialogs and to that service. GetNodeDataFromDatasource fills _command and
 * _parentCompositeCommand, and the add and edit methods read both, so node data has to be loaded
 * before adding or editing. Each dialog outcome comes back through a private callback that stores
 * it in a field, which the calling method reads right after ShowDialog. The node has no children:
 * its child count is zero, and child loading reports success without producing data.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandControlCommandTreeNodeViewPresenter : TreeNodeViewPresenter<ICompositeCommandControlCommandTreeNodeView>, ICompositeCommandControlCommandTreeNodeViewPresenter, ICompositeCommandControlCommandTreeNodeViewEvents
    {
        /// <summary>
        /// Used both as the key of the single image in _usedNodeImages and as the ImageKey of every
        /// node built here, so the two must stay equal for the node to find its image.
        /// </summary>
        private const string COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY = "control_command";

        /// <summary>
        /// Built once in the constructor and returned unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written by the dialog callbacks and read by the method that opened the dialog, right
		/// after ShowDialog.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		private EditViewDialogResult _modalEditingViewResult;

		/// <summary>
		/// Set by GetNodeDataFromDatasource, which leaves it null when the id is not found, and
		/// again by DeleteNodeDataFromDatasource; while it is null the node is neither editable nor
		/// deletable.
		/// </summary>
		private CompositeCommandControlCommand _command;
		/// <summary>
		/// Loaded alongside _command; its CommunicationServerID is passed to both the add dialog
		/// and the edit dialog.
		/// </summary>
		private CompositeCommand _parentCompositeCommand;

		#region Constructors
		
		public CompositeCommandControlCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
                                   {
										new TreeNodeImage
											{
												Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1082, null),
												Key = CompositeCommandControlCommandTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY
											}
                                   };
        }
        
        #endregion Constructor

        #region Data handling and CRUD operations

        /// <summary>
        /// The node id from the view is the control command's own id. A missing row returns
        /// DataRowNotFound and leaves NodeData unchanged, while any exception is stored in
        /// LastException and returns Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();
            try
            {
                var id = (int)View.GetNodeId();

                _command = compositeCommandService.GetControlCommandById(id);
				if (_command != null)
				{
					// The parent is looked up by the command's CompositeCommandID, which also
					// becomes ParentIdentity and ties this node to its composite command.
					_parentCompositeCommand = compositeCommandService.GetById(_command.CompositeCommandID);
					
				    // Caption is the command name passed through PrefixWith with
				    // ControllCommandID; ChildNodesCount is fixed at zero because this node has no
				    // children.
				    NodeData = new TreeNodeData
				    {
				        Caption = _command.ControlCommandName.PrefixWith(_command.ControllCommandID),
				        ChildNodesCount = 0,
				        Id = _command.ID,
				        ImageKey = CompositeCommandControlCommandTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY,
				        ViewType = typeof(ICompositeCommandControlCommandTreeNodeView),
                        ParentIdentity = _command.CompositeCommandID
				    };
				}
				else
					return GetDataFromDatasourceResult.DataRowNotFound;

                return GetDataFromDatasourceResult.Succeed;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Failed;
            }
        }


	    /// <summary>
	    /// The edit and delete commands are looked up in the command manager by fixed command
	    /// numbers.
	    /// </summary>
	    protected override ICommand GetEditCommand()
	    {
	        return Services.GetService<ICommandManager>().GetCommand(2014);
	    }

	    protected override ICommand GetDeleteCommand()
	    {
	        return Services.GetService<ICommandManager>().GetCommand(2015);
	    }

	    /// <summary>
	    /// With no loaded command the node cannot be edited; otherwise the base class decides.
	    /// </summary>
	    public override bool IsSelectedEditableNode()
	    {
			if(_command == null)
				return false;

	        return base.IsSelectedEditableNode();
	    }

	    /// <summary>
	    /// Unlike editing, deletion skips the base check and depends only on the operator having
	    /// read-write access to the node.
	    /// </summary>
	    public override bool IsSelectedDeletableNode()
	    {
			if(_command == null)
				return false;

	        return HasCurrentOperatorNodeReadWriteAccessLevel;
	    }

        /// <summary>
        /// Maps each kind of failure to its own result. The catch clauses run from specific to
        /// general, and the general Exception catch must stay last for the others to be reachable.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var id = (int)View.GetNodeId();

                // The command is fetched before removal, so afterwards _command holds the deleted
                // entity.
                _command = compositeCommandService.GetControlCommandById(id);
                
				compositeCommandService.RemoveControlCommand(id);
				
                // Reached only when RemoveControlCommand returns without throwing.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Deleted;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.FailedWithDetailMessageForSanJaroon;
            }
            catch(UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.FailedReferentialCasCadeDetected;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }
        
        /// <summary>
        /// Always returns Failed; deletion from this node goes through
        /// DeleteNodeDataFromDatasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
        }

        /// <summary>
        /// The new row goes to the same composite command as the selected one, so the dialog gets
        /// this command's CompositeCommandID and the parent's communication server id.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
			ICompositeCommandControlCommandAddViewPresenter addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandControlCommandAddViewPresenter>();

            addViewPresenter.ShowDialog(AddDialogResultCallback, new CompositeCommandControlCommandAddViewParameters()
            {
                Id = _command.CompositeCommandID,
                CommunicationServerId = _parentCompositeCommand.CommunicationServerID
            });

	        // AddedRowId is copied only on Added, which lets AddChildNodeAndSelectIt then load
	        // that row.
	        if (_modalAddingViewResult == AddViewDialogResult.Added)
	            LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }
        
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the row recorded in LastAddedRowId before handing off to the base
        /// class; if loading fails, the exception is stored in LastException and the base call is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                CompositeCommandControlCommand compositeCommand = compositeCommandService.GetControlCommandById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = compositeCommand.ControlCommandName.PrefixWith(compositeCommand.ControllCommandID),
                    ChildNodesCount = 0,
                    Id = compositeCommand.ID,
                    ImageKey = CompositeCommandControlCommandTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandControlCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch(Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// A true answer from the confirmation box becomes QueryAccepted and a false answer becomes
        /// QueryRejected.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CompositeCommandControlCommandDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.QueryAccepted;

            return AcceptQueryMessageDialogResult.QueryRejected;
        }

        /// <summary>
        /// Unlike adding, the edit dialog is keyed by this node's own id, passed both as the
        /// presenter instance argument and in the parameters; LastUpdatedRowId is set only on
        /// Updated.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();

			ICompositeCommandControlCommandEditViewPresenter editViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandControlCommandEditViewPresenter>(id.ToString());
			editViewPresenter.ShowDialog(EditDialogResultCallback, new CompositeCommandControlCommandEditViewParameters()
			{
				Id = id,
				CommunicationServerId = _parentCompositeCommand.CommunicationServerID
			});

            if (_modalEditingViewResult == EditViewDialogResult.Updated)
                LastUpdatedRowId = id;

            return _modalEditingViewResult;
        }
        
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        #endregion

        #region Node functionality

        /// <summary>
        /// Does nothing: a control command node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        
        /// <summary>
        /// Reports success without setting any child data, which matches the zero child count.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Succeed;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Hides the base View with the concrete view type; the getter's cast throws
        /// InvalidCastException if the base view is of another type.
        /// </summary>
        public new ICompositeCommandControlCommandTreeNodeView View
        {
            get
            {
                return (ICompositeCommandControlCommandTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source before returning NodeData, so
        /// callers get whatever that refresh leaves in NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        public override short SystemObjectCode
        {
            get { return 2002; }
        }
        #endregion
    }
}
