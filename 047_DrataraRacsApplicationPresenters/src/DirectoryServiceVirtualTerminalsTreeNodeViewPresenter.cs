/*
 * Drives a navigation-tree folder node that lists the directory service virtual terminals of one
 * controller, whose id is the node id read from the view. GetNodeDataFromDatasource builds the
 * folder node itself, and GetChildNodesDataFromDatasource builds one leaf per terminal. The add,
 * delete and document-view overrides open dialogs or views and record LastAddedRowId,
 * LastDeletedRowId or LastException. Data-source methods catch their exceptions, store them in
 * LastException and return a result value instead of throwing. A new terminal reaches the tree
 * either through the add dialog or through an Update notification, and both paths end in
 * AddChildNodeAndSelectIt.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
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
using Dratara.Domain.Common.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class DirectoryServiceVirtualTerminalsTreeNodeViewPresenter: TreeNodeViewPresenter<IDirectoryServiceVirtualTerminalsTreeNodeView>, IDirectoryServiceVirtualTerminalsTreeNodeViewPresenter, IDirectoryServiceVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Shared by the folder node and every child node, and registered with the image built in
        /// the constructor, so both kinds of node show the same picture.
        /// </summary>
        private const string DIRECTORY_SERVICE_TERMINAL_FOLDER_IMAGE_KEY = "direcotry_service_terminal";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages hands back this same array on every
        /// call.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and not reset between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;


        public DirectoryServiceVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                        (short)Racs.Domain.MainModule.Entities.SystemObjectCode.DirectoryServiceVirtualTerminal),
                    Key = DIRECTORY_SERVICE_TERMINAL_FOLDER_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// The node id serves as the master (controller) id; only the terminal count is fetched,
        /// not the terminals themselves.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDirectoryServiceVirtualTerminalProxyService directoryServiceVirtualTerminalService = 
                serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();

            try
            {
                int masterId = (int)View.GetNodeId();

                // If Count throws, NodeData is left as it was and the catch reports Failure.
                int itemsCount = directoryServiceVirtualTerminalService.Count(masterId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = SystemObjectNames.DirectoryServiceVirtualTerminalPlural,
                    ChildNodesCount = itemsCount,
                    Id = masterId,
                    ImageKey = DIRECTORY_SERVICE_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IDirectoryServiceVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// The node id is passed to the add dialog so that the new terminal is created under this
        /// folder's controller.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int controllerId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IDirectoryServiceVirtualTerminalAddViewPresenter addVirtualControllerPresenter =
                viewPresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalAddViewPresenter>();

            // The result is read from the field right after ShowDialog returns, so it reflects
            // this dialog only if ShowDialog invokes the callback before returning.
            addVirtualControllerPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters {Id = controllerId});

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // LastAddedRowId is taken from the dialog only on Ok; AddChildNodeAndSelectIt
                // later reads it to build the new child node.
                LastAddedRowId = addVirtualControllerPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Maps the yes/no answer of the confirmation box onto the dialog result enum.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ?
                AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Editing is not offered for this node, so a fixed Cancel is returned.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Cancel;
        }

        /// <summary>
        /// Returns a fixed Exit result instead of showing a concurrency dialog.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Exit;
        }

        /// <summary>
        /// Loads the entity by node id, stamps the current operator as UpdatedBy and deletes it.
        /// Each exception type maps to its own result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // Shown inside the try, so the finally closes it on every path, including the
                // NotFound early return and any exception.
                viewLoader.ShowWaitDialog(null,
                    StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle);

                int controllerId = (int)View.GetNodeId();

                VirtualController item = virtualControllerService.GetById(controllerId);
                if (item == null) return DeleteSelectedRowDataFromDatasourceResult.NotFound;

                // Set before Delete so that the deletion carries the id of the operator who
                // performed it.
                item.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                virtualControllerService.Delete(item, DeleteWithAutoUnlink);

                LastDeletedRowId = controllerId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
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
                return DeleteSelectedRowDataFromDatasourceResult.Failure;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but passes true as the third Delete argument
        /// and collapses every exception into Failure.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null,
                    StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle);

                int controllerId = (int)View.GetNodeId();

                VirtualController item = virtualControllerService.GetById(controllerId);
                if (item == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;

                item.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                virtualControllerService.Delete(item, DeleteWithAutoUnlink, true);

                LastDeletedRowId = controllerId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failure;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the row in LastAddedRowId as a leaf (zero children) with the
        /// single-terminal view type, then lets the base method add it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDirectoryServiceVirtualTerminalProxyService directoryServiceVirtualTerminalService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();

            try
            {
                // If no item is returned, reading Name throws; the catch stores the exception, and
                // the base method is skipped.
                DirectoryServiceVirtualTerminal addedInstance = directoryServiceVirtualTerminalService.GetListItemById(LastAddedRowId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = addedInstance.Name.PrefixWith(addedInstance.ID),
                    ChildNodesCount = 0,
                    Id = addedInstance.ID,
                    ImageKey = DIRECTORY_SERVICE_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IDirectoryServiceVirtualTerminalTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>A terminal added elsewhere (its list) to this folder's controller is added under it, as the folder adds its own.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Reacts only to Added events. When the terminal is missing, ?. yields null and the
            // comparison with the node id is false, so nothing is added. Terminals of other
            // controllers are skipped the same way.
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added
                && Services.GetService<IServerProxy>().GetService<IDirectoryServiceVirtualTerminalProxyService>().GetById(key)?.VirtualControllerID == (int)View.GetNodeId())
            {
                // Reuses the same path as the add dialog by planting the key where
                // AddChildNodeAndSelectIt reads it.
                LastAddedRowId = key;
                AddChildNodeAndSelectIt();
            }
        }

        public override void ShowDocumentView()
        {
            int controllerId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The same key, built from controllerId, is used for lookup and for creation, so
            // repeated calls reuse the presenter already registered for this controller rather
            // than creating another.
            IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter directoryServiceVirtualTerminalsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter>(
                    "{0}_DirectoryServiceVirtualTerminals".FormatWith(controllerId)) ?? viewPresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalMasterDetailsViewPresenter>(
                    "{0}_DirectoryServiceVirtualTerminals".FormatWith(controllerId));

            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.DirectoryServiceVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.MasterData,
                Id = controllerId
            };

            directoryServiceVirtualTerminalsViewPresenter.ShowView(ShowMode.ViewFocus, viewParameters);
        }

        /// <summary>
        /// Produces one leaf TreeNodeData per terminal of the controller, all with zero children
        /// and the shared image key.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            int zbioryId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IDirectoryServiceVirtualTerminalProxyService directoryServiceVirtualTerminalService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();

            try
            {
                var directoryServiceVirtualTerminals =
                    directoryServiceVirtualTerminalService.GetByControllerId(zbioryId).ToList();

                ChildNodesData = directoryServiceVirtualTerminals.ConvertAll(
                    directoryServiceVirtualTerminal => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                    {
                        Caption = directoryServiceVirtualTerminal.Name.PrefixWith(directoryServiceVirtualTerminal.ID),
                        ChildNodesCount = 0,
                        Id = directoryServiceVirtualTerminal.ID,
                        ImageKey = DIRECTORY_SERVICE_TERMINAL_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IDirectoryServiceVirtualTerminalTreeNodeView)
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Queries the server's system parameters on every read; children are sorted by caption
        /// only when the configured field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        public override short SystemObjectCode
        {
            get { return (short)Racs.Domain.MainModule.Entities.SystemObjectCode.DirectoryServiceVirtualTerminal; }
        }

        /// <summary>
        /// Hides the base View with a typed one. The getter casts, so a base view of another type
        /// throws InvalidCastException when read here.
        /// </summary>
        public new IDirectoryServiceVirtualTerminalsTreeNodeView View
        {
            get { return (IDirectoryServiceVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }
    }
}
