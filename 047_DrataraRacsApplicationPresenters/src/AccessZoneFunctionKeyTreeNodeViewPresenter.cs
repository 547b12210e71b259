using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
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
    /// AccessZoneFunctionKey tree-node view presenter
    /// </summary>
    public class AccessZoneFunctionKeyTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessZoneFunctionKeyTreeNodeView>,
        IAccessZoneFunctionKeyTreeNodeViewPresenter, IAccessZoneFunctionKeyTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// AccessZoneFunctionKey group image key for image-list
        /// </summary>
        protected const string FUNCTION_KEY_IMAGE_KEY = "function_key";

        #endregion

        #region Private Fields

        private readonly TreeNodeImage[] _usedNodeImages;

        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors

        /// <summary>
        /// AccessZoneFunctionKey tree-node view presenter
        /// </summary>
        /// <param name="services">System services container</param>
        /// <param name="viewRunParameters">Current view parameters</param>
        public AccessZoneFunctionKeyTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            //Init used view-images array
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // Same image and key as the function-keys list node, so both node kinds share
                    // one image-list entry.
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1076),
                    Key = FUNCTION_KEY_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Inherit Presenter Base Methods

        /// <summary>
        /// Get command object for EditCommand action
        /// </summary>
        /// <returns>Edit command object instance</returns>
        protected override ICommand GetEditCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // Command code shared with the assign command of the function-keys list node.
            return commandManager.GetCommand(1041);
        }

        /// <summary>
        /// Get command object for DeleteCommand action
        /// </summary>
        /// <returns>Delete command object instance</returns>
        protected override ICommand GetDeleteCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1061);
        }

        /// <summary>
        /// Query data from related datasource (synchronized call)
        /// </summary>
        /// <returns>Query method result</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // On this node the node id is the access-zone/function-key assignment id.
                var accessZoneFunctionKeyId = (int)View.GetNodeId();
                var accessZoneFunctionKey = accessZoneProxyService.GetAccessZoneFunctionKeyById(accessZoneFunctionKeyId);

                if (accessZoneFunctionKey != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = GetNodeCaption(accessZoneFunctionKey),
                        ChildNodesCount = 0,
                        Id = accessZoneFunctionKey.ID,
                        ImageKey = FUNCTION_KEY_IMAGE_KEY,
                        ViewType = typeof(IAccessZoneFunctionKeyTreeNodeView),
                        ParentIdentity = accessZoneFunctionKey.AccessZoneID,
                        Entity = accessZoneFunctionKey.FunctionKey
                    };
                    return GetDataFromDatasourceResult.Ok;
                }
                // A missing record is reported as NotFound rather than as an error, leaving
                // NodeData unchanged.
                return GetDataFromDatasourceResult.NotFound;
            }
            catch (Exception lastError)
            {
                LastException = lastError;
                return GetDataFromDatasourceResult.FatalError;
            }
        }

        /// <summary>
        /// Get node caption
        /// </summary>
        /// <param name="accessZoneFunctionKey">AccessZoneFunctionKey assigned entity</param>
        /// <returns>AccessZoneFunctionKey tree-node caption</returns>
        protected virtual string GetNodeCaption(AccessZoneFunctionKey accessZoneFunctionKey)
        {
            return accessZoneFunctionKey.FunctionKey.Name.PrefixWith(accessZoneFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// Delete synchronized call current tree-node data on related datasource
        /// </summary>
        /// <returns>Delete node operation result</returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                var accessZoneFunctionKeyId = (int)View.GetNodeId();
                // The parent node is the access zone; its id comes from ParentIdentity set when
                // the list node built the children.
                var accessZoneId = (int)View.GetParentNodeId();
                var accessZone = accessZoneProxyService.GetById(accessZoneId);
                if (accessZone != null)
                {
                    // The operator is recorded on the access zone before removal, so the
                    // modification info is in place when the zone is sent with the removal.
                    accessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    RemoveAssignedAccessZoneFunctionKey(accessZoneProxyService, accessZone, accessZoneFunctionKeyId);
                    // Set only after removal returns without an exception, so a failed delete
                    // never reports a deleted row id.
                    LastDeletedRowId = accessZoneFunctionKeyId;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }
                // The assignment is left in place when its parent access zone no longer exists.
                return DeleteSelectedRowDataFromDatasourceResult.RelationNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ActionCancelConcurrencyResolve;
            }
            catch (DatabaseDeleteTransactionException dex)
            {
                LastException = dex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseUpdateProblem;
            }
            catch (UnlinkRelatedObjectsException ure)
            {
                LastException = ure;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedActionException;
            }
            catch (Exception lastError)
            {
                LastException = lastError;
                return DeleteSelectedRowDataFromDatasourceResult.FatalError;
            }
        }

        /// <summary>
        /// Delete current tree-node without handling concurrency exception
        /// </summary>
        /// <returns>Delete node operation result</returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Always reports RelationNotFound; no delete is attempted on this path.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RelationNotFound;
        }

        /// <summary>
        /// Remove assigned AccessZoneFunctionKey
        /// </summary>
        /// <param name="accessZoneProxyService">AccessZoneService instance</param>
        /// <param name="accessZone">AccessZone entity</param>
        /// <param name="focusedRowId">Focused AccessZoneFunctionKey id</param>
        protected virtual void RemoveAssignedAccessZoneFunctionKey(
            IAccessZoneProxyService accessZoneProxyService,
            AccessZone accessZone,
            int focusedRowId)
        {
            // Virtual so derived presenters can change how the assignment is removed.
            accessZoneProxyService.RemoveAssignedAccessZoneFunctionKey(accessZone, focusedRowId);
        }

        /// <summary>
        /// Show modal view for adding current object
        /// </summary>
        /// <returns>Result of running view</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // Reports Ok without showing a dialog; keys are assigned from the parent list node
            // instead.
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Add child tree-node and select it
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneProxyService = serverProxy.GetService<IAccessZoneProxyService>();
            try
            {
                //add default query result (only one record inserted without any spelling management)
                var accessZoneFunctionKey = accessZoneProxyService.GetAccessZoneFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = GetNodeCaption(accessZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessZoneFunctionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneFunctionKeyTreeNodeView),
                    ParentIdentity = accessZoneFunctionKey.AccessZoneID,
                    Entity = accessZoneFunctionKey.FunctionKey
                };

                // NodeData must be filled before the base call, which adds and selects the node
                // from it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception lastError)
            {
                LastException = lastError;
            }
        }

        /// <summary>
        /// Show modal accept node deletion message dialog and get result
        /// </summary>
        /// <returns>Accept deletion message dialog result</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoaderService = Services.GetService<IViewLoader>();
            // Only an explicit confirmation yields Yes; closing the dialog in any other way counts
            // as No.
            if (viewLoaderService.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessZoneFunctionKeyConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }


        /// <summary>
        /// Show modal EditView for editing current node
        /// </summary>
        /// <returns>Result of running view</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var currentAccessZoneFunctionKeyId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The id is passed both as run parameters text and in EditViewParameters below.
            var accessZoneFunctionKeyEditViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneFunctionKeyEditViewPresenter>(currentAccessZoneFunctionKeyId.ToString());
            accessZoneFunctionKeyEditViewPresenter.ShowDialog(
                EditDialogResultCallback,
                new EditViewParameters
                {
                    Id = currentAccessZoneFunctionKeyId
                });

            // The callback sets _modalEditingViewResult while the dialog runs; only on Ok is the
            // row marked as updated.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = currentAccessZoneFunctionKeyId;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Modal result for running edit-view processing handler
        /// </summary>
        /// <param name="result">View result</param>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Show document result
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Query child tree-node objects list from datasource (current object related)
        /// </summary>
        /// <returns>Related child node data fill result</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // A single assigned key has no children, so this always reports Ok with no child
                // data set.
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception lastError)
            {
                LastException = lastError;
                return GetDataFromDatasourceResult.FatalError;
            }
        }

        /// <summary>
        /// Get view-specific used node images array for image-list generation
        /// </summary>
        /// <returns>Used image array</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessZoneFunctionKeyTreeNodeViewPresenter Members

        /// <summary>
        /// Get current view by specific type
        /// </summary>
        public new IAccessZoneFunctionKeyTreeNodeView View
        {
            get { return (IAccessZoneFunctionKeyTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Get current node data
        /// </summary>
        /// <returns>Current node data</returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes from the datasource first so the returned NodeData is current; a NotFound
            // or failed refresh leaves the previous NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Get current preseneter related SystemCode of object
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1030; }
        }

        #endregion
    }
}
