/*
 * Shows one function key assigned to an access point as a leaf node in the navigation tree. The
 * base tree-node presenter calls these overrides. GetNodeDataFromDatasource looks up the
 * assignment through the access point proxy service and fills NodeData, which GetNodeData returns
 * after the current state refreshes. Editing opens a modal edit presenter whose callback records
 * the dialog result, and deleting removes the assignment through its parent access point entity.
 * Failures are not rethrown: they are stored in LastException and reported as result enum values.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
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
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Leaf node presenter: it reports no children, and adding from here does nothing except return
    /// OK.
    /// </summary>
    public class AccessPointFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessPointFunctionKeyTreeNodeView>,
            IAccessPointFunctionKeyTreeNodeViewPresenter, IAccessPointFunctionKeyTreeNodeViewEvents
    {
        #region Fields
        /// <summary>
        /// Must match the Key of the image built in the constructor, because every TreeNodeData
        /// made here uses it as ImageKey. The collection presenter uses the same string, so parent
        /// and child nodes resolve to the same icon key.
        /// </summary>
        protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";
        private readonly TreeNodeImage[] _usedNodeImages;
        //
        private EditViewDialogResult _modalEditingViewResult;
        #endregion
        //
        #region Constructor
        public AccessPointFunctionKeyTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter, and GetUsedNodeImages hands back this same array on every
            // call.
            this._usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = base.GetSystemImageService().GetRasterSystemObjectImage(1076),
                    Key = FUNCTION_KEY_IMAGE_KEY
                }
            };
        }
        #endregion
        //
        #region Command Handling
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = this.Services.GetService<ICommandManager>();
            // Looked up by numeric code from the command manager on each call. The collection
            // presenter binds the same code as its assign command.
            return commandManager.GetCommand(1041);
        }
        //
        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = this.Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1061);
        }
        #endregion
        //
        #region IAccessPointFunctionKeyTreeNodeViewPresenter Members
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                // The view's node id is the id of the access point function key assignment row. If
                // the boxed id is not an Int32, the cast throws, and the catch below turns that
                // into Error.
                Int32 focusedAccessPointFunctionKeyId = (Int32)this.View.GetNodeId();
                AccessPointFunctionKey focusedAccessPointFunctionKey = accessPointProxyService.GetAccessPointFunctionKeyById(focusedAccessPointFunctionKeyId);
                // A missing assignment gives NoRowDataAvailable and leaves the previous NodeData
                // in place.
                if (focusedAccessPointFunctionKey != null)
                {
                    // ParentIdentity is the owning access point's id. Entity carries the
                    // FunctionKey entity, not the assignment itself.
                    this.NodeData = new TreeNodeData()
                    {
                        Caption = GetNodeCaption(focusedAccessPointFunctionKey),
                        ChildNodesCount = 0,
                        Id = focusedAccessPointFunctionKey.ID,
                        ImageKey = FUNCTION_KEY_IMAGE_KEY,
                        ViewType = typeof(IAccessPointFunctionKeyTreeNodeView),
                        ParentIdentity = focusedAccessPointFunctionKey.AccessPointID,
                        Entity = focusedAccessPointFunctionKey.FunctionKey
                    };
                    //
                    return GetDataFromDatasourceResult.Succeeded;
                }
                return GetDataFromDatasourceResult.NoRowDataAvailable;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        //
        protected virtual String GetNodeCaption(AccessPointFunctionKey accessPointFunctionKey)
        {
            // The caption is the function key's name prefixed with FunctionKeyID through the
            // PrefixWith extension. FunctionKey must be loaded, because a null there throws; in
            // GetNodeDataFromDatasource that becomes Error.
            return accessPointFunctionKey.FunctionKey.Name.PrefixWith(accessPointFunctionKey.FunctionKeyID);
        }
        //
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                Int32 focusedAccessPointFunctionKeyId = (Int32)this.View.GetNodeId();
                // The parent node id is the access point id, because the removal goes through the
                // access point entity rather than deleting the row by itself.
                Int32 accessPointId = (Int32)this.View.GetParentNodeId();
                AccessPoint accessPoint = accessPointProxyService.GetById(accessPointId);
                if (accessPoint != null)
                {
                    // The operator stamp is written onto the entity before that same entity is
                    // passed to the removal call.
                    accessPoint.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;
                    //
                    this.RemoveAssignedAccessPointFunctionKey(accessPointProxyService, accessPoint, focusedAccessPointFunctionKeyId);
                    //
                    this.LastDeletedRowId = focusedAccessPointFunctionKeyId;
                    return DeleteSelectedRowDataFromDatasourceResult.Succeeded;
                }
                // The access point no longer exists, so nothing is removed and the caller gets
                // NoRowDataAvailable.
                return DeleteSelectedRowDataFromDatasourceResult.NoRowDataAvailable;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // The specific exception types are caught before the general Exception so that
                // each one maps to its own result. A concurrency conflict is reported as
                // OptimisticConcurrencyError.
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                this.LastException = ex;
                // A failed delete transaction is reported as a row held by references, and a
                // failure to unlink related objects is reported as one that cannot be deleted
                // automatically.
                return DeleteSelectedRowDataFromDatasourceResult.RowCannotBeDeletedDueReferences;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.RowCannotBeAutomaticallyDeleted;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }
        //
        protected virtual void RemoveAssignedAccessPointFunctionKey(IAccessPointProxyService accessPointProxyService, AccessPoint accessPoint, Int32 focusedRowId)
        {
            // Virtual hook that receives the parent access point and the assignment row id, so a
            // subclass can change how the assignment is removed.
            accessPointProxyService.RemoveAssignedAccessPointFunctionKey(accessPoint, focusedRowId);
        }
        //
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            //Been deleted by another process.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Succeeded;
        }
        //
        public override AddViewDialogResult ShowModalAddingView()
        {
            //No se permite agregar desde aquí. 
            return AddViewDialogResult.OK;
        }
        //
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                // Builds NodeData for the row in LastAddedRowId before the base call adds and
                // selects it. If the lookup yields null, a member access throws, the exception
                // lands in LastException, and the base call is skipped.
                AccessPointFunctionKey newAccessPointFunctionKey = accessPointProxyService.GetAccessPointFunctionKeyById(this.LastAddedRowId);
                this.NodeData = new TreeNodeData()
                {
                    Caption = GetNodeCaption(newAccessPointFunctionKey),
                    ChildNodesCount = 0,
                    Id = newAccessPointFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAccessPointFunctionKeyTreeNodeView),
                    ParentIdentity = newAccessPointFunctionKey.AccessPointID
                };
                //
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                this.LastException = ex;
            }
        }
        //
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Maps the confirmation answer onto the dialog result: true gives Ok, and false gives
            // Cancel.
            IViewLoader viewLoader = this.Services.GetService<IViewLoader>();
            //
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessPointFunctionKeyConfirmation, StandardMessageBoxTitles.Confirmation))
            {
                //Yes is Ok
                return AcceptQueryMessageDialogResult.Ok;
            }
            else
            {
                //No is Cancel;
                return AcceptQueryMessageDialogResult.Cancel;
            }
        }
        //
        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 nodeId = (Int32)this.View.GetNodeId();
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // The node id goes to the edit presenter twice: as its string run parameter and as the
            // Id in EditViewParameters.
            IAccessPointFunctionKeyEditViewPresenter editPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyEditViewPresenter>(nodeId.ToString());
            //
            editPresenter.ShowDialog(this.EditDialogResultCallback, new EditViewParameters { Id = nodeId });
            //
            if (this._modalEditingViewResult == EditViewDialogResult.OK)
            {
                // LastUpdatedRowId changes only when the dialog ends with OK.
                this.LastUpdatedRowId = nodeId;
            }
            // The field is read right after ShowDialog, so the result is only current if the
            // callback ran before ShowDialog returned. Otherwise the field still holds the value
            // from an earlier call.
            return this._modalEditingViewResult;
        }
        //
        private void EditDialogResultCallback(Object result)
        {
            // The callback unboxes the result. A value of any other type throws
            // InvalidCastException.
            this._modalEditingViewResult = (EditViewDialogResult)result;
        }
        //
        public override void ShowDocumentView()
        {
        }
        //
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // A leaf has no children to load, so this reports success without touching
                // ChildNodesData.
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        //
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return this._usedNodeImages;
        }
        #endregion
        //
        #region IAccessPointFunctionKeyTreeNodeView Members
        new public IAccessPointFunctionKeyTreeNodeView View
        {
            // Shadows base.View with a typed cast over the same stored view object.
            get { return (IAccessPointFunctionKeyTreeNodeView)base.View; }
            set { base.View = value; }
        }
        //
        public TreeNodeData GetNodeData()
        {
            // Asks the current state to update from the datasource first, so the NodeData returned
            // is whatever that refresh stored.
            this.CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }
        #endregion
        //
        #region ISystemObject Members
        public override Int16 SystemObjectCode
        {
            // System object code reported for this node type. The collection presenter reports the
            // same value.
            get { return 1031; }
        }
        #endregion
    }
}
