/*
 * Tree-node presenter for one directory service virtual terminal. It loads the record for the
 * view's node id through the IServerProxy's IDirectoryServiceVirtualTerminalProxyService and
 * builds the node's TreeNodeData. It handles add, edit, delete and document commands by opening
 * dialogs or views through IViewPresenterManager. The entity loaded by GetNodeDataFromDatasource
 * stays in a field that the editable and deletable checks read, so both checks give false until a
 * load finds a record. Failures inside the data calls are caught into LastException and returned
 * as result values or only recorded. Dialog outcomes arrive through callbacks that write fields,
 * which are read after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.ImageService;
using Dratara.Application.Services.ImageService.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DirectoryServiceVirtualTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IDirectoryServiceVirtualTerminalTreeNodeView>,
        IDirectoryServiceVirtualTerminalTreeNodeViewPresenter, IDirectoryServiceVirtualTerminalTreeNodeViewEvents
    {
        #region Private constants

        /// <summary>
        /// Links the image registered in the constructor to the ImageKey set on every TreeNodeData
        /// built here.
        /// </summary>
        private const string DIRECTORY_SERVICE_TERMINAL_IMAGE_KEY = "direcotry_service_terminal";
        #endregion
        
        #region Private fields

        /// <summary>
        /// Built once in the constructor with a single image and returned unchanged by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by the dialog callbacks and read right after ShowDialog, so each one keeps
        /// its last value across calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Set on each GetNodeDataFromDatasource call that reaches the proxy. It becomes null when
        /// no record exists for the node id and is left unchanged if GetById throws.
        /// </summary>
        private DirectoryServiceVirtualTerminal _directoryServiceVirtualTerminal;
        #endregion

        #region Constructors

        public DirectoryServiceVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The code 2135 is the same value that SystemObjectCode returns.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2135),
                    Key = DIRECTORY_SERVICE_TERMINAL_IMAGE_KEY}
            };
        }

        #endregion

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var presenterDataService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                _directoryServiceVirtualTerminal = presenterDataService.GetById(nodeId);
                // A missing record returns NodeDataNotExists and leaves NodeData as it was.
                if (_directoryServiceVirtualTerminal == null)
                    return GetDataFromDatasourceResult.NodeDataNotExists;

                // The caption is Name prefixed with the ID through PrefixWith. ChildNodesCount is
                // fixed at 0, which matches GetChildNodesDataFromDatasource returning no children.
                NodeData = new TreeNodeData
                { 
                    Caption = _directoryServiceVirtualTerminal.Name.PrefixWith(_directoryServiceVirtualTerminal.ID), 
                    ChildNodesCount = 0, 
                    Id = _directoryServiceVirtualTerminal.ID,
                    ImageKey = DIRECTORY_SERVICE_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IDirectoryServiceVirtualTerminalTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.GetDataException;
            }
        }

        /// <summary>
        /// Requires a loaded record in addition to the base rule.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            return _directoryServiceVirtualTerminal != null && base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Does not defer to the base class. Beyond the loaded record, it needs a current operator
        /// with read-write access to the node.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_directoryServiceVirtualTerminal == null)
                return false;
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Fetches the record again by node id instead of using the cached field, so it deletes
        /// against the server's current data. The record is stamped with the current operator as
        /// updater before Delete is called with false as the third argument.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var directoryServiceVirtualTerminalProxy = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                var directoryServiceVirtualTerminal = directoryServiceVirtualTerminalProxy.GetById(id);
                if (directoryServiceVirtualTerminal == null)
                    return DeleteSelectedRowDataFromDatasourceResult.DeletedRowDataNotExists;
                directoryServiceVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                directoryServiceVirtualTerminalProxy.Delete(directoryServiceVirtualTerminal, DeleteWithAutoUnlink, false);
                // Set only after Delete returns without throwing.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyExceptionThrown;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionExceptionThrown;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsExceptionThrown;

            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteDataException;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, except that Delete gets true as its third
        /// argument and every exception becomes DeleteDataException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var directoryServiceVirtualTerminalProxy = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                var directoryServiceVirtualTerminal = directoryServiceVirtualTerminalProxy.GetById(id);
                if (directoryServiceVirtualTerminal == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeletedRowDataNotExists;
                directoryServiceVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                directoryServiceVirtualTerminalProxy.Delete(directoryServiceVirtualTerminal, DeleteWithAutoUnlink, true);

                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeleteDataException;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public void ShowAddingVirtualControllerFunctionKeyError()
        {
            // Builds the same text as LogAddingVirtualControllerFunctionKeyError from
            // AddingErrorText and LastException. This one shows it in the parent tree view, while
            // the other writes it to the log.
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        public void LogAddingVirtualControllerFunctionKeyError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AddingErrorText, LastException);
            Logger.Error(errorText);
        }

        public void ChangeFocusedNodeToLastAddedVirtualControllerFunctionKey()
        {
            // Asks the parent tree view to focus the node that has the given type and
            // LastAddedRowId.
            View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(CredentialAuthenticationFactor), LastAddedRowId);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add presenter is created with null run parameters, and ShowDialog gets null for
            // both of its other arguments.
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
            // The field holds whatever AddDialogResultCallback last stored. LastAddedRowId changes
            // only on RecordSaveSuccess.
            if (_modalAddingViewResult == AddViewDialogResult.RecordSaveSuccess)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the newly added record by LastAddedRowId. base.AddChildNodeAndSelectIt is reached
        /// only if building NodeData succeeds. Any failure is recorded in LastException and nothing
        /// is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();

            try
            {
                var directoryServiceVirtualTerminal = dataService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = directoryServiceVirtualTerminal.Name.PrefixWith(directoryServiceVirtualTerminal.ID),
                    ChildNodesCount = directoryServiceVirtualTerminal.FunctionKeys.ToNonNullableCollection().Count,
                    Id = directoryServiceVirtualTerminal.ID,
                    ImageKey = DIRECTORY_SERVICE_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IDirectoryServiceVirtualTerminalTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            var acceptResult =  viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.DirectoryServiceVirtualTerminalDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation);

            // Converts the boolean confirmation into AcceptYes or AcceptNo.
            return acceptResult ? AcceptQueryMessageDialogResult.AcceptYes : AcceptQueryMessageDialogResult.AcceptNo;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The edit presenter is keyed by the id string and also receives the same id in
            // EditViewParameters.
            var editViewPresenter = viewPresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalEditViewPresenter>(id.ToString());
            var viewParameters = new EditViewParameters
            {
                Id = id
            };

            editViewPresenter.ShowDialog(EditDialogResultCallback, viewParameters, null);
            // LastUpdatedRowId is set only when the dialog reports RecordSaveSuccess.
            if (_modalEditingViewResult == EditViewDialogResult.RecordSaveSuccess)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var presenterDataService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            try
            {
                var nodeId = (int)View.GetNodeId();
                var directoryServiceVirtualTerminal = presenterDataService.GetById(nodeId);
                // Reuses an existing master-details presenter registered under the node id string
                // and creates one only if none exists, so repeated opens for the same node share a
                // presenter.
                var masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter>(nodeId.ToString()) ??
                                      viewPresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter>(nodeId.ToString());
                var viewParameters = new MasterDetailsViewParameters()
                {
                    ParametersType = MasterDetailsViewParametersType.WithId,
                    Id = nodeId,
                    Caption = directoryServiceVirtualTerminal.Name
                };

                masterDetailsViewPresenter.ShowView(ShowMode.Modal, viewParameters, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Always succeeds with an empty array, because this node has no child nodes.
            ChildNodesData = new List<TreeNodeData>().ToArray();
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Hides the base View with the typed view interface by casting on get. The setter stores
        /// the value in the base property.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalTreeNodeView View
        {
            get{ return (IDirectoryServiceVirtualTerminalTreeNodeView)base.View; }
            set{ base.View = value; }
        }

        public override short SystemObjectCode
        {
            // The same code the constructor uses to fetch the node image.
            get { return 2135; }
        }
    }
}
