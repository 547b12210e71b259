/*
 * Presents a virtual controller as a node in a tree view and supplies the data for it and for the
 * folders beneath it. The node's own data is built from the view's node id with no server call.
 * Child folders are read through server proxy services, one folder for each permission the
 * operator has, and each folder carries a count of its items. Deletion fetches the controller by
 * id, stamps the operator and deletes it through a proxy service behind a wait dialog, turning
 * each exception into a result code and keeping it in LastException. The other modal hooks return
 * fixed results without showing a view, except the delete confirmation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.ObservableQuery;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common.View;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class KoneGroupControllerVirtualControllerTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneGroupControllerVirtualControllerTreeNodeView>,
        IKoneACIVirtualControllerTreeNodeViewPresenter, IKoneGroupControllerVirtualControllerTreeNodeViewEvents
    {        
        private const string KONE_ACI_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";        
        private const string KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY = "kone_group_controller_group";
        private const string KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY = "kone_group_controller_dop";
        private const string KONE_TURNSTILE_DISPLAY_IMAGE_KEY = "kone_turnstile_display";
        private const string FLOORS_IMAGE_KEY = "elevator_floor";
        protected const string DEVICES_FOLDER_IMAGE_KEY = "hardware_resources";
        protected const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";

        #region Constructors

        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages returns this same array every time.
        /// Each key matches an ImageKey value set on node data in this class.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;


        public KoneGroupControllerVirtualControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The first image comes from an SVG and is turned into a bitmap with ToBitmap. The
            // others are raster images, and the two device-folder entries share one number that
            // differs only by the second argument, 1 or 2.
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = GetSystemImageService().GetSvgSystemObjectImage(2184).ToBitmap(), Key = KONE_ACI_VIRTUAL_CONTROLLER_IMAGE_KEY},                
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(1089), Key = FLOORS_IMAGE_KEY},
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(2151), Key = KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY},
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(2152), Key = KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY},
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(1054, 1), Key = DEVICES_FOLDER_IMAGE_KEY},
                new TreeNodeImage {Image = GetSystemImageService().GetRasterSystemObjectImage(1054, 2), Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY}              
            };
        }
        #endregion

        #region EditingView

        /// <summary>
        /// Builds NodeData from the view's node id alone, with a fixed caption and image. It
        /// returns Success unless an exception escapes, such as the int cast failing.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {            
            var currentId = (int) View.GetNodeId();
            NodeData = new TreeNodeData
                             {
                                 Caption = SystemObjectNames.KoneACIVirtualController,                                 
                                 ChildNodesCount = 4,
                                 Id = currentId,
                                 ImageKey = KONE_ACI_VIRTUAL_CONTROLLER_IMAGE_KEY,
                                 ViewType = typeof (IKoneGroupControllerVirtualControllerTreeNodeView)
                             };

            return GetDataFromDatasourceResult.Success;            
        }

        public override bool IsSelectedAddAbleNode()
        {            
            // Always true, so this node counts as able to take added children whatever its state.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // No adding view is shown, and Success is reported at once.
            return AddViewDialogResult.Success;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // The deletion flow goes ahead only when the operator confirms this message box. Any
            // other answer returns Declined.
            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Accepted
                : AcceptQueryMessageDialogResult.Declined;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // Like adding, editing shows nothing and reports Success at once.
            return EditViewDialogResult.Success;
        }


        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No concurrency dialog is shown, and Cancel is always returned.
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        /// <summary>
        /// Deletes the controller behind this node and reports the outcome as a result code rather
        /// than throwing. The exception, if any, is kept in LastException for the caller.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            
            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                // The wait dialog opens before the lookup. The finally block closes it on every
                // path, including the early return for a missing controller.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int currentId = (int) View.GetNodeId();
                VirtualController virtualController = virtualControllerProxyService.GetById(currentId);
                // A controller removed elsewhere yields WarningObjectIsNotExists rather than an
                // error.
                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceResult.WarningObjectIsNotExists;

                // The operator id is set on the fetched entity before Delete, so the entity passed
                // to Delete carries it.
                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                // The base class supplies the auto-unlink flag. This call passes false as the
                // third argument, where the variant without concurrency handling passes true.
                virtualControllerProxyService.Delete(virtualController, base.DeleteWithAutoUnlink, false);

                // Set only after Delete returns without throwing, so a failed delete leaves the
                // previous value.
                LastDeletedRowId = currentId;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException oex)
            {
                // The catch blocks run from the most specific type to Exception, which must stay
                // last. Each one stores the exception and maps it to its own result code.
                LastException = oex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException dbex)
            {
                LastException = dbex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException ulex)
            {
                LastException = ulex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.SystemException;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true as Delete's third
        /// argument. Every exception, whatever its type, is reported as SystemException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                int currentId = (int)View.GetNodeId();
                VirtualController virtualController = virtualControllerProxyService.GetById(currentId);
                // A missing controller gives the plain Warning value of this result type.
                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Warning;

                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerProxyService.Delete(virtualController, base.DeleteWithAutoUnlink, true);

                LastDeletedRowId = currentId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }           
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.SystemException;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        #endregion                

        #region TreeView Node

        /// <summary>
        /// Left empty, so no child node is added or selected from this node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {            
        }

        #endregion TreeView Node

        #region Data View

        /// <summary>
        /// Left empty, so selecting this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {

        }

        #endregion

        #region TreeNodeView

        /// <summary>
        /// Источник даных дочерних нодов от базы данных
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The proxy services are resolved before the try block, so a failure here throws to
            // the caller instead of becoming a SystemException result.
            var serverProxy = Services.GetService<IServerProxy>();
            IFloorProxyService floorProxyService = serverProxy.GetService<IFloorProxyService>();
            IKoneGroupControllerGroupProxyService koneGroupControllerGroupProxyService = serverProxy.GetService<IKoneGroupControllerGroupProxyService>();
            IKoneGroupControllerDopProxyService koneGroupControllerDopProxyService = serverProxy.GetService<IKoneGroupControllerDopProxyService>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayProxyService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();
            IDeviceService deviceService = serverProxy.GetService<IDeviceService>();


            var childNodeList = new List<TreeNodeData>();

            // Every folder takes this controller's id as its own Id. The folder views then tell
            // the folders apart by their ViewType.
            int currentId = (int)View.GetNodeId();
            try
            {
                // Each folder is added only when the permission check returns Enabled. Folders
                // appear in a fixed order: groups, DOPs, turnstile displays, floors.
                if (CommandPermissionCache.Instance.HasPermission(2151, 2) == CommandState.Enabled)
                {
                    // The count is the size of the whole fetched list. For example, a controller
                    // with three groups gives a folder whose ChildNodesCount is 3.
                    int count = koneGroupControllerGroupProxyService.GetByControllerId(currentId).Count;
                    childNodeList.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.KoneGroupControllerGroupPlural,
                        ChildNodesCount = count,
                        Id = currentId,
                        ImageKey = KONE_GROUP_CONTROLLER_GROUPS_IMAGE_KEY,
                        ViewType = typeof(IRootKoneGroupControllerGroupTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2152, 2) == CommandState.Enabled)
                {
                    int count = koneGroupControllerDopProxyService.GetByControllerId(currentId).Count;
                    childNodeList.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.KoneGroupControllerDopPlural,
                        ChildNodesCount = count,
                        Id = currentId,
                        ImageKey = KONE_GROUP_CONTROLLER_DOPS_IMAGE_KEY,
                        ViewType = typeof(IRootKoneGroupControllerDopTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2183, 2) == CommandState.Enabled)
                {
                    int count = koneTurnstileDisplayProxyService.GetByControllerId(currentId).Count;
                    childNodeList.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.KoneTurnstileDisplayPlural,
                        ChildNodesCount = count,
                        Id = currentId,
                        ImageKey = KONE_TURNSTILE_DISPLAY_IMAGE_KEY,
                        ViewType = typeof(IRootKoneTurnstileDisplayTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (CommandPermissionCache.Instance.HasPermission(2120, 2) == CommandState.Enabled)
                {
                    // Floors are fetched through a call on the virtual-controller id, unlike the
                    // three GetByControllerId calls above.
                    int count = floorProxyService.GetAllByVirtualControllerId(currentId).Count;
                    childNodeList.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.ElevatorFloorPlural,
                        ChildNodesCount = count,
                        Id = currentId,
                        ImageKey = FLOORS_IMAGE_KEY,
                        ViewType = typeof(IRootFloorTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // Assigned only once every folder has been built. If an exception occurs,
                // ChildNodesData keeps its earlier value.
                ChildNodesData = childNodeList.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.SystemException;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion TreeView Node

        #region IKoneACIVirtualControllerTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the specific view type. The getter casts base.View, so a view
        /// of another type throws InvalidCastException here.
        /// </summary>
        public new IKoneGroupControllerVirtualControllerTreeNodeView View
        {
            get
            {
                return (IKoneGroupControllerVirtualControllerTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Casts CurrentState to IBaseTreeNodeViewState and asks it to update the view, then
        /// returns NodeData. This throws if the current state does not implement that interface.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Rebuilds NodeData directly, skipping the state machine and the view update.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => 2100;

        #endregion
    }
}
