/*
 * Presents a POS virtual controller as a tree node. Its node data is fixed, and its two child
 * folders are POS terminals and device resources, each counted from server proxy services.
 * Deletion looks the controller up by the node's id and stamps the current operator as the
 * updater. It then deletes through the proxy and records the deleted id or the caught exception
 * for the state machine. Add, edit and concurrency dialogs return fixed results without showing a
 * view, so those steps pass straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Images.Rasters.Constants;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PosVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IPosVirtualControllerTreeNodeView>, IPosVirtualControllerTreeNodeViewPresenter, IPosVirtualControllerTreeNodeViewEvents
    {
        private const string POS_VIRTUAL_CONTROLLER_IMAGE_KEY = "pos_virtual_controller";
        private const string POS_TERMINAL_IMAGE_KEY = "pos_terminal";

        protected const string DEVICES_FOLDER_IMAGE_KEY = "hardware_resources";
        protected const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";

        /// <summary>
        /// Built once in the constructor and returned by GetUsedNodeImages. The keys here are the
        /// ones the ImageKey values of node data refer to.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

        public PosVirtualControllerTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    // The controller and terminal keys both use the same virtual controller
                    // raster. The two device-folder keys differ only in layout, normal versus
                    // conflicted.
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.VirtualController),
                    Key = POS_VIRTUAL_CONTROLLER_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.VirtualController),
                    Key = POS_TERMINAL_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, SystemObjectLayout.RoundColorLayout),
                    Key = DEVICES_FOLDER_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, SystemObjectLayout.RoundColorConflictedLayout),
                    Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY
                },
            };
        }

        #region ITreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // No datasource is read; only the id comes from the view, and every other field is
            // constant.
            var id = View.GetNodeId();

            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.PosVirtualController,
                ChildNodesCount = 2,
                Id = id,
                ImageKey = POS_VIRTUAL_CONTROLLER_IMAGE_KEY,
                ViewType = typeof (IPosVirtualControllerTreeNodeView)
            };

            return GetDataFromDatasourceResult.Ok;
        }


        public override bool IsSelectedAddAbleNode()
        {
            // The node is always reported as accepting additions.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Returns Ok without opening a view, so the adding flow continues as if confirmed.
            return AddViewDialogResult.Ok;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Only this dialog is actually shown; Yes maps to a true confirmation and No to
            // anything else.
            return viewLoader.QueryConfirmation(
                DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? 
                AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Ok;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Always Close, so no concurrency view is shown.
            return OptimisticConcurrencyViewDialogResult.Close;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy racsServerProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = racsServerProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The dialog is opened inside the try so the finally block closes it on every
                // exit, including the early ObjectNotFound return and every caught exception.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int virtualControllerId = (View as IBaseTreeNodeView).GetNodeId();

                VirtualController virtualController = virtualControllerProxyService.GetById(virtualControllerId);
                
                // The controller may be gone already; no delete is attempted and the caller is
                // told ObjectNotFound.
                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;

                // Stamped on the fetched entity just before it is passed to Delete.
                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // With deleteWithoutHandlingConcurrency false, a concurrent change surfaces as
                // OptimisticConcurrencyException, mapped below to ConcurrencyException.
                virtualControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink, deleteWithoutHandlingConcurrency: false);

                // Set only after Delete returns, so a failed delete leaves the previous value in
                // place.
                LastDeletedRowId = virtualControllerId;

                return DeleteSelectedRowDataFromDatasourceResult.Ok;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                // UnlinkRelatedObjectsException maps to Hierarchical, meaning related objects
                // blocked the delete.
                return DeleteSelectedRowDataFromDatasourceResult.Hierarchical;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same lookup, stamping and id recording as DeleteNodeDataFromDatasource, but Delete is
        /// asked to skip concurrency handling. Every failure collapses to a single Exception result
        /// with the exception kept in LastException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy racsServerProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = racsServerProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int virtualControllerId = (View as IBaseTreeNodeView).GetNodeId();

                VirtualController virtualController = virtualControllerProxyService.GetById(virtualControllerId);

                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;

                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                virtualControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink, deleteWithoutHandlingConcurrency: true);

                LastDeletedRowId = virtualControllerId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Exception;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Deliberately empty: this node adds no child and selects nothing.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Deliberately empty: selecting this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy racsServerProxy = Services.GetService<IServerProxy>();
            List<TreeNodeData> childNodes = new List<TreeNodeData>();
            int virtualControllerId = (View as IBaseTreeNodeView).GetNodeId();
            try
            {
                // When view permission is not Enabled, no child is built and ChildNodesData
                // becomes an empty array, yet the result is still Ok.
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.VirtualController, CommandCodes.ViewPermission) == CommandState.Enabled)
                {
                    IList<PosTerminal> posTerminals = racsServerProxy.GetService<IPosTerminalProxyService>().GetByControllerId(virtualControllerId);

                    // Both folders carry the controller's id as their Id. The ViewType decides
                    // which folder view loads them, and ChildNodesCount is the number of items the
                    // service returned.
                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.PosTerminalPlural,
                        ChildNodesCount = posTerminals.Count,
                        Id = virtualControllerId,
                        ImageKey = POS_TERMINAL_IMAGE_KEY,
                        ViewType = typeof(IRootPosTerminalsTreeNodeView),
                        ParentIdentity = 0
                    });


                    IDeviceService deviceService = racsServerProxy.GetService<IDeviceService>();
                    // Example: if the physical resources are not synchronized, this is false and
                    // the folder shows the conflict image key.
                    bool virtualControllerResourcesAreSynchronized =
                        deviceService.AreVirtualControllerPhysicalResourcesSynchronized(virtualControllerId);
                    IList<Device>
                        devices = deviceService.GetByVirtualControllerId(virtualControllerId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
                        ChildNodesCount = devices.Count,
                        Id = virtualControllerId,
                        ImageKey = virtualControllerResourcesAreSynchronized ? DEVICES_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
                        ViewType = typeof (IRootVirtualControllerRacsNetDevicesTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // Replaced as a whole only on success; when an exception is caught, the previous
                // ChildNodesData is left untouched.
                ChildNodesData = childNodes.ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                // Any exception from the permission check or the proxy services is stored, not
                // rethrown, and reported as Exception.
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IPosVirtualControllerTreeNodeViewPresenter Members

        public IPosVirtualControllerTreeNodeView View
        {
            // The cast narrows the base View to this node's view type; the setter stores the value
            // in the base unchanged.
            get { return (IPosVirtualControllerTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Goes through the state machine's current state, then returns whatever NodeData holds
            // afterwards.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Calls the data method directly, bypassing the state machine. Its result is ignored
            // because it always sets NodeData and returns Ok.
            GetNodeDataFromDatasource();

            return NodeData;
        }
        #endregion


        #region ISystemObject

        public override short SystemObjectCode
        {
            // The same code is used for the permission check on child nodes.
            get { return SystemObjectCodes.VirtualController; }
        } 
        #endregion
    }
}
