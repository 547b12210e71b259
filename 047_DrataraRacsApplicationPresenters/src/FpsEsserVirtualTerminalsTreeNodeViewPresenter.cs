/*
 * Builds the navigation-tree folder node that lists FPS Esser virtual terminals under a
 * controller, and manages that folder's children, add and delete dialogs, document view and live
 * status updates. GetNodeDataFromDatasource describes the folder itself, and
 * GetChildNodesDataFromDatasource with GetChildNodes turns the controller's terminals into child
 * nodes coloured by their last known online state. Adding runs in two steps: ShowModalAddingView
 * records the new row ID, then AddChildNodeAndSelectIt builds the node and remembers it in
 * _lastAddedNewNodes. While the folder is expanded, the presenter is registered with
 * VirtualControllerTerminalStatusNotifier, and Update rewrites the matching child node each time a
 * terminal's status arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Transaction;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Service failures are not thrown to the caller: each data method stores the exception in
    /// LastException and returns a failure value instead.
    /// </summary>
    public class FpsEsserVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsEsserVirtualTerminalsTreeNodeView>, IFpsEsserVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsEsserVirtualTerminalsTreeNodeViewEvents
    {
        #region fields

        protected const string FPS_ESSER_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";
        protected const string FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

        /// <summary>
        /// Holds one image, registered under the folder key; the image comes from the system image
        /// service for the number 2180.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read back in ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Nodes built by AddChildNodeAndSelectIt, at most one per terminal ID, so Update can find
        /// terminals added after the child list was loaded.
        /// </summary>
        private readonly IList<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
        #endregion

        #region c'stor

        public FpsEsserVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] {new TreeNodeImage
                                       {
                                           Image = GetSystemImageService().GetRasterSystemObjectImage(2180),
                                           Key = FPS_ESSER_TERMINALS_FOLDER_IMAGE_KEY
                                       }};
        }

        #endregion

        #region public methods


        /// <summary>
        /// This node's ID is used as the controller ID when counting terminals, so ChildNodesCount
        /// is the number of terminals under that controller.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var virtualTerminalService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                var nodeId = ((IBaseTreeNodeView) View).GetNodeId();
                var childCount = virtualTerminalService.Count<FpsEsserVirtualTerminal>((int)nodeId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                    ChildNodesCount = childCount,
                    Id = nodeId,
                    ImageKey = FPS_ESSER_TERMINALS_FOLDER_IMAGE_KEY,
                    ViewType = typeof (IFpsEsserVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Adding is offered for every node of this kind.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// The add dialog is opened with this node's ID as parent. Its result arrives through
        /// AddDialogResultCallback, and the field is read right after ShowDialog returns, so this
        /// expects the dialog to report its result before ShowDialog returns.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var parentId = (int)((IBaseTreeNodeView) View).GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = viewPresenterManager.CreatePresenterInstance<IFpsEsserVirtualTerminalAddViewPresenter>();

            viewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters
                                                                  {
                                                                      Id = parentId
                                                                  });

            // LastAddedRowId changes only when the dialog ended with Ok; AddChildNodeAndSelectIt
            // later reads it to build the new node.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Yes or No follows the user's answer to the confirmation box.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// No edit dialog is shown; the result is always Canceled.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            return EditViewDialogResult.Canceled;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Ok;
        }

        /// <summary>
        /// Deletes the virtual controller whose ID equals this node's ID, the same ID used as
        /// controller ID when loading children. Each known exception type maps to its own result:
        /// concurrency, constraint, related-object and any other failure.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serviceProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var rowId = (int)((IBaseTreeNodeView) View).GetNodeId();

                var virtualController = virtualControllerService.GetById(rowId);

                // A controller that cannot be loaded is reported as locked by another user.
                if (virtualController == null) return DeleteSelectedRowDataFromDatasourceResult.LockedByAnotherUser;

                // The current operator is stamped as the updater before the delete call.
                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerService.Delete(virtualController, DeleteWithAutoUnlink, false);

                LastDeletedRowId = rowId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException oce)
            {
                LastException = oce;
                return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
            }
            catch (DatabaseDeleteTransactionException sqle)
            {
                LastException = sqle;
                return DeleteSelectedRowDataFromDatasourceResult.ConstrainedError;
            }
            catch (UnlinkRelatedObjectsException ue)
            {
                LastException = ue;
                return DeleteSelectedRowDataFromDatasourceResult.HasRelatedObject;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Other;
            }
            finally
            {
                // Runs on every path, including the early return and each catch, so the wait
                // dialog opened above is always closed.
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but Delete gets true as its third argument
        /// and every exception collapses into the single Error result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serviceProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var rowId = (int) ((IBaseTreeNodeView) View).GetNodeId();

                var virtualController = virtualControllerService.GetById(rowId);

                // Here a missing controller is reported as a constrained error rather than as
                // locked.
                if (virtualController == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ConstrainedError;

                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerService.Delete(virtualController, DeleteWithAutoUnlink, true);

                LastDeletedRowId = rowId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        #endregion

       

        /// <summary>
        /// Receives the dialog's result as an object and casts it; a value of another type throws
        /// InvalidCastException inside the callback.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Looks up the terminal added by ShowModalAddingView through LastAddedRowId and builds its
        /// node in the same "connecting" style GetChildNodes uses for a terminal with no known
        /// status: italic font and the connecting text after the caption.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var fpsEsserVirtualTerminalService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                var fpsEsserVirtualTerminal =
                    fpsEsserVirtualTerminalService.GetListItemById(LastAddedRowId);


                NodeData = new TreeNodeData
                {
                    Caption = $"{fpsEsserVirtualTerminal.Name.PrefixWith(fpsEsserVirtualTerminal.ID)} ({CommonLocalization.ConnectingText})",
                    Entity = fpsEsserVirtualTerminal,
                    UseFontStyle = true,
                    FontStyle = FontStyle.Italic,
                    ChildNodesCount = 3,
                    Id = fpsEsserVirtualTerminal.ID,
                    ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsEsserVirtualTerminalTreeNodeView)
                };

                // The ID check keeps one entry per terminal when the same terminal is added again.
                if (!_lastAddedNewNodes.Any(n => (int)n.Id == fpsEsserVirtualTerminal.ID))
                {
                    _lastAddedNewNodes.Add(NodeData);
                }

                // Called only after NodeData is set, because the base method adds that node; if
                // the lookup throws, the exception goes to LastException and no node is added.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// The presenter key is the node ID followed by "_FpsEsserVirtualTerminals", so for node 12
        /// the key is "12_FpsEsserVirtualTerminals". An existing presenter under that key is
        /// reused, and one is created only when none is found.
        /// </summary>
        public override void ShowDocumentView()
        {
            var nodeId = (int) ((IBaseTreeNodeView) View).GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>($"{nodeId}_FpsEsserVirtualTerminals") ??
                                viewPresenterManager.CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>($"{nodeId}_FpsEsserVirtualTerminals");
            var masterDetailsParameters = new MasterDetailsViewParameters
                                              {
                                                  Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                                                  Id = nodeId,
                                                  ParametersType = MasterDetailsViewParametersType.ForControllers
                                              };

            viewPresenter.ShowView(parameters: masterDetailsParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var nodeId = (int) ((IBaseTreeNodeView) View).GetNodeId();

            var serviceProxy = Services.GetService<IServerProxy>();
            var fpsEsserVirtualTerminalsService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // This node's ID is passed as the controller ID, so only that controller's
                // terminals become children.
                var fpsEsserVirtualTerminal = fpsEsserVirtualTerminalsService.GetByControllerId<FpsEsserVirtualTerminal>(nodeId).ToList();

                ChildNodesData = GetChildNodes(fpsEsserVirtualTerminal).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Status comes from the notifier's last known states, read once per call. A terminal found
        /// there gets its online text and an online or offline back colour; one not found gets
        /// italic text and the connecting label until Update replaces it.
        /// </summary>
        public IList<TreeNodeData> GetChildNodes(IList<FpsEsserVirtualTerminal> virtualTerminals)
        {
            var lastKnownStates = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();
            var virtualControllers = new List<TreeNodeData>();

            foreach (var terminal in virtualTerminals)
            {
                var virtualController = new TreeNodeData
                {
                    Caption = terminal.Name.PrefixWith(terminal.ID),
                    Id = terminal.ID,
                    Entity = terminal,
                    ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                    ChildNodesCount = 3,
                    ViewType = typeof(IFpsEsserVirtualTerminalTreeNodeView),
                    ParentIdentity = terminal.VirtualController?.ID??0,
                    UseBackColor = true,
                };

                // For example, for terminal 7 present in the states as online, the caption is its
                // prefixed name plus the online display text in parentheses, and the back colour
                // is the Online colour.
                if (lastKnownStates.ContainsKey(terminal.ID))
                {
                    var terminalStatus = lastKnownStates[terminal.ID].VirtualTerminalData;

                    virtualController.Caption += $" ({terminalStatus.OnlineStateDisplayText})";
                    virtualController.BackColor = terminalStatus.IsOnline  ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    virtualController.UseFontStyle = false;
                }
                else
                {
                    virtualController.UseFontStyle = true;
                    virtualController.FontStyle = FontStyle.Italic;
                    virtualController.Caption += $" ({CommonLocalization.ConnectingText})";
                }

                virtualControllers.Add(virtualController);
            }

            return virtualControllers;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Unregisters only when expanded, because OnCollapse already unregisters and OnExpand is
        /// where registration happens.
        /// </summary>
        public override void Dispose()
        {
            if (IsExpanded)
                VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);

            base.Dispose();
        }

        public override void OnCollapse()
        {
            base.OnCollapse();
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        /// <summary>
        /// Registration starts status updates to Update; it is undone by OnCollapse or Dispose.
        /// </summary>
        public override void OnExpand()
        {
            base.OnExpand();
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>
        /// Reads the sort setting from the server on every access, so a changed setting applies the
        /// next time children are sorted.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serviceProxy = Services.GetService<IServerProxy>();
                var saveService = serviceProxy.GetService<ISystemParametersService>();

                var sortedField = saveService.GetNavigationTreeSortByField();

                return sortedField == SortByField.ObjectName;
            }
        }

        public override short SystemObjectCode => 2156;

        #region properties

        /// <summary>
        /// Hides the base View with the specific view type; the getter casts and throws if the base
        /// view is of another type.
        /// </summary>
        public new IFpsEsserVirtualTerminalsTreeNodeView View
        {
            get { return (IFpsEsserVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        /// <summary>
        /// Looks for the node first among loaded children, then among nodes kept by
        /// AddChildNodeAndSelectIt. When one is found, its caption, colour and font are set like a
        /// known-status node in GetChildNodes and handed to the view by terminal type and ID.
        /// </summary>
        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                TreeNodeData GetTreeNodeData()
                {
                    if(ChildNodesData != null && ChildNodesData.Any(node => (int)node.Id == terminal.ID))
                    {
                        return ChildNodesData.FirstOrDefault(node => (int)node.Id == terminal.ID);
                    }
                    if(_lastAddedNewNodes.Any(node => (int)node.Id == terminal.ID))
                    {
                        return _lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == terminal.ID);
                    }
                    return default(TreeNodeData);
                }
                var treeNodeData = GetTreeNodeData();

                // A null Id means no node for this terminal was found, so the view is left
                // unchanged.
                if(treeNodeData.Id != null)
                {
                    treeNodeData.Caption = terminal.Name.PrefixWith(terminal.ID) + $" ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                    treeNodeData.UseBackColor = true;
                    treeNodeData.UseFontStyle = false;
                    treeNodeData.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline
                        ? OnlineStates.Online
                        : OnlineStates.Offline);
                    View.UpdateNodeData(typeof(FpsEsserVirtualTerminal), terminal.ID, treeNodeData);
                }
            }
            catch(Exception e)
            {
                // Only the message is logged and nothing is rethrown, so a failed update leaves
                // the node as it was.
                Logger.Error(e.Message);
            }
        }
    }
}
