/*
 * Drives the tree node for one function key assigned to an access door. It reloads that assignment
 * through the access door proxy service, exposes it as a leaf TreeNodeData whose parent is the
 * door, and handles editing and removal. Editing opens a child edit presenter as a modal dialog
 * whose callback writes the outcome into a field, and that field is read right after the dialog
 * call returns. Removal asks for confirmation, then loads the parent door, stamps the current
 * operator on it and asks the proxy to drop the assignment. Data-source failures are stored in
 * LastException and reported as result codes instead of being rethrown.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessDoorFunctionKeyTreeNodeView>, IAccessDoorFunctionKeyTreeNodeViewPresenter, IAccessDoorFunctionKeyTreeNodeViewEvents
    {
        /// <summary>
        /// Must match the Key of the registered TreeNodeImage, so that nodes built with this
        /// ImageKey resolve to the function-key icon; the list presenter uses the same string.
        /// </summary>
        protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Filled by EditDialogResultCallback during ShowModalEditingView. Until the first callback
        /// it holds the enum's default value, and afterwards it keeps the last result between
        /// calls.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
       
        public AccessDoorFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and handed out by GetUsedNodeImages. It pairs the raster
            // image for the AccessDoorFunctionKey system object with the key used in every
            // TreeNodeData this class creates.
            _usedNodeImages = new TreeNodeImage[]
                                  {
                                      new TreeNodeImage()
                                          {
                                              Image = (Image) base.GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorFunctionKey),
                                              Key = FUNCTION_KEY_IMAGE_KEY
                                          }
                                  };
        }

        /// <summary>
        /// Editing this node maps to the command manager's AssignCommand.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(SystemObjectCodes.AssignCommand);
        }

        /// <summary>
        /// Deleting this node maps to the RemoveAssignedObject command, matching
        /// DeleteNodeDataFromDatasource, which asks the proxy to remove the assignment from its
        /// door.
        /// </summary>
        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(SystemObjectCodes.RemoveAssignedObject);
        }

        /// <summary>
        /// Rebuilds NodeData from the server copy of the assignment identified by the view's node
        /// id. A missing record yields EditedDocumentIsNotExisting and leaves NodeData untouched.
        /// Any exception, including one from a null FunctionKey hit while building the caption,
        /// becomes UnknownDataSourceError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                int accessDoorFunctionKeyId = View.GetNodeId();
                AccessDoorFunctionKey accessDoorFunctionKey = accessDoorProxyService.GetAccessDoorFunctionKeyById(accessDoorFunctionKeyId);

                if (accessDoorFunctionKey != null)
                {
                    // ParentIdentity ties the leaf to its access door and Entity carries the
                    // FunctionKey; ChildNodesCount is zero because an assignment has no children.
                    NodeData = new TreeNodeData()
                    {
                        Caption = GetNodeCaption(accessDoorFunctionKey),
                        ChildNodesCount = 0,
                        Id = accessDoorFunctionKey.ID,
                        ImageKey = FUNCTION_KEY_IMAGE_KEY,
                        ViewType = typeof(IAccessDoorFunctionKeyTreeNodeView),
                        ParentIdentity = accessDoorFunctionKey.AccessDoorID,
                        Entity = accessDoorFunctionKey.FunctionKey
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.EditedDocumentIsNotExisting;

            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnknownDataSourceError;
            }
        }

        /// <summary>
        /// Combines the function key's name with its FunctionKeyID through the PrefixWith
        /// extension. It is virtual so subclasses can change the caption, which both NodeData
        /// builders in this class use.
        /// </summary>
        protected virtual string GetNodeCaption(AccessDoorFunctionKey accessDoorFunctionKey)
        {
            return accessDoorFunctionKey.FunctionKey.Name.PrefixWith(accessDoorFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// Removes the assignment shown by this node. The view's parent node id selects the door;
        /// if that door no longer exists, the result is EditedDocumentIsNotExisting and nothing is
        /// removed. LastDeletedRowId is set only after the removal call returns without throwing.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                int candidateId = this.View.GetNodeId();
                int parentAccessDoorId = this.View.GetParentNodeId();

                AccessDoor accessDoor = accessDoorProxyService.GetById(parentAccessDoorId);

                if (accessDoor != null)
                {
                    // Stamped before the door is passed to the removal call, which receives the
                    // door object together with the assignment id.
                    accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    RemoveAssignedAccessDoorFunctionKey(accessDoorProxyService, accessDoor, candidateId);

                    LastDeletedRowId = candidateId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.EditedDocumentIsNotExisting;
            }
            catch (OptimisticConcurrencyException exception)
            {
                // These specific catches must stay ahead of the general Exception catch. Each maps
                // its exception to its own result code and keeps it in LastException.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnableToUnlinkRelatedObjects;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnknownDataSourceError;
            }
        }

        /// <summary>
        /// This node provides no delete path that skips concurrency handling: the call always
        /// reports UnknownDataSourceError without touching the data source.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.UnknownDataSourceError;
        }

        /// <summary>
        /// Virtual hook around the proxy call so subclasses can change how the assignment is
        /// removed; focusedRowId is the assignment id taken from the view.
        /// </summary>
        protected virtual void RemoveAssignedAccessDoorFunctionKey(IAccessDoorProxyService accessDoorProxyService, AccessDoor accessDoor, int focusedRowId)
        {
            accessDoorProxyService.RemoveAssignedAccessDoorFunctionKey(accessDoor, focusedRowId);
        }

        /// <summary>
        /// No dialog is shown here; the method reports Success immediately.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Success;
        }

        /// <summary>
        /// Builds NodeData for the assignment with id LastAddedRowId, then lets the base add and
        /// select the node. If the lookup returns null, building the caption throws, the exception
        /// is kept in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                var accessDoorFunctionKey = accessDoorProxyService.GetAccessDoorFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = GetNodeCaption(accessDoorFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessDoorFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorFunctionKeyTreeNodeView),
                    ParentIdentity = accessDoorFunctionKey.AccessDoorID,
                    Entity = accessDoorFunctionKey.FunctionKey
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the localized remove-assignment confirmation. Only an affirmative answer from
        /// QueryConfirmation returns Yes; anything else returns No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoaderAccessorService = Services.GetService<IViewLoader>();
            if (viewLoaderAccessorService.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessDoorFunctionKeyConfirmation,
                                                            StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens the edit presenter for the node's assignment id, which is passed both as the
        /// presenter instance key (as a string) and in EditViewParameters. The result is read from
        /// _modalEditingViewResult right after ShowDialog returns, so this relies on the callback
        /// having run by then; otherwise the previous call's result is returned. For example, if
        /// node 42 is edited and the result is Success, LastUpdatedRowId becomes 42.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int rowId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessDoorFunctionKeyEditViewPresenter childPresenter = viewPresenterManager.CreatePresenterInstance<IAccessDoorFunctionKeyEditViewPresenter>(
                rowId.ToString());

            childPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = rowId });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = rowId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Casts the boxed dialog result; a value of any other type throws InvalidCastException
        /// inside the dialog's callback path.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// This leaf node opens no document view; the call does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
            return;
        }

        /// <summary>
        /// An assignment has no child nodes, so the method reports Success and leaves
        /// ChildNodesData unchanged.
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
                return GetDataFromDatasourceResult.UnknownDataSourceError;
            }
        }

        /// <summary>
        /// Returns the same array instance on every call, so all callers share it.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IAccessDoorFunctionKeyTreeNodeView Members

        /// <summary>
        /// Typed view over base.View. The cast throws InvalidCastException if the base holds a view
        /// of another type, and a null view passes through as null.
        /// </summary>
        public IAccessDoorFunctionKeyTreeNodeView View
        {
            get
            {
                return (IAccessDoorFunctionKeyTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion

        #region IAccessDoorFunctionKeyTreeNodeViewPresenter Members

        public TreeNodeData GetNodeData()
        {
            // Runs the current state's refresh before returning, so the caller gets whatever
            // NodeData holds after that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        /// <summary>
        /// Reported as the AccessDoor object code, regardless of the node's data.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return SystemObjectCodes.AccessDoor;
            }
        }
    }
}
