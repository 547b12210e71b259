/*
 * Presents one virtual controller server as a node in a tree view. It loads the server's record
 * and last known service status to set the node's caption, font and image, and it builds one child
 * group node per virtual controller kind found under that server. GetNodeDataFromDatasource fills
 * NodeData and caches the server entity, which ShowModalAddingView later reads, so node data must
 * be loaded before adding. GetChildNodesDataFromDatasource fetches the server's controllers once
 * and passes them through a fixed sequence of per-kind builders, each appending to one shared list
 * and several gated by permission checks. Delete, add, edit and document actions go through proxy
 * services and presenters taken from the service provider, report outcomes as result enums, and
 * keep any caught exception in LastException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Tree node presenter for a virtual controller server; by the interfaces it implements, it
    /// also acts as the events handler for its own view.
    /// </summary>
    public class VirtualControllerServerTreeNodeViewPresenter : TreeNodeViewPresenter<IVirtualControllerServerTreeNodeView>, IVirtualControllerServerTreeNodeViewPresenter, IVirtualControllerServerTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Default image key for the server node, also used by the ZSRK controller node; protected
        /// so derived presenters can refer to it.
        /// </summary>
        protected const string VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY = "virtual_controller";
        private const string POS_VIRTUAL_CONTROLLER_IMAGE_KEY = "pos_virtual_controller";
        /// <summary>
        /// The Otis, Kone Access and Kone ACI keys below hold the same string as this one, so the
        /// single image registered under it in the constructor serves all of those nodes.
        /// </summary>
        private const string PORT_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        /// <summary>
        /// Shared by the Integra and Galaxy group nodes.
        /// </summary>
        private const string ALARM_SYSTEM_TERMINAL_IMAGE_KEY = "alarm";
        private const string OTIS_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        private const string KEY_DEPOSITOR_IMAGE_KEY = "key_depositor";
        private const string DIRECTORY_SERVICE_IMAGE_KEY = "direcotry_service_terminal";
        private const string KONE_ACCESS_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        private const string KONE_ACI_VIRTUAL_CONTROLLER_IMAGE_KEY = "destination_call_virtual_controller";
        private const string HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY = "hire_virtual_controller";
        /// <summary>
        /// All six fire protection keys hold the same string, so every fire protection group node
        /// gets the same image key whichever builder created it.
        /// </summary>
        private const string FPS_IXDALIN_IMAGE_KEY = "fire_protection_system_zone_alarm";
        private const string FPS_SIEMENS_IMAGE_KEY = "fire_protection_system_zone_alarm";
        private const string FPS_ESSER_IMAGE_KEY = "fire_protection_system_zone_alarm";
        private const string FPS_SCHRACK_IMAGE_KEY = "fire_protection_system_zone_alarm";
        private const string FPS_POLON6000_IMAGE_KEY = "fire_protection_system_zone_alarm";
        private const string FPS_POLON4000_IMAGE_KEY = "fire_protection_system_zone_alarm";

        #endregion

        #region Private members

        /// <summary>
        /// Built once in the constructor with six entries, each pairing an image with one of the
        /// keys above; GetUsedNodeImages hands out copies of it.
        /// </summary>
        protected readonly IList<TreeNodeImage> UsedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView once the dialog call
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView once the dialog
        /// call returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Set by ConfigurationInitializationDialogResultCallback; protected so derived presenters
        /// can read the outcome.
        /// </summary>
        protected ConfigurationSynchronizationViewDialogResult
            ModalConfigurationSynchronizationViewResult;
        protected StandardDialogResult ModalInitializationViewResult;
        /// <summary>
        /// Server entity cached by GetNodeDataFromDatasource, with its ServerState replaced by the
        /// live status; it stays null until node data has loaded, and ShowModalAddingView reads its
        /// ID.
        /// </summary>
        private VirtualControllerServer _virtualControllerServer;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the image list in place: each raster image is requested from the system image
        /// service by number and cast to Image, then paired with its key constant.
        /// </summary>
        public VirtualControllerServerTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            UsedNodeImages = new List<TreeNodeImage>
             {
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2100), Key = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY },
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2103), Key = POS_VIRTUAL_CONTROLLER_IMAGE_KEY },
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2136), Key = PORT_VIRTUAL_CONTROLLER_IMAGE_KEY },
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2110), Key = HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY },
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2128), Key = KEY_DEPOSITOR_IMAGE_KEY },
                    new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2135), Key = DIRECTORY_SERVICE_IMAGE_KEY }
            };
        }

        /// <summary>
        /// Returns a server-specific state for adding child nodes, with this presenter passed for
        /// all three constructor arguments.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewAddingChildNodeState()
        {
            return new VirtualControllerServerRootTreeNodeViewAddingChildNodeState(this, this, this);
        }

        #endregion

        #region TreeNodeViewPresenter implementation

        /// <summary>
        /// Loads the server for the view's node ID, looks up its last known service status and
        /// fills NodeData. Returns DatasourceError when no server exists for the ID,
        /// OperationFailed with LastException set on any exception, and Success otherwise.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();

            try
            {
                // The node ID arrives untyped and is unboxed to int; a value that is not a boxed
                // int throws and ends in OperationFailed.
                var id = (int)View.GetNodeId();
                _virtualControllerServer = virtualControllerServerProxyService.GetById(id);
                if (_virtualControllerServer == null)
                    return GetDataFromDatasourceResult.DatasourceError;

                VirtualControllerServerServiceStatus serverServerStatusData = null;
                // ChildNodesCount is the proxy's count of controllers under the server, not the
                // number of group nodes GetChildNodesDataFromDatasource builds; two controllers of
                // type 32768 count as 2 but yield one ZSRK node.
                var virtualControllersCount = virtualControllerProxyService.Count(id);

                // The notifier's last known states are keyed by server ID; a missing key means no
                // status has arrived, which leaves serverServerStatusData null and selects the
                // first branch below.
                if (VirtualControllerServerServiceStatusNotifier.Instance.GetLastKnownStates()
                    .ContainsKey(_virtualControllerServer.ID))
                {
                    serverServerStatusData =
                        VirtualControllerServerServiceStatusNotifier.Instance.GetLastKnownStates()[
                            _virtualControllerServer.ID];
                }

                // UseBackColor starts false, and neither branch below turns it on.
                NodeData = new TreeNodeData()
                {
                    ChildNodesCount = virtualControllersCount,
                    Id = _virtualControllerServer.ID,
                    Entity = _virtualControllerServer,
                    ImageKey = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY,
                    ViewType = typeof(IVirtualControllerServerTreeNodeView),
                    UseBackColor = false
                };

                // With no known status, the cached entity is marked Disabled and the caption is
                // shown in italics: the PrefixWith result followed by " (", the localized
                // connecting text and ")".
                if (serverServerStatusData == null)
                {
                    _virtualControllerServer.ServerState = (byte)ServerStateTypes.Disabled;
                    NodeData.UseBackColor = false;
                    NodeData.UseFontStyle = true;
                    NodeData.FontStyle = FontStyle.Italic;
                    NodeData.Caption = _virtualControllerServer.Name.PrefixWith(_virtualControllerServer.ID);
                    NodeData.Caption +=
                        @" (" +
                        CommonLocalization.ConnectingText +
                        @")";
                }
                else
                {
                    // With a known status, ServerState takes the reported working state, and the
                    // caption gets no suffix and no italic style.
                    _virtualControllerServer.ServerState = serverServerStatusData.VirtualControllerServerServiceData.WorkingState;
                    NodeData.Caption = _virtualControllerServer.Name.PrefixWith(_virtualControllerServer.ID);
                    NodeData.UseFontStyle = false;
                    NodeData.ImageKey = VirtualControllerServerTreeNodeViewImageKeys.GetVirtualControllerServerServiceStateImageKey(serverServerStatusData.VirtualControllerServerServiceData.WorkingState);
                }

                // The final image key is chosen from ServerState after both branches, so it
                // overrides the keys set above. A server without status gets the image for
                // Disabled, and one with status gets the image for its working state.
                NodeData.ImageKey = VirtualControllerServerTreeNodeViewImageKeys.GetVirtualControllerServerServiceStateImageKey(_virtualControllerServer.ServerState);
                //return result
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // Any failure, including one from the proxy calls, is kept in LastException for
                // the caller to report.
                LastException = e;
                return GetDataFromDatasourceResult.OperationFailed;
            }
        }

        /// <summary>
        /// Deletes the server behind the node while a wait dialog is shown, mapping known exception
        /// types to distinct results; returns ObjectNotFound when the ID no longer resolves to a
        /// server.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // Show wait dialog
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                //perform deletion
                int id = (int)View.GetNodeId();
                // The entity is fetched again by ID rather than taken from
                // _virtualControllerServer, so deletion does not depend on node data having been
                // loaded.
                var entityForDelete = virtualControllerServerProxyService.GetById(id);
                if (entityForDelete != null)
                {
                    // The current operator's ID is written into ModificationInfo before the entity
                    // is passed to Delete.
                    entityForDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // DeleteWithAutoUnlink comes from the base presenter. The last argument is
                    // false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency, which is the only
                    // difference between the two delete calls.
                    virtualControllerServerProxyService.Delete(entityForDelete, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
            }
            catch (OptimisticConcurrencyException exception)
            {
                // The specific catch clauses must come before the general one, which C# requires.
                // Each maps to its own result, so a caller can tell a concurrency conflict, a
                // relation error and an unlink failure apart.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurencyError;
            }
            catch (DatabaseDeleteTransactionException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.RelationError;
            }
            catch (UnlinkRelatedObjectsException exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkException;
            }
            catch (Exception e)
            {
                // Any other exception becomes OperationFailed.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OperationFailed;
            }
            finally
            {
                // Closes the wait dialog on every path, including the early ObjectNotFound return
                // and every caught exception.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Follows the same flow as DeleteNodeDataFromDatasource, but maps every exception to
        /// OperationFailed, so no concurrency, relation or unlink result is ever reported.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerServerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // Show wait dialog
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                //perform deletion
                int id = (int)View.GetNodeId();
                var entityForDelete = virtualControllerServerProxyService.GetById(id);
                if (entityForDelete != null)
                {
                    entityForDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Passes true as the last argument, unlike the other delete method.
                    virtualControllerServerProxyService.Delete(entityForDelete, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFound;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OperationFailed;
            }
            finally
            {
                // As in the other delete method, the wait dialog is closed whatever the outcome.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Opens the add dialog for a virtual controller under this server. Reading
        /// _virtualControllerServer.ID means GetNodeDataFromDatasource must have succeeded first,
        /// or the null field throws here.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IVirtualControllerAddViewPresenter>();
            // The outcome comes through AddDialogResultCallback into _modalAddingViewResult; the
            // check right after ShowDialog relies on the callback having run by the time
            // ShowDialog returns.
            presenter.ShowDialog(AddDialogResultCallback,
                new AddViewParameters { Id = _virtualControllerServer.ID });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // On success, the new row's ID is taken from the add presenter into
                // LastAddedRowId.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The boxed result is cast back to AddViewDialogResult; a value of any other type
            // throws InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Asks the operator to confirm the deletion using the virtual controller delete
        /// confirmation text, then turns the boolean answer into Yes or No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(
                        DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                        StandardMessageBoxTitles.Confirmation)
                        ? AcceptQueryMessageDialogResult.Yes
                        : AcceptQueryMessageDialogResult.No;
        }


        public OperationResult RestartController()
        {
            return OperationResult.Success;
        }

        /// <summary>
        /// Opens the server edit dialog. The presenter instance is keyed by the server ID as a
        /// string, and the same ID goes into the parameters. LastUpdatedRowId is set only when the
        /// callback reported Success.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = presenterManager.CreatePresenterInstance<IVirtualControllerServerEditViewPresenter>(id.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // Same cast rule as the add callback: the boxed result must be an
            // EditViewDialogResult.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Returns Cancel without showing any view.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Cancel;
        }

        /// <summary>
        /// Shows the server's master-details view read-only. It reuses a presenter already
        /// registered under the server ID string and creates one only when none exists.
        /// </summary>
        public override void ShowDocumentView()
        {
            var virtualControllerServerId = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            var virtualControllerServerMasterDetailsPresenter = presenterManager.GetPresenterInstance<IVirtualControllerServerMasterDetailsViewPresenter>(virtualControllerServerId.ToString()) ??
                         presenterManager.CreatePresenterInstance<IVirtualControllerServerMasterDetailsViewPresenter>(virtualControllerServerId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerServerProxyService>();

            try
            {
                // The server is reloaded so its Name can serve as the view caption. Any exception
                // from the lookup or from ShowView is stored in LastException, and in that case no
                // view is shown.
                var controllerServer = virtualControllerProxyService.GetById(virtualControllerServerId);
                virtualControllerServerMasterDetailsPresenter.ShowView(ShowMode.ReadOnly, new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.InitFromId,
                    Id = virtualControllerServerId,
                    Caption = controllerServer.Name
                });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Builds the group nodes for every controller of the server. The builders run in a fixed
        /// order, which sets the node order in the tree: fire protection, alarm, elevator, key
        /// depositor, POS, hire, directory service, then ZSRK. For example, controllers of types 1,
        /// 8 and 4096 give an Ixdalin group, then an Integra group, then a POS node, provided the
        /// permission checks pass.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var childNodesData = new List<TreeNodeData>();

            try
            {
                var virtualControllerServerId = (int)View.GetNodeId();
                var virtualControllers = virtualControllerProxyService.GetByVirtualControllerServerId(virtualControllerServerId);

                CreateFireProtectionSystemTerminals(serverProxy, childNodesData, virtualControllers);
                CreateAlarmSystemTerminals(serverProxy, childNodesData, virtualControllers);
                CreateElevatorSystemTerminals(serverProxy, childNodesData, virtualControllers);
                CreateKeyDepositorTerminals(serverProxy, childNodesData, virtualControllers);
                CreatePosTerminals(childNodesData, virtualControllers);
                CreateHireTerminals(childNodesData, virtualControllers);
                CreateDirectoryServiceTerminals(serverProxy, childNodesData, virtualControllers);
                CreateZsrkVirtualController(childNodesData, virtualControllers);
                // ChildNodesData is replaced only after every builder has succeeded; on an
                // exception it keeps its previous value.
                ChildNodesData = childNodesData.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.OperationFailed;
            }
        }

        /// <summary>
        /// Considers only controllers flagged IsAlarmSystem. Of those, Type 8 gets an Integra
        /// group, Type 32 gets a Galaxy group, and any other type adds nothing.
        /// </summary>
        private void CreateAlarmSystemTerminals(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var alarmSystemVirtualControllers = virtualControllers.Where(vc => vc.IsAlarmSystem);
            foreach (var virtualController in alarmSystemVirtualControllers)
            {
                switch (virtualController.Type)
                {
                    case 8:
                        CreateIntegraTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 32:
                        CreateGalaxyTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                }
            }
        }

        /// <summary>
        /// Filters on IsFireProtectionSystem, then picks a builder by Type. A flagged controller
        /// whose Type matches no case adds no node.
        /// </summary>
        private void CreateFireProtectionSystemTerminals(IServerProxy serverProxy,
           ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var fireProtectionSystemVirtualControllers = virtualControllers
                    .Where(vc => vc.IsFireProtectionSystem);
            foreach (var virtualController in fireProtectionSystemVirtualControllers)
            {
                switch (virtualController.Type)
                {
                    case 4096:
                        CreateFireProtectionSystemIxdalinTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 8192:
                        CreateFireProtectionSystemSiemensTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 65536:
                        CreateFireProtectionSystemEsserTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 131072:
                        CreateFireProtectionSystemSchrackTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 524288:
                        CreateFireProtectionSystemPolon4000TerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                    case 262144:
                        CreateFireProtectionSystemPolon6000TerminalNodes(serverProxy, treeNodeData, virtualController.ID);
                        break;
                }
            }
        }

        /// <summary>
        /// Walks the list once per elevator type, so the output is grouped by type: every Type 256
        /// node comes first, then 16, 1024 and 2048, regardless of their order in the list.
        /// </summary>
        private void CreateElevatorSystemTerminals(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, IList<VirtualController> virtualControllers)
        {
            var virtualControllersForPorts = virtualControllers.Where(vc => vc.Type == 256);

            foreach (var virtualController in virtualControllersForPorts)
            {
                CreateRootPortNode(treeNodeData, virtualController.ID);
            }

            // The Otis builder receives the whole controller because it uses the controller's own
            // Name as the caption.
            var virtualControllersForOtis = virtualControllers.Where(vc => vc.Type == 16);
            foreach (var virtualController in virtualControllersForOtis)
            {
                CreateOtisTerminalNodes(serverProxy, treeNodeData, virtualController);
            }

            var virtualControllersForKoneAccess = virtualControllers.Where(vc => vc.Type == 1024);
            foreach (var virtualController in virtualControllersForKoneAccess)
            {
                CreateKoneAccessTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
            }

            var virtualControllersForKoneACI =
                virtualControllers
                    .Where(vc => vc.Type == 2048);

            foreach (var virtualController in virtualControllersForKoneACI)
            {
                CreateKoneAciTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
            }
        }

        /// <summary>
        /// Each Type 512 controller gets a directory service group node, subject to that builder's
        /// permission check.
        /// </summary>
        private void CreateDirectoryServiceTerminals(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var virtualControllersForDirectoryServices = virtualControllers.Where(vc => vc.Type == 512);
            foreach (var virtualController in virtualControllersForDirectoryServices)
            {
                CreateDirectoryServiceTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
            }
        }

        /// <summary>
        /// Each Type 1 controller gets a POS node; this path has no permission check.
        /// </summary>
        private void CreatePosTerminals(ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var virtualControllersForPos = virtualControllers.Where(vc => vc.Type == 1);
            foreach (var virtualController in virtualControllersForPos)
            {
                CreatePosTerminalNodes(treeNodeData, virtualController.ID);
            }
        }

        /// <summary>
        /// Each Type 4 controller gets a hire node; this path has no permission check.
        /// </summary>
        private void CreateHireTerminals(ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var virtualControllersForHire = virtualControllers.Where(vc => vc.Type == 4);
            foreach (var virtualController in virtualControllersForHire)
            {
                CreateRootHireNode(treeNodeData, virtualController.ID);
            }

        }

        /// <summary>
        /// Each Type 128 controller gets a key depositor group node, subject to that builder's
        /// permission check.
        /// </summary>
        private void CreateKeyDepositorTerminals(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var virtualControllersForKeyDepositor = virtualControllers.Where(vc => vc.Type == 128);
            foreach (var virtualController in virtualControllersForKeyDepositor)
            {
                CreateKeyDepositorTerminalNodes(serverProxy, treeNodeData, virtualController.ID);
            }
        }

        /// <summary>
        /// Adds a POS node with a fixed ChildNodesCount of 2. The node's Id is the controller ID
        /// and its ParentIdentity is 0, as for every node built in this class.
        /// </summary>
        private void CreatePosTerminalNodes(ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.PosVirtualController,
                    ChildNodesCount = 2,
                    Id = virtualControllerId,
                    ImageKey = POS_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType =
                        typeof(IPosVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Adds a hire node with a fixed ChildNodesCount of 2.
        /// </summary>
        private void CreateRootHireNode(ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.HireVirtualController,
                    ChildNodesCount = 2,
                    Id = virtualControllerId,
                    ImageKey = HIRE_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType =
                        typeof(IHireVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Adds a port node with the plural caption and a fixed ChildNodesCount of 4.
        /// </summary>
        private void CreateRootPortNode(ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.PortVirtualControllerPlural,
                    ChildNodesCount = 4,
                    Id = virtualControllerId,
                    ImageKey = PORT_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType =
                        typeof(IPortVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Adds an Integra terminal group only when the View command for permission code 2114 is
        /// Enabled. ChildNodesCount is the number of Integra terminals the alarm system proxy
        /// returns for the controller.
        /// </summary>
        private void CreateIntegraTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2114, CommandCodes.View) != CommandState.Enabled)
                return;

            var alarmSystemTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            var integraVirtualTerminals = alarmSystemTerminalService.GetByControllerId<IntegraVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                    ChildNodesCount = integraVirtualTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = ALARM_SYSTEM_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IIntegraVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Uses the same permission code 2114 as the Integra builder. The count comes from the same
        /// proxy method, called with GalaxyVirtualTerminal as the type argument.
        /// </summary>
        private void CreateGalaxyTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2114, CommandCodes.View) != CommandState.Enabled)
                return;

            var alarmSystemTerminalService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();
            var galaxyVirtualTerminals = alarmSystemTerminalService.GetByControllerId<GalaxyVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                    ChildNodesCount = galaxyVirtualTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = ALARM_SYSTEM_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IGalaxyVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Skipped unless permission code 2119 grants View. Unlike the group nodes, the caption is
        /// the controller's Name and the child count is fixed at 2.
        /// </summary>
        private void CreateOtisTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, VirtualController virtualController)
        {
            if (CommandPermissionCache.Instance.HasPermission(2119, CommandCodes.View) != CommandState.Enabled)
                return;

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = virtualController.Name,
                    ChildNodesCount = 2,
                    Id = virtualController.ID,
                    ImageKey = OTIS_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType = typeof(IOtisVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        /// <summary>
        /// Adds a Kone Access node with a fixed child count of 5; this builder makes no permission
        /// check.
        /// </summary>
        private void CreateKoneAccessTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneAccessVirtualControllerTree,
                    ChildNodesCount = 5,
                    Id = virtualControllerId,
                    ImageKey = KONE_ACCESS_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType = typeof(IKoneAccessVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
            );
        }

        /// <summary>
        /// Adds a Kone ACI node shown through the group controller tree node view type, with a
        /// fixed child count of 5 and no permission check.
        /// </summary>
        private void CreateKoneAciTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
           
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneACIVirtualController,
                    ChildNodesCount = 5, 
                    Id = virtualControllerId,
                    ImageKey = KONE_ACI_VIRTUAL_CONTROLLER_IMAGE_KEY,
                    ViewType = typeof(IKoneGroupControllerVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
            );
            
        }



        /// <summary>
        /// Gated by permission code 2128. The child count is the number of key depositor terminals
        /// the proxy returns for the controller.
        /// </summary>
        private void CreateKeyDepositorTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2128,
                    CommandCodes.View) != CommandState.Enabled)
                return;

            var keyDepositorVirtualTerminalService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
            var keyDepositorVirtualTerminals = keyDepositorVirtualTerminalService.GetByControllerId(virtualControllerId);
            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
                    ChildNodesCount = keyDepositorVirtualTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = KEY_DEPOSITOR_IMAGE_KEY,
                    ViewType = typeof(IKeyDepositorVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );
        }

        /// <summary>
        /// Gated by permission code 2135. The child count is the number of directory service
        /// terminals the proxy returns for the controller.
        /// </summary>
        private void CreateDirectoryServiceTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2135,
                    CommandCodes.View) != CommandState.Enabled)
                return;

            var directoryServiceVirtualTerminalService = serverProxy.GetService<IDirectoryServiceVirtualTerminalProxyService>();
            var directoryServiceVirtualTerminals = directoryServiceVirtualTerminalService.GetByControllerId(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.DirectoryServiceVirtualTerminalPlural,
                    ChildNodesCount = directoryServiceVirtualTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = DIRECTORY_SERVICE_IMAGE_KEY,
                    ViewType = typeof(IDirectoryServiceVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );
        }

        /// <summary>
        /// All six fire protection builders share permission code 2156 and the same proxy service.
        /// They differ only in the terminal type passed to GetByControllerId, the caption, the
        /// image key constant and the view type.
        /// </summary>
        private void CreateFireProtectionSystemIxdalinTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsIxdalinTerminals = fireProtectionSystemTerminalService.GetByControllerId<FpsIxdalinVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                    ChildNodesCount = fpsIxdalinTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_IXDALIN_IMAGE_KEY,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }

        /// <summary>
        /// Siemens variant: counts FpsSiemensVirtualTerminal entries for the controller.
        /// </summary>
        private void CreateFireProtectionSystemSiemensTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsSiemensTerminals = fireProtectionSystemTerminalService.GetByControllerId<FpsSiemensVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                    ChildNodesCount = fpsSiemensTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_SIEMENS_IMAGE_KEY,
                    ViewType = typeof(IFpsSiemensVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }

        /// <summary>
        /// Esser variant: counts FpsEsserVirtualTerminal entries for the controller.
        /// </summary>
        private void CreateFireProtectionSystemEsserTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsEsserTerminals = fireProtectionSystemTerminalService.GetByControllerId<FpsEsserVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                    ChildNodesCount = fpsEsserTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_ESSER_IMAGE_KEY,
                    ViewType = typeof(IFpsEsserVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }

        /// <summary>
        /// Schrack variant: counts FpsSchrackVirtualTerminal entries for the controller.
        /// </summary>
        private void CreateFireProtectionSystemSchrackTerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsSchrackTerminals = fireProtectionSystemTerminalService.GetByControllerId<FpsSchrackVirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                    ChildNodesCount = fpsSchrackTerminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_SCHRACK_IMAGE_KEY,
                    ViewType = typeof(IFpsSchrackVirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }

        /// <summary>
        /// Polon 4000 variant, reached from Type 524288: counts FpsPolon4000VirtualTerminal entries
        /// for the controller.
        /// </summary>
        private void CreateFireProtectionSystemPolon4000TerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsPolon4000Terminals = fireProtectionSystemTerminalService.GetByControllerId<FpsPolon4000VirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
                    ChildNodesCount = fpsPolon4000Terminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_POLON4000_IMAGE_KEY,
                    ViewType = typeof(IFpsPolon4000VirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }

        /// <summary>
        /// Polon 6000 variant, reached from Type 262144: counts FpsPolon6000VirtualTerminal entries
        /// for the controller.
        /// </summary>
        private void CreateFireProtectionSystemPolon6000TerminalNodes(IServerProxy serverProxy, ICollection<TreeNodeData> treeNodeData, int virtualControllerId)
        {
            if (CommandPermissionCache.Instance.HasPermission(2156, CommandCodes.View) != CommandState.Enabled)
                return;

            var fireProtectionSystemTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            var fpsPolon6000Terminals = fireProtectionSystemTerminalService.GetByControllerId<FpsPolon6000VirtualTerminal>(virtualControllerId);

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                    ChildNodesCount = fpsPolon6000Terminals.Count,
                    Id = virtualControllerId,
                    ImageKey = FPS_POLON6000_IMAGE_KEY,
                    ViewType = typeof(IFpsPolon6000VirtualTerminalsTreeNodeView),
                    ParentIdentity = 0
                }
            );

        }


        /// <summary>
        /// Only the first Type 32768 controller gets a node, even if several exist. That node has
        /// no children and uses the default virtual controller image key; nothing is added when no
        /// such controller exists.
        /// </summary>
        private void CreateZsrkVirtualController(ICollection<TreeNodeData> treeNodeData, IEnumerable<VirtualController> virtualControllers)
        {
            var zsrkVirtualControllers = virtualControllers.FirstOrDefault(vc => vc.Type == 32768);
            if (zsrkVirtualControllers == null)
                return;

            treeNodeData.Add(
                new TreeNodeData
                {
                    Caption = SystemObjectNames.ZsrkVirtualController,
                    ChildNodesCount = 0,
                    Id = zsrkVirtualControllers.ID,
                    ImageKey = VIRTUAL_CONTROLLER_NORMAL_IMAGE_KEY,
                    ViewType = typeof(IZsrkVirtualControllerTreeNodeView),
                    ParentIdentity = 0
                }
                );
        }

        #endregion

        #region Dialogs

        #region Callback functions

        /// <summary>
        /// Stores the configuration synchronization dialog's result; the boxed value must be a
        /// ConfigurationSynchronizationViewDialogResult or the cast throws.
        /// </summary>
        protected void ConfigurationInitializationDialogResultCallback(object result)
        {
            ModalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
        }

        #endregion

        #endregion

        /// <summary>
        /// Returns a new array on each call, so changing the array does not alter UsedNodeImages.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return UsedNodeImages.ToArray();
        }

        /// <summary>
        /// Typed access to the base view. The getter casts, so a base view of another type throws
        /// InvalidCastException; the setter stores the value in base.View.
        /// </summary>
        public IVirtualControllerServerTreeNodeView View
        {
            get
            {
                return (IVirtualControllerServerTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Asks the current state to update from the data source before handing back NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #region System object implementation

        /// <summary>
        /// Fixed system object code this presenter reports through the base class member it
        /// overrides.
        /// </summary>
        public override short SystemObjectCode => 2182;


        #endregion
    }
}
