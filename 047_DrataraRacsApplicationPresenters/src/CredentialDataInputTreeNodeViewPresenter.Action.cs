/*
 * Implements the data and dialog actions of the credential data input tree node. It loads the
 * node's caption, image, parent and colour from the proxy service, and deletes the node's entity
 * in two variants. It opens modal add and edit dialogs, whose results come back through callbacks
 * into private fields, and it opens a docked master-details view. Each datasource method resolves
 * ICredentialDataInputProxyService through IServerProxy on every call and reads the id from the
 * view. Each one turns exceptions into a result code or swallows them, keeping the exception in
 * LastException. The add dialog sets LastAddedRowId, which AddChildNodeAndSelectIt then reads to
 * build the new child node.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{

    public partial class CredentialDataInputTreeNodeViewPresenter
    {
        #region Entity base implementations

        /// <summary>
        /// Links NodeData.ImageKey to the image that the constructor registers in _usedNodeImages
        /// under the same key, so both must stay equal.
        /// </summary>
        private const string CREDENTIAL_DATA_INPUT_IMAGE_KEY = "credential_data_input";

        /// <summary>
        /// Rebuilds NodeData from the list item with the view's node id, returning
        /// DatasourceItemDoesNotExist when the service returns null and ExceptionOccurred on any
        /// exception.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // The node id from the view is cast to int because the proxy service looks items
                // up by int.
                var id = (int)View.GetNodeId();

                var credentialDataInput = credentialDataInputService.GetListItemById(id);

                if (credentialDataInput != null)
                {
                    // ParentIdentity falls back to 0 when AccessControllerID is null, and the back
                    // colour is only used when DeviceObjectID has no value.
                    this.NodeData = new TreeNodeData
                    {
                        Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                        ChildNodesCount = credentialDataInput.ChildrenCount,
                        Id = credentialDataInput.ID,
                        ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                        ViewType = typeof(ICredentialDataInputTreeNodeView),
                        ParentIdentity = credentialDataInput.AccessControllerID ?? 0,
                        Entity = credentialDataInput,
                        UseBackColor = !credentialDataInput.DeviceObjectID.HasValue,
                        BackColor = RacsSystemColors.GetFor(MiscColors.BackColorForAssociatedSchemeObject)
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.DatasourceItemDoesNotExist;
                }
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller, which only sees the result code.
                LastException = ex;
                return GetDataFromDatasourceResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Loads the full entity by id, stamps the current operator as updater and deletes it,
        /// mapping each known delete failure to its own result code before the general catch.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                var id = View.GetNodeId();

                var credentialDataInput = credentialDataInputService.GetById((int)id);

                if (credentialDataInput != null)
                {
                    // UpdatedBy is set before Delete so the delete carries the operator who
                    // performed it.
                    credentialDataInput.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The last argument is false here, while the variant that skips concurrency
                    // handling passes true.
                    credentialDataInputService.Delete(credentialDataInput, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is only set after Delete returns without throwing.
                    LastDeletedRowId = (int)id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceResult.DatasourceItemDoesNotExist;
                }
            }
            catch (OptimisticConcurrencyException ex)
            {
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
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true to Delete and
        /// maps every exception, concurrency ones included, to ExceptionOccurred.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                var id = View.GetNodeId();

                var credentialDataInput = credentialDataInputService.GetById((int)id);

                if (credentialDataInput != null)
                {
                    credentialDataInput.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    credentialDataInputService.Delete(credentialDataInput, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = (int)id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                {
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DatasourceItemDoesNotExist;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ExceptionOccurred;
            }
        }

        /// <summary>
        /// Creates a fresh add presenter and shows it, then reads the result that
        /// AddDialogResultCallback stored in _modalAddingViewResult.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            var credentialDataInputAddViewPresenter = viewPresenterManager.CreatePresenterInstance<ICredentialDataInputAddViewPresenter>(null);

            credentialDataInputAddViewPresenter.ShowDialog(AddDialogResultCallback, null);

            // LastAddedRowId changes only on Success, so AddChildNodeAndSelectIt keeps the
            // previous id after a cancelled or failed add.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = credentialDataInputAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Written only by AddDialogResultCallback and never reset, so a dialog that never calls
        /// back leaves the previous call's value in place.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// The callback's object argument is cast straight to AddViewDialogResult, so any other
        /// type throws InvalidCastException.
        /// </summary>
        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the row that ShowModalAddingView just added, then lets the base
        /// class insert and select the node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // The item is not null-checked, so a missing row throws inside the try and ends up
                // only in LastException, without adding a node.
                var credentialDataInput = credentialDataInputService.GetListItemById(LastAddedRowId);
                // ChildNodesCount is fixed at 0 for a new node, and no back colour is set, unlike
                // GetNodeDataFromDatasource.
                this.NodeData = new TreeNodeData
                {
                    Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                    ChildNodesCount = 0,
                    Id = credentialDataInput.ID,
                    ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                    ViewType = typeof(ICredentialDataInputTreeNodeView),
                    ParentIdentity = credentialDataInput.AccessControllerID ?? 0,
                    Entity = credentialDataInput
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Maps the yes or no answer of the confirmation box to Accepted or Rejected.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = this.Services.GetService<IViewLoader>();

            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CredentialDataInputDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Accepted;
            }
            else
            {
                return AcceptQueryMessageDialogResult.Rejected;
            }
        }

        /// <summary>
        /// Opens the edit dialog for the node's id, with the presenter keyed by the id string, and
        /// sets LastUpdatedRowId only when the dialog reports Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            var credentialDataInputEditViewPresenter = viewPresenterManager.CreatePresenterInstance<ICredentialDataInputEditViewPresenter>(id.ToString());

            var viewParameters = new EditViewParameters
            {
                Id = id
            };

            // _modalEditingViewResult is read right after this call and holds whatever
            // EditDialogResultCallback last stored.
            credentialDataInputEditViewPresenter.ShowDialog(EditDialogResultCallback, viewParameters);

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                this.LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        EditViewDialogResult _modalEditingViewResult;

        void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Reuses the master-details presenter already registered under the node id's string, or
        /// creates one, and docks it with the item's name as caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // This lookup runs before the try, so exceptions from the presenter manager are not
            // caught here.
            var selectedNodePresenter = viewPresenterManager.GetPresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>(id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>(id.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // A missing item gives null here, and reading its Name then throws, which is
                // caught and kept in LastException, so no view is shown.
                var credentialDataInput = credentialDataInputService.GetListItemById(id);

                var masterDetailsViewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.Id,
                    Id = id,
                    Caption = credentialDataInput.Name
                };

                selectedNodePresenter.ShowView(ShowMode.Docking, masterDetailsViewParameters);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        #endregion

        #region ITreeNodeViewPresenter members

        /// <summary>
        /// Reports Success without loading anything, so this node fetches no child nodes itself.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        #endregion

        #region Node UI commands

        /// <summary>
        /// The CredentialDataInput enum value cast to short, the same code the constructor uses to
        /// fetch the node image.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return (short)ReferenceObjects.CredentialDataInput;
            }
        }

        /// <summary>
        /// Returns the array built once in the constructor, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion
    }
}
