/*
 * Backs a tree folder node that lists the virtual terminals under the controller whose id is the
 * view's node id. The folder's own data and its child nodes are loaded through the fire protection
 * system terminal proxy service. Each child caption and colour comes from the last known status
 * held by the VirtualControllerTerminalStatusNotifier singleton, or shows an italic connecting
 * caption when there is none. While the node is expanded the presenter is registered with that
 * notifier, and Update rewrites the matching child node and pushes it to the view. Failures are
 * stored in LastException and reported through result codes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Acts as the folder's presenter, as the view's event handler and as an observer of terminal
    /// status changes, so one instance both builds the nodes and later updates them.
    /// </summary>
    public class FpsPolon6000VirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsPolon6000VirtualTerminalsTreeNodeView>, IFpsPolon6000VirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsPolon6000VirtualTerminalsTreeNodeViewEvents
    {

        /// <summary>
        /// Image key for the folder node itself; it is the only key put into _usedNodeImages by the
        /// constructor.
        /// </summary>
        protected const string FPS_POLON6000_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";
        /// <summary>
        /// Image key assigned to every terminal child node, both loaded ones and ones added after
        /// the add dialog.
        /// </summary>
        protected const string FPS_POLON6000_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

        public FpsPolon6000VirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image array is built once per presenter and returned unchanged by every
            // GetUsedNodeImages call.
            _usedNodeImages = new[]
            {
                new TreeNodeImage{ Image = GetSystemImageService().GetRasterSystemObjectImage(2186, null), Key = FPS_POLON6000_TERMINALS_FOLDER_IMAGE_KEY}
            };
        }

        #region TreeNodeViewPresenter Overrides Members
        /// <summary>
        /// Builds the folder's own NodeData: a terminal count for the node id becomes
        /// ChildNodesCount, with the plural caption and the folder image key.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var srv = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // The node id is cast to int here and in the other members;
                // GetChildNodesDataFromDatasource passes the same id to GetByControllerId, so it
                // is used as the parent controller's id.
                var id = (int)View.GetNodeId();

                var cnt = srv.Count<FpsPolon6000VirtualTerminal>(id);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                    ChildNodesCount = cnt,
                    Id = id,
                    ImageKey = FPS_POLON6000_TERMINALS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsPolon6000VirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                // On any exception NodeData keeps its previous value and the caller only sees Fail
                // plus LastException.
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }
        /// <summary>
        /// Opens the add dialog for a new terminal under this node's id and returns the result
        /// stored by AddDialogResultCallback. _modalAddingViewResult is read right after
        /// ShowDialog, so the callback must already have run; otherwise the value left by an
        /// earlier call is returned.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var id = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            var addPresenter = presenterManager.CreatePresenterInstance<IFpsPolon6000VirtualTerminalAddViewPresenter>();

            addPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // LastAddedRowId is set only on success, and AddChildNodeAndSelectIt later uses it
                // to fetch the new terminal.
                LastAddedRowId = addPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var loader = Services.GetService<IViewLoader>();
            // Maps the boolean answer to Yes or No; any answer other than confirmation counts as
            // No.
            return loader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Returns Success without opening any editing view.
            return EditViewDialogResult.Success;
        }
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Always answers a concurrency conflict with AbortOperation, without showing a view.
            return OptimisticConcurrencyViewDialogResult.AbortOperation;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members
        /// <summary>
        /// Deletes the VirtualController whose id is the node id, mapping each exception type to
        /// its own result code. The finally block closes the wait dialog on every exit path,
        /// including the early ObjectNotExistFail return.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var srv = proxy.GetService<IVirtualControllerProxyService>();
            var loader = Services.GetService<IViewLoader>();

            try
            {
                loader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var id = (int)View.GetNodeId();

                VirtualController virtualController = srv.GetById(id);

                // A missing object returns ObjectNotExistFail; LastDeletedRowId is left unchanged
                // and no exception is recorded.
                if (virtualController == null)

                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotExistFail;

                // Stamps the current operator as the updater before Delete, so the deletion
                // carries the operator's id.
                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // The false last argument is the only difference from the Delete call in
                // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency, which passes true.
                srv.Delete(virtualController, DeleteWithAutoUnlink, false);

                // Set only after Delete returns, so a failed delete never reports a deleted row
                // id.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExistsFail;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.Fail;
            }
            finally
            {
                loader.CloseWaitDialog();
            }
        }
        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but it passes true to Delete and folds every
        /// exception into a single Fail result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var proxy = Services.GetService<IServerProxy>();
            var srv = proxy.GetService<IVirtualControllerProxyService>();
            var loader = Services.GetService<IViewLoader>();

            try
            {
                loader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var id = (int)View.GetNodeId();

                VirtualController virtualController = srv.GetById(id);

                if (virtualController == null)

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotExistFail;

                virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                srv.Delete(virtualController, DeleteWithAutoUnlink, true);

                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Fail;
            }
            finally
            {
                loader.CloseWaitDialog();
            }
        }
        #endregion

        #region Class Implementation
        /// <summary>
        /// The dialog reports its result as object; a value that is not an AddViewDialogResult
        /// throws InvalidCastException here.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }
        #endregion

        #region TreeNodeViewPresenter Overrides Members
        /// <summary>
        /// Builds the node for the terminal just added, fetched by LastAddedRowId, in italics with
        /// the connecting caption and three child nodes, as GetChildNodes does for a terminal
        /// without a known state. It is also tracked in _lastAddedNewNodes so that Update can find
        /// it before ChildNodesData is reloaded.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var srv = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                var fpsPolon6000VirtualTerminal = srv.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = $@"{fpsPolon6000VirtualTerminal.Name.PrefixWith(fpsPolon6000VirtualTerminal.ID)} ({CommonLocalization.ConnectingText})",
                    Entity = fpsPolon6000VirtualTerminal,
                    UseFontStyle = true,
                    FontStyle = FontStyle.Italic,
                    ChildNodesCount = 3,
                    Id = fpsPolon6000VirtualTerminal.ID,
                    ImageKey = FPS_POLON6000_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsPolon6000VirtualTerminalTreeNodeView)
                };

                // Skips terminals already tracked by id, so repeated calls for the same id keep
                // only the first node instance.
                if (_lastAddedNewNodes.All(n => (int)n.Id != fpsPolon6000VirtualTerminal.ID))
                {
                    _lastAddedNewNodes.Add(NodeData);
                }

                // The base call runs only when the fetch and node build succeeded; on an exception
                // nothing is added and LastException holds the error.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Opens the master-details list of terminals for this node, docked right.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();

            var presenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a presenter keyed by node id before creating one; for id 12 the key is
            // "12_FpsPolon6000VirtualTerminals", so each folder gets at most one document view.
            var presenter = presenterManager.GetPresenterInstance<IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter>($"{id}_FpsPolon6000VirtualTerminals") ?? presenterManager.CreatePresenterInstance<IFpsPolon6000VirtualTerminalMasterDetailsViewPresenter>($"{id}_FpsPolon6000VirtualTerminals");

            var viewParams = new MasterDetailsViewParameters
            {
                Id = id,
                Caption = SystemObjectNames.FpsPolon6000VirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.ParentIdAccessLevel
            };

            presenter.ShowView(ShowMode.DockRight, viewParams);
        }

        /// <summary>
        /// Loads the terminals by controller id and replaces ChildNodesData with the nodes built by
        /// GetChildNodes; on failure the old ChildNodesData stays.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var id = (int)View.GetNodeId();

            var proxy = Services.GetService<IServerProxy>();
            var srv = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                var fpsPolon6000VirtualTerminals = srv.GetByControllerId<FpsPolon6000VirtualTerminal>(id).ToList();
                ChildNodesData = GetChildNodes(fpsPolon6000VirtualTerminals).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Builds one node per terminal using a single snapshot of last known states taken at the
        /// start of the call; an empty list gives an empty result. A terminal whose id is in the
        /// snapshot gets its online state text and an online or offline back colour. Any other
        /// terminal gets an italic connecting caption and no back colour.
        /// </summary>
        public IList<TreeNodeData> GetChildNodes(IList<FpsPolon6000VirtualTerminal> virtualTerminals)
        {
            var _lastKnownStates = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();

            var childNodes = new List<TreeNodeData>();

            foreach (var virtualTerminal in virtualTerminals)
            {
                var childNode = new TreeNodeData
                {
                    Caption = virtualTerminal.Name.PrefixWith(virtualTerminal.ID),
                    Id = virtualTerminal.ID,
                    Entity = virtualTerminal,
                    ImageKey = FPS_POLON6000_TERMINAL_FOLDER_IMAGE_KEY,
                    ChildNodesCount = 3,
                    ViewType = typeof(IFpsPolon6000VirtualTerminalTreeNodeView),
                    UseBackColor = true,
                    ParentIdentity = virtualTerminal.VirtualController?.ID ?? 0
                };

                // Example: terminal 5 is in the snapshot and online, so its caption becomes the
                // prefixed name followed by OnlineStateDisplayText in parentheses, and its back
                // colour is the Online colour.
                if (_lastKnownStates.ContainsKey(virtualTerminal.ID))
                {
                    var virtualTerminalData = _lastKnownStates[virtualTerminal.ID].VirtualTerminalData;

                    childNode.Caption = $"{childNode.Caption} ({virtualTerminalData.OnlineStateDisplayText})";
                    childNode.BackColor = virtualTerminalData.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    childNode.UseFontStyle = false;
                }
                else
                {
                    childNode.UseFontStyle = true;
                    childNode.FontStyle = FontStyle.Italic;
                    childNode.Caption = $"{childNode.Caption} ({CommonLocalization.ConnectingText})";
                }

                childNodes.Add(childNode);
            }

            return childNodes;
        }

        /// <summary>
        /// Returns the shared array built in the constructor, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Fields
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Holds nodes created by AddChildNodeAndSelectIt so that Update can still match terminals
        /// that are not yet in ChildNodesData.
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
        #endregion

        /// <summary>
        /// Registration happens in OnExpand and OnCollapse removes it, so only an expanded node
        /// still needs unregistering when disposed.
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

        public override void OnExpand()
        {
            base.OnExpand();
            // Registering on expand means status updates only reach this presenter while its
            // children are shown.
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }

        #region Properties

        /// <summary>
        /// Asks the server for the navigation tree sort field on every read; children are sorted by
        /// caption only when that field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxy = Services.GetService<IServerProxy>();
                var srv = proxy.GetService<ISystemParametersService>();
                var sortByField = srv.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }

        public override short SystemObjectCode => 2156;

        /// <summary>
        /// Hides the base View with the specific view type; the getter casts, so a base view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IFpsPolon6000VirtualTerminalsTreeNodeView View
        {
            get => (IFpsPolon6000VirtualTerminalsTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion

        #region IVirtualControllerTerminalStatusObserver Members

        /// <summary>
        /// Applies one terminal status change to the matching child node. Any exception during
        /// lookup or the view update is logged by message only and is not rethrown.
        /// </summary>
        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;

                // ChildNodesData is searched first, so a terminal present in both lists is updated
                // in the loaded list. Example: terminal 7, just added but not yet reloaded, is
                // found in _lastAddedNewNodes; with no match in either list, default(TreeNodeData)
                // is used.
                var fpsPolon6000VirtualTerminal =
                    (ChildNodesData != null && ChildNodesData.Any(node => (int)node.Id == terminal.ID))
                        ? ChildNodesData.FirstOrDefault(node => (int)node.Id == terminal.ID)
                        : _lastAddedNewNodes.Any(node => (int)node.Id == terminal.ID) ?
                            _lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == terminal.ID) : default(TreeNodeData);

                // The node is changed and pushed to the view only when the found node has a
                // non-null Id.
                if (fpsPolon6000VirtualTerminal.Id != null)
                {
                    // The caption is rebuilt from the status data's name and id, not from the
                    // node's stored entity, so a renamed terminal shows its new name.
                    fpsPolon6000VirtualTerminal.Caption = $"{terminal.Name.PrefixWith(terminal.ID)} ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                    fpsPolon6000VirtualTerminal.UseBackColor = true;
                    fpsPolon6000VirtualTerminal.UseFontStyle = false;
                    fpsPolon6000VirtualTerminal.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);

                    // Sends the changed node to the view, identified by entity type and terminal
                    // id.
                    View.UpdateNodeData(typeof(FpsPolon6000VirtualTerminal), terminal.ID, fpsPolon6000VirtualTerminal);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        #endregion
    }
}
