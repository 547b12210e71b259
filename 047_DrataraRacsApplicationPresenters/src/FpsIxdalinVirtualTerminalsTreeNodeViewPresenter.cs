/*
 * Presents a tree folder node that groups the FPS Ixdalin virtual terminals under the current node
 * and builds one child node per terminal. GetNodeDataFromDatasource describes the folder with a
 * child count, while GetChildNodesDataFromDatasource loads the terminals and GetChildNodes marks
 * each one with the last known status from the VirtualControllerTerminalStatusNotifier singleton.
 * While the node is expanded, the presenter is registered as an observer, and Update rewrites the
 * matching node's caption and colour and pushes the result to the view. A terminal added through
 * the modal dialog is built by AddChildNodeAndSelectIt and remembered in _lastAddedNewNodes, so
 * that Update can find it before the child list is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Colors;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FpsIxdalinVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsIxdalinVirtualTerminalsTreeNodeView>, IFpsIxdalinVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsIxdalinVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Image key for the folder node; it is paired with a loaded image in _usedNodeImages.
        /// </summary>
        protected const string FPS_IXDALIN_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";

        /// <summary>
        /// Image key given to every terminal child node; the image behind it is not registered in
        /// _usedNodeImages.
        /// </summary>
        protected const string FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

        #region Members

        /// <summary>
        /// Built once in the constructor and returned as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after the dialog
        /// returns; it keeps its previous value until the callback runs again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Nodes created by AddChildNodeAndSelectIt, with at most one entry per terminal ID; Update
        /// searches them when ChildNodesData has no match for a terminal.
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
        #endregion


        #region Constructors

        public FpsIxdalinVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The image is looked up once through the system image service, so every later call to
            // GetUsedNodeImages hands back these same instances.
            _usedNodeImages = new[] {
                new TreeNodeImage()
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(2157),
                    Key = FPS_IXDALIN_TERMINALS_FOLDER_IMAGE_KEY
                }
            };

        }

        #endregion


        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort setting is fetched from the server on every read of this property, so a
                // change to the system parameter applies the next time the children are sorted.
                var servcieProxy = Services.GetService<IServerProxy>();
                var systemParametersService = servcieProxy.GetService<ISystemParametersService>();
                var sortBy = systemParametersService.GetNavigationTreeSortByField();

                return sortBy == SortByField.Name;
            }
        }

        public override short SystemObjectCode
        {
            get
            {
                // Fixed system object code reported for this node type.
                return 2156;
            }
        }

        public new IFpsIxdalinVirtualTerminalsTreeNodeView View
        {
            // The cast assumes the base view was set to an
            // IFpsIxdalinVirtualTerminalsTreeNodeView; any other view type throws
            // InvalidCastException here.
            get { return (IFpsIxdalinVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var fpsIxdalinTerminalService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // The folder node's own ID serves as the parent ID when the terminals are counted
                // and later listed.
                var parentId = (int)View.GetNodeId();
                // Only the number of children is fetched here, so the tree can show an expander
                // without loading the terminals themselves.
                var childsCount = fpsIxdalinTerminalService.Count<FpsIxdalinVirtualTerminal>(parentId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                    ChildNodesCount = childsCount,
                    Id = parentId,
                    ParentIdentity = (int)View.GetParentNodeId(),
                    ImageKey = FPS_IXDALIN_TERMINALS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // The exception is kept for the caller, and the failure is reported only through
                // the Fail result.
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The cast sits outside any try block, so a non-int node ID propagates to the caller.
            var parentId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalAddViewPresenter>();
            // The dialog reports its outcome through AddDialogResultCallback, and the field check
            // below depends on that callback having run by the time ShowDialog returns.
            addViewPresenter.ShowDialog(AddDialogResultCallback,
                                        new AddViewParameters { Id = parentId });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // LastAddedRowId is what AddChildNodeAndSelectIt later uses to load the new
                // terminal.
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            var accept = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                                                      StandardMessageBoxTitles.Confirmation);

            // Maps the boolean answer from the confirmation box onto the Yes or No dialog result.
            return accept ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // No editing view is opened; Success is returned straight away.
            return EditViewDialogResult.Success;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No dialog is shown; the ConcurrencyException result is returned on every call.
            return OptimisticConcurrencyViewDialogResult.ConcurrencyException;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serviceProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog opens before the lookup, and the finally block closes it on
                // every exit path, including the early RowNoLongerExists return and any caught
                // exception.
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle,
                                          false);

                var virtualControllerId = (int)View.GetNodeId();
                var virtualController = virtualControllerService.GetById(virtualControllerId);

                // A null result means the row was already removed, which is reported without
                // calling Delete.
                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RowNoLongerExists;

                // Stamps the current operator as the modifier before the delete call passes the
                // entity on.
                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerService.Delete(virtualController, DeleteWithAutoUnlink, false);

                LastDeletedRowId = virtualControllerId;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ocex)
            {
                LastException = ocex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ddtex)
            {
                LastException = ddtex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException urexs)
            {
                LastException = urexs;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var virtualControllerService = serviceProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null,
                                          StandardWaitDialogMessages.DeletingObjectText,
                                          StandardWaitDialogMessages.PleaseWaitTitle,
                                          false);

                // The steps match DeleteNodeDataFromDatasource except that true is passed as the
                // last Delete argument and every failure collapses into the single Exception
                // result.
                var virtualControllerId = (int)View.GetNodeId();
                var virtualController = virtualControllerService.GetById(virtualControllerId);

                if (virtualController == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNoLongerExists;

                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                virtualControllerService.Delete(virtualController, DeleteWithAutoUnlink, true);

                LastDeletedRowId = virtualControllerId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Exception;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        #region AddViewResultCallbacks

        private void AddDialogResultCallback(object result)
        {
            // The boxed result is unboxed to AddViewDialogResult, so any other payload type throws
            // InvalidCastException inside the dialog's callback.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #endregion

        public override void AddChildNodeAndSelectIt()
        {
            var serviceProxy = Services.GetService<IServerProxy>();
            var fpsVirtualTerminalService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Loads the terminal that ShowModalAddingView recorded in LastAddedRowId.
                var fpsIxdalinVirtualTerminal = fpsVirtualTerminalService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = fpsIxdalinVirtualTerminal.Name.PrefixWith(fpsIxdalinVirtualTerminal.ID) + $" ({CommonLocalization.ConnectingText})",
                    Entity = fpsIxdalinVirtualTerminal,
                    UseFontStyle = true,
                    FontStyle = System.Drawing.FontStyle.Italic,
                    ChildNodesCount = 3,
                    Id = fpsIxdalinVirtualTerminal.ID,
                    ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalTreeNodeView)
                };

                // Adds the node only if no stored node has the same ID, so re-adding one terminal
                // does not create duplicate entries.
                if (_lastAddedNewNodes.All(n => (int)n.Id != fpsIxdalinVirtualTerminal.ID))
                {
                    _lastAddedNewNodes.Add(NodeData);
                }

                // The base call runs after NodeData has been set and works with that data.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // Errors are only recorded in LastException, and the base add and select is
                // skipped.
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
            var parentId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter is reused if one exists under the key, otherwise one is created; for
            // node ID 12 the key is "12_FpsIxdalinVirtualTerminals".
            var masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>($"{parentId}_FpsIxdalinVirtualTerminals")
                                        ?? viewPresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>($"{parentId}_FpsIxdalinVirtualTerminals");

            masterDetailsViewPresenter.ShowView(ShowMode.ActiveTransient,
                                        new MasterDetailsViewParameters
                                        {
                                            Id = parentId,
                                            Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                                            ParametersType = MasterDetailsViewParametersType.Root
                                        });
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var parentId = (int)View.GetNodeId();
            var serviceProxy = Services.GetService<IServerProxy>();
            var fpsIxdalinVirtualTerminalService = serviceProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // ToList materialises the result so GetChildNodes receives an IList.
                var virtualTerminals = fpsIxdalinVirtualTerminalService.GetByControllerId<FpsIxdalinVirtualTerminal>(parentId).ToList();

                // ChildNodesData is replaced only on success; on failure the previous array stays
                // in place for Update to search.
                ChildNodesData = GetChildNodes(virtualTerminals).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public IList<TreeNodeData> GetChildNodes(IList<FpsIxdalinVirtualTerminal> virtualTerminals)
        {
            // A snapshot of states keyed by terminal ID; terminals with no entry yet are shown as
            // connecting.
            var terminalsStates = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();

            var nodesData = new List<TreeNodeData>();
            foreach (var virtualTerminal in virtualTerminals)
            {
                var nodeData = new TreeNodeData
                {
                    Caption = virtualTerminal.Name.PrefixWith(virtualTerminal.ID),
                    Id = virtualTerminal.ID,
                    Entity = virtualTerminal,
                    ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                    ChildNodesCount = 3,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalTreeNodeView),
                    ParentIdentity = virtualTerminal.VirtualController?.ID ?? 0,
                    UseBackColor = true,
                };

                // With a known state, the caption gets the state text in brackets and the back
                // colour reflects IsOnline; otherwise the node is shown in italics with the
                // connecting text.
                if (terminalsStates.ContainsKey(virtualTerminal.ID))
                {
                    var virtualControllerData = terminalsStates[virtualTerminal.ID].VirtualTerminalData;

                    nodeData.Caption = nodeData.Caption + $" ({virtualControllerData.OnlineStateDisplayText})";
                    nodeData.BackColor = virtualControllerData.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    nodeData.UseFontStyle = false;
                }
                else
                {
                    nodeData.UseFontStyle = true;
                    nodeData.FontStyle = System.Drawing.FontStyle.Italic;
                    nodeData.Caption = nodeData.Caption + $" ({CommonLocalization.ConnectingText})";
                }

                nodesData.Add(nodeData);
            }

            return nodesData;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override void Dispose()
        {
            // Observer registration follows the expanded state, so only an expanded node still has
            // a registration to remove.
            if (IsExpanded)
                VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);

            base.Dispose();
        }

        public override void OnCollapse()
        {
            base.OnCollapse();
            // Unregistering after a collapse stops status updates for child nodes that are no
            // longer shown.
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();
            // Registering here makes Update receive terminal status changes while the children are
            // visible.
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }

        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                // ChildNodesData is searched first and _lastAddedNewNodes second, so a newly added
                // terminal is still found before the child list is reloaded; if neither holds the
                // terminal, no view update takes place.
                var terminalNodeData = ChildNodesData != null && ChildNodesData.Any(node => (int)node.Id == terminal.ID) ? ChildNodesData.FirstOrDefault(node => (int)node.Id == terminal.ID)
                                                        : _lastAddedNewNodes.Any(node => (int)node.Id == terminal.ID) ? _lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == terminal.ID)
                                                                                                                      : default;
                if (terminalNodeData.Id != null)
                {
                    // The caption is rebuilt from the name and ID in the status data, not from the
                    // stored node's caption.
                    terminalNodeData.Caption = terminal.Name.PrefixWith(terminal.ID) + $" ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                    terminalNodeData.UseBackColor = true;
                    terminalNodeData.UseFontStyle = false;
                    terminalNodeData.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);
                    // The changed node data is pushed to the view under the terminal's entity type
                    // and ID.
                    View.UpdateNodeData(typeof(FpsIxdalinVirtualTerminal), terminal.ID, terminalNodeData);
                }

            }
            catch (Exception e)
            {
                // Errors are only logged, so a failing status update cannot throw back into the
                // notifier.
                Logger.Error(e.Message);
            }
        }
    }
}
