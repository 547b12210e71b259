/*
 * Drives the tree node that groups the FPS Schrack virtual terminals under one controller, and
 * colours each child terminal node by its online state. GetNodeDataFromDatasource counts the
 * terminals for the node's id. GetChildNodesDataFromDatasource loads them, and GetChildNodes turns
 * them into child node data using the last known statuses from
 * VirtualControllerTerminalStatusNotifier. Expanding the node registers the presenter as a status
 * observer, so Update can rewrite matching nodes as pushes arrive; collapsing or disposing an
 * expanded node unregisters it. New terminals come from a modal add dialog and are also kept in
 * _lastAddedNewNodes, so status pushes reach them before the children are reloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands.System.TreeView;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using VirtualControllerTerminalStatusSubject = Dratara.Racs.Application.Services.SystemMonitore.VirtualControllerTerminalStatusNotifier;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView;

/// <summary>
/// Serves as the tree node presenter, as the handler of its own view's events and as a terminal
/// status observer; it receives status updates only between OnExpand and OnCollapse or Dispose.
/// </summary>
public class FpsSchrackVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsSchrackVirtualTerminalsTreeNodeView>, IFpsSchrackVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsSchrackVirtualTerminalsTreeNodeViewEvents
{
    /// <summary>
    /// Only this key gets an image in _usedNodeImages; the terminal key below is set on child
    /// nodes.
    /// </summary>
    protected const string FPS_SCHRACK_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";
    protected const string FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

    /// <summary>
    /// Built once in the constructor and returned unchanged by GetUsedNodeImages.
    /// </summary>
    private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
    /// <summary>
    /// Written by AddDialogResultCallback and read by ShowModalAddingView right after ShowDialog
    /// returns.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    /// <summary>
    /// Nodes created by AddChildNodeAndSelectIt; Update searches this list after ChildNodesData, so
    /// a freshly added terminal can get its status before its parent's children are reloaded.
    /// Entries are unique by Id.
    /// </summary>
    private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
    
    #region Constructors

    public FpsSchrackVirtualTerminalsTreeNodeViewPresenter(
        Dratara.Application.Services.Core.IServiceProvider services,
        string viewRunParameters)
        : base(services, viewRunParameters)
    {
        _usedNodeImages = new[]
                          {
                              new TreeNodeImage
                              {
                                  Image = GetSystemImageService().GetRasterSystemObjectImage(2181, null),
                                  Key = FPS_SCHRACK_TERMINALS_FOLDER_IMAGE_KEY
                              }
                          };
    }

    #endregion

    #region TreeNodeViewPresenter overriden implementation..

    /// <summary>
    /// The node's own id is used as the controller id, and the terminal count becomes
    /// ChildNodesCount, so the tree knows whether to offer expansion without loading the children.
    /// On any exception the exception is stored in LastException and Failure is returned instead of
    /// throwing.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
        var serverProxy = Services.GetService<IServerProxy>();

        var datasource = serverProxy
            .GetService<IFireProtectionSystemVirtualTerminalProxyService>();

        try
        {
            var controllerId = (int)View.GetNodeId();

            var totalFpsSchrackVirtualTerminals = datasource.Count<FpsSchrackVirtualTerminal>(controllerId);

            // Replaces the whole NodeData rather than patching it, so every field shown on the
            // folder node comes from this call.
            NodeData = new TreeNodeData
            {
                Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
                ChildNodesCount = totalFpsSchrackVirtualTerminals,
                Id = controllerId,
                ImageKey = FPS_SCHRACK_TERMINALS_FOLDER_IMAGE_KEY,
                ViewType = typeof(IFpsSchrackVirtualTerminalsTreeNodeView)
            };

            return GetDataFromDatasourceResult.Success;
        }
        catch (Exception exception)
        {
            LastException = exception;

            return GetDataFromDatasourceResult.Failure;
        }
    }

    /// <summary>
    /// Always allows adding a child terminal under this folder node.
    /// </summary>
    public override Boolean IsSelectedAddAbleNode()
    {
        return true;
    }

    /// <summary>
    /// Opens the add dialog with this node's id as the parent. The dialog reports through
    /// AddDialogResultCallback; only on Success is the new row id copied into LastAddedRowId, which
    /// AddChildNodeAndSelectIt later reads.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
        var nodeId = (Int32)View.GetNodeId();

        var viewPresenterManager = Services.GetService<IViewPresenterManager>();
        var viewPresenter = viewPresenterManager
            .CreatePresenterInstance<Racs.Application.Presenters.StandardView.IFpsSchrackVirtualTerminalAddViewPresenter>(null);

        viewPresenter.ShowDialog(AddDialogResultCallback,
            new AddViewParameters { Id = nodeId });

        if (_modalAddingViewResult == AddViewDialogResult.Success)
        {
            LastAddedRowId = viewPresenter.AddedRowId;
        }

        return _modalAddingViewResult;
    }

    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
        var viewLoader = Services.GetService<IViewLoader>();

        // Maps the boolean answer of the confirmation box onto Accepted or Refused.
        return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ?
            AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.Refused;
    }

    public override EditViewDialogResult ShowModalEditingView()
    {
        return EditViewDialogResult.Success;
    }

    public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
    {
        return OptimisticConcurrencyViewDialogResult.Failure;
    }

    /// <summary>
    /// Shows a wait dialog, loads the row by the node id, stamps the current operator as UpdatedBy
    /// and deletes it, passing false as the third Delete argument. The finally block closes the
    /// wait dialog on every path, including the early already-deleted return and any exception.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
        var serverProxy = Services.GetService<IServerProxy>();

        var datasource = serverProxy.GetService<IVirtualControllerProxyService>();

        var viewLoader = Services.GetService<IViewLoader>();

        try
        {
            viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                StandardWaitDialogMessages.PleaseWaitTitle, false);

            var virtualTerminalId = (int)View.GetNodeId();

            var deletingInfo = datasource.GetById(virtualTerminalId);

            // A null lookup means the row no longer exists, which is reported as
            // RowDataAlreadyDeleted rather than as a failure.
            if (deletingInfo == null)
            {
                return DeleteSelectedRowDataFromDatasourceResult.RowDataAlreadyDeleted;
            }

            // Set before Delete so the deletion carries the id of the operator who made it.
            deletingInfo.ModificationInfo.UpdatedBy = CurrentOperator.ID;

            datasource.Delete(deletingInfo, this.DeleteWithAutoUnlink, false);

            LastDeletedRowId = virtualTerminalId;

            return DeleteSelectedRowDataFromDatasourceResult.Success;
        }
        catch (OptimisticConcurrencyException exception)
        {
            LastException = exception;

            return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyFailure;
        }
        catch (DatabaseDeleteTransactionException exception)
        {
            LastException = exception;

            return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailure;
        }
        catch (UnlinkRelatedObjectsException exception)
        {
            LastException = exception;

            return DeleteSelectedRowDataFromDatasourceResult.AutoUnlinkObjectsFailure;
        }
        catch (Exception exception)
        {
            LastException = exception;

            return DeleteSelectedRowDataFromDatasourceResult.Failure;
        }
        finally
        {
            viewLoader.CloseWaitDialog();
        }
    }

    /// <summary>
    /// Same sequence as DeleteNodeDataFromDatasource, except that Delete gets true as its third
    /// argument and every exception collapses into Failure.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
        DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
        var serverProxy = Services.GetService<IServerProxy>();

        var datasource = serverProxy.GetService<IVirtualControllerProxyService>();

        var viewLoader = Services.GetService<IViewLoader>();

        try
        {
            viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                StandardWaitDialogMessages.PleaseWaitTitle, false);

            var virtualTerminalId = (int)View.GetNodeId();

            var deletingInfo = datasource.GetById(virtualTerminalId);

            if (deletingInfo == null)
            {
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowDataAlreadyDeleted;
            }

            deletingInfo.ModificationInfo.UpdatedBy = CurrentOperator.ID;

            datasource.Delete(deletingInfo, this.DeleteWithAutoUnlink, true);

            LastDeletedRowId = virtualTerminalId;

            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }
        catch (Exception exception)
        {
            LastException = exception;

            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failure;
        }
        finally
        {
            viewLoader.CloseWaitDialog();
        }
    }

    #endregion

    /// <summary>
    /// Receives the boxed AddViewDialogResult from the add dialog; any other type in result would
    /// throw InvalidCastException here.
    /// </summary>
    private void AddDialogResultCallback(Object result)
    {
        _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Fetches the row added last and builds an italic node with the connecting text, because no
    /// status is known for it yet. ChildNodesCount 3 matches what GetChildNodes gives existing
    /// terminals. If the fetch or the build throws, the exception goes to LastException and the
    /// base add-and-select is skipped.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
        var serverProxy = Services.GetService<IServerProxy>();

        var fpsSchrackVirtualTerminalProxyService = serverProxy
            .GetService<IFireProtectionSystemVirtualTerminalProxyService>();

        try
        {
            var fpsSchrackVirtualTerminal = fpsSchrackVirtualTerminalProxyService.GetListItemById(LastAddedRowId);

            NodeData = new TreeNodeData
            {
                Caption = $"{fpsSchrackVirtualTerminal.Name.PrefixWith(fpsSchrackVirtualTerminal.ID)} ({CommonLocalization.ConnectingText})",
                Entity = fpsSchrackVirtualTerminal,
                UseFontStyle = true,
                FontStyle = FontStyle.Italic,
                ChildNodesCount = 3,
                Id = fpsSchrackVirtualTerminal.ID,
                ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                ViewType = typeof(IFpsSchrackVirtualTerminalTreeNodeView)
            };

            // All returns true on an empty list, so the first added terminal is always recorded;
            // after that, a terminal whose ID is already listed is not added again.
            if (_lastAddedNewNodes.All(n => (int)n.Id != fpsSchrackVirtualTerminal.ID))
            {
                _lastAddedNewNodes.Add(NodeData);
            }

            base.AddChildNodeAndSelectIt();
        }
        catch (Exception exception)
        {
            LastException = exception;
        }
    }

    /// <summary>
    /// Reuses an open master-details presenter when one exists under the key, otherwise creates one
    /// with the same key. For node id 12 both calls use "12_FpsSchrackVirtualTerminals", so a
    /// second open for that node brings up the same presenter instead of a new one.
    /// </summary>
    public override void ShowDocumentView()
    {
        var virtualTerminalId = (Int32)View.GetNodeId();

        var viewPresenterManager = Services.GetService<IViewPresenterManager>();

        var viewPresenter = viewPresenterManager
            .GetPresenterInstance<Racs.Application.Presenters.StandardView.IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(
                $"{virtualTerminalId}_FpsSchrackVirtualTerminals") ??
            viewPresenterManager
                .CreatePresenterInstance<Racs.Application.Presenters.StandardView.IFpsSchrackVirtualTerminalMasterDetailsViewPresenter>(
                    $"{virtualTerminalId}_FpsSchrackVirtualTerminals");

        var viewParameters = new MasterDetailsViewParameters
        {
            Id = virtualTerminalId,
            Caption = SystemObjectNames.FpsSchrackVirtualTerminalPlural,
            ParametersType = MasterDetailsViewParametersType.Terminal
        };

        viewPresenter.ShowView(ShowMode.Free, viewParameters);
    }

    /// <summary>
    /// Loads every terminal of the controller identified by this node and stores the built nodes in
    /// ChildNodesData, the first place Update searches. On an exception, ChildNodesData keeps its
    /// previous value and Failure is returned.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
        var nodeId = (Int32)View.GetNodeId();

        var serverProxy = Services.GetService<IServerProxy>();

        var fpsSchrackVirtualTerminalProxyService =
            serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

        try
        {
            var virtualTerminals = fpsSchrackVirtualTerminalProxyService
                .GetByControllerId<FpsSchrackVirtualTerminal>(nodeId).ToList();

            ChildNodesData = GetChildNodes(virtualTerminals).ToArray();

            return GetDataFromDatasourceResult.Success;
        }
        catch (Exception exception)
        {
            LastException = exception;

            return GetDataFromDatasourceResult.Failure;
        }
    }

    /// <summary>
    /// Takes one snapshot of the last known statuses and builds a node per terminal. A terminal
    /// with a known status gets its online text appended, an online or offline back colour and the
    /// normal font. One without a status is italic and marked as connecting. ParentIdentity falls
    /// back to 0 when the terminal has no VirtualController.
    /// </summary>
    public IList<TreeNodeData> GetChildNodes(IList<FpsSchrackVirtualTerminal> virtualTerminals)
    {
        IDictionary<int, VirtualControllerTerminalStatus> virtualControllerTerminalStatuses =
            VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();
        var childNodes = new List<TreeNodeData>();

        foreach (FpsSchrackVirtualTerminal virtualTerminal in virtualTerminals)
        {
            var treeNodeData = new TreeNodeData
            {
                Caption = virtualTerminal.Name.PrefixWith(virtualTerminal.ID),
                Id = virtualTerminal.ID,
                Entity = virtualTerminal,
                ImageKey = FPS_SCHRACK_TERMINAL_FOLDER_IMAGE_KEY,
                ChildNodesCount = 3,
                ViewType = typeof(IFpsSchrackVirtualTerminalTreeNodeView),
                ParentIdentity = virtualTerminal.VirtualController?.ID ?? 0,
                UseBackColor = true
            };

            if (virtualControllerTerminalStatuses.ContainsKey(virtualTerminal.ID))
            {
                VirtualTerminalData virtualTerminalData = virtualControllerTerminalStatuses[virtualTerminal.ID].VirtualTerminalData;
                // For example, a base caption C becomes "C (" plus the terminal's online state
                // display text plus ")".
                treeNodeData.Caption += $" ({virtualTerminalData.OnlineStateDisplayText})";
                treeNodeData.BackColor = virtualTerminalData.IsOnline
                     ? BaseSystemColors.GetFor(OnlineStates.Online)
                     : BaseSystemColors.GetFor(OnlineStates.Offline);
                treeNodeData.UseFontStyle = false;
            }
            else
            {
                // No status has arrived yet. UseBackColor was already set to true above, but no
                // BackColor is assigned on this branch.
                treeNodeData.UseFontStyle = true;
                treeNodeData.FontStyle = FontStyle.Italic;
                treeNodeData.Caption += $" ({CommonLocalization.ConnectingText})";
            }

            childNodes.Add(treeNodeData);
        }

        return childNodes;
    }

    #region ITreeNodeViewPresenter implementation..

    public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
    {
        return _usedNodeImages;
    }

    /// <summary>
    /// Registration happens only in OnExpand, so unregistering is tied to IsExpanded before the
    /// base cleanup runs.
    /// </summary>
    public override void Dispose()
    {
        if(IsExpanded)
            ((VirtualControllerTerminalStatusSubject)VirtualControllerTerminalStatusNotifier.Instance).UnRegisterObserver(this);
        base.Dispose();
    }

    /// <summary>
    /// Stops status pushes for a collapsed node, whose children are not shown.
    /// </summary>
    public override void OnCollapse()
    {
        base.OnCollapse();
        ((VirtualControllerTerminalStatusSubject)VirtualControllerTerminalStatusNotifier.Instance).UnRegisterObserver(this);
    }

    /// <summary>
    /// Starts status pushes after the base expand, so Update then works on children shown by an
    /// expanded node.
    /// </summary>
    public override void OnExpand()
    {
        base.OnExpand();
        ((VirtualControllerTerminalStatusSubject)VirtualControllerTerminalStatusNotifier.Instance).RegisterObserver(this);
    }

    /// <summary>
    /// Reads the system parameter on every access, so a changed navigation sort setting applies
    /// without rebuilding the presenter. It is true only when the sort field is Name.
    /// </summary>
    protected override Boolean SortChildsByCaption
    {
        get
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var dataService = serverProxy.GetService<ISystemParametersService>();

            var navigationParameter = dataService.GetNavigationTreeSortByField();

            return navigationParameter == SortByField.Name;
        }
    }

    public override Int16 SystemObjectCode
    {
        get { return 2156; }
    }

    #endregion

    #region IFpsSCHRACKVirtualTerminalsTreeNodeViewPresenter Members

    /// <summary>
    /// Hides the base View with the typed interface. The setter writes through to base.View, so
    /// both properties always refer to the same object, and the getter throws InvalidCastException
    /// if a view of another type was set on the base.
    /// </summary>
    public new IFpsSchrackVirtualTerminalsTreeNodeView View
    {
        get { return (IFpsSchrackVirtualTerminalsTreeNodeView)base.View; }
        set { base.View = value; }
    }

    #endregion

    /// <summary>
    /// Called by the notifier while the node is registered. Looks for the terminal first among the
    /// loaded children and then among nodes added this session, and does nothing if neither holds
    /// it. Exceptions are logged by message only and not rethrown, so one failing update does not
    /// propagate back to the notifier.
    /// </summary>
    public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
    {
        try
        {
            var terminal = virtualControllerTerminalStatus.VirtualTerminalData;

            TreeNodeData FindTerminalNode()
            {
                if (ChildNodesData != null && ChildNodesData.Any(n => (int)n.Id == terminal.ID))
                {
                    return ChildNodesData.FirstOrDefault(n => (int)n.Id == terminal.ID);
                }

                if (_lastAddedNewNodes.Any(n => (int)n.Id == terminal.ID))
                {
                    return _lastAddedNewNodes.FirstOrDefault(n => (int)n.Id == terminal.ID);
                }

                return null;
            }

            TreeNodeData node = FindTerminalNode();
            // Stops when no node was found (node is null) or when the found node has a null Id.
            if (node?.Id == null)
            {
                return;
            }
            // The caption is rebuilt from name and ID rather than appended to, so repeated updates
            // do not pile up state suffixes and the connecting text is replaced.
            node.Caption = terminal.Name.PrefixWith(terminal.ID) + " (" + virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText + ")";
            node.UseBackColor = true;
            node.UseFontStyle = false;
            node.BackColor = virtualControllerTerminalStatus.VirtualTerminalData.IsOnline
                ? BaseSystemColors.GetFor(OnlineStates.Online)
                : BaseSystemColors.GetFor(OnlineStates.Offline);
            // Pushes the changed node to the view, which identifies it by the entity type and the
            // terminal ID.
            View.UpdateNodeData(typeof(FpsSchrackVirtualTerminal), terminal.ID, node);
        }
        catch (Exception exception)
        {
            Logger.Error(exception.Message);
        }
    }

}
