/*
 * Presents a navigation-tree folder node that lists the virtual terminals under one node id and
 * shows each terminal's online status. Data is loaded through server proxy services:
 * GetNodeDataFromDatasource builds the folder's own node, and GetChildNodesDataFromDatasource
 * together with GetChildNodes builds one child per terminal. While the node is expanded, the
 * presenter is registered with the shared status notifier, and Update rewrites the matching
 * child's caption and colour as status changes arrive. Children added through the add dialog are
 * also kept in _lastAddedNewNodes so that status updates can still reach them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Views.TreeView.Core;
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

namespace Dratara.Racs.Application.Presenters.TreeView;

public class FpsSiemensVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsSiemensVirtualTerminalsTreeNodeView>, IFpsSiemensVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsSiemensVirtualTerminalsTreeNodeViewEvents
{
    /// <summary>
    /// Image key for the folder node itself; _usedNodeImages supplies its image.
    /// </summary>
    protected const string FPS_SIEMENS_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";

    /// <summary>
    /// Image key assigned to every terminal child node, whether it comes from a load or from an
    /// add.
    /// </summary>
    protected const string FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";

    /// <summary>
    /// Built once in the constructor and returned unchanged by every call to GetUsedNodeImages.
    /// </summary>
    private readonly TreeNodeImage[] _usedNodeImages;

    /// <summary>
    /// Set only by AddDialogResultCallback and read by ShowModalAddingView after the dialog call.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    /// <summary>
    /// Nodes created by AddChildNodeAndSelectIt, kept so Update can find terminals that are not yet
    /// in ChildNodesData; each terminal id is added at most once.
    /// </summary>
    private readonly IList<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
    public FpsSiemensVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
        : base(services, viewRunParameters)
    {
        _usedNodeImages = new TreeNodeImage[]
                              {
                                  new()
                                      {
                                          Image = GetSystemImageService().GetRasterSystemObjectImage(2158),
                                          Key = FPS_SIEMENS_TERMINALS_FOLDER_IMAGE_KEY
                                      }
                              };
    }
    /// <summary>
    /// Builds the folder's own node, using the number of terminals counted for this node id as its
    /// child count; on any exception it stores the exception and reports Fail.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
        var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
        var fpsSiemensVirtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        try
        {
            // The view's node id is cast to int and used both as the count filter and as the node
            // Id.
            var nodeId = (int)View.GetNodeId();
            var childNodesCAunt = fpsSiemensVirtualTerminalProxyService.Count<FpsSiemensVirtualTerminal>(nodeId);
            NodeData = new TreeNodeData()                           
            {
                Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                ChildNodesCount = childNodesCAunt,
                Id = nodeId,                         
                ImageKey = FPS_SIEMENS_TERMINALS_FOLDER_IMAGE_KEY,
                ViewType = typeof(IFpsSiemensVirtualTerminalsTreeNodeView)
            };
            return GetDataFromDatasourceResult.Success;
        }
        catch (Exception exception)
        {
            LastException = exception;
            return GetDataFromDatasourceResult.Fail;
        }
    }

    /// <summary>
    /// The folder always allows adding a terminal beneath it.
    /// </summary>
    public override bool IsSelectedAddAbleNode()
    {
        return true;
    }

    /// <summary>
    /// Opens the add dialog for a terminal under this node and returns the result the dialog passed
    /// to AddDialogResultCallback.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
        var nodeId = (int)View.GetNodeId();

        var viewManager = Services.GetService<IViewPresenterManager>();

        var presenter = viewManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalAddViewPresenter>();

        presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = nodeId });
        // The outcome is read from the field set by the callback, so it matches this dialog only
        // if the callback has already run when ShowDialog returns; LastAddedRowId is copied only
        // on Ok, for later use by AddChildNodeAndSelectIt.
        if (_modalAddingViewResult == AddViewDialogResult.Ok)
        {
            LastAddedRowId = presenter.AddedRowId;
        }
        return _modalAddingViewResult;
    }

    /// <summary>
    /// Asks the user to confirm the delete and maps true to Ok and false to Cancel.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
        var viewLoader = Services.GetService<IViewLoader>();
        return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Ok : AcceptQueryMessageDialogResult.Cancel;
    }

    public override EditViewDialogResult ShowModalEditingView()
    {
        // This is a parent node, no editable, no modal view could be showed.
        return EditViewDialogResult.Ok;
    }

    /// <summary>
    /// A concurrency conflict on this node is always resolved by ignoring the changes, without
    /// showing a view.
    /// </summary>
    public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
    {
        return OptimisticConcurrencyViewDialogResult.IgnoreChanges;
    }

    /// <summary>
    /// Looks up the virtual controller with this node's id and deletes it, passing false as the
    /// last Delete argument. Each known exception type is mapped to its own result, and
    /// LastException is always set.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
        var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
        var fireProtectionSystemControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
        var viewLoader = Services.GetService<IViewLoader>();
        try
        {
            // The wait dialog is closed in the finally block, so it also closes on the early
            // NodeNoExistsInDatasource return and on every exception.
            viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);
            var nodeId = (int)View.GetNodeId();

            var virtualController = fireProtectionSystemControllerProxyService.GetById(nodeId);
            if (virtualController == null) return DeleteSelectedRowDataFromDatasourceResult.NodeNoExistsInDatasource;

            // Records the current operator on the entity before deleting it.
            virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
            fireProtectionSystemControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink, false);
            // Set only after Delete returns without throwing.
            LastDeletedRowId = nodeId;

            return DeleteSelectedRowDataFromDatasourceResult.Ok;
        }
        catch (OptimisticConcurrencyException oce)
        {
            LastException = oce;
            return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
        }
        catch (DatabaseDeleteTransactionException de)
        {
            LastException = de;
            return DeleteSelectedRowDataFromDatasourceResult.ErrorDeleting;
        }
        catch (UnlinkRelatedObjectsException ure)
        {
            LastException = ure;
            return DeleteSelectedRowDataFromDatasourceResult.ErrorUnlinkingRelatedObjects;
        }
        catch (Exception exception)
        {
            LastException = exception;
            return DeleteSelectedRowDataFromDatasourceResult.Error;
        }
        finally
        {
            viewLoader.CloseWaitDialog();
        }
    }

    /// <summary>
    /// Same flow as DeleteNodeDataFromDatasource but passes true as the last Delete argument; every
    /// exception, concurrency errors included, becomes ErrorDeleting.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
        var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
        var fireProtectionSystemControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
        var viewLoader = Services.GetService<IViewLoader>();
        try
        {
            viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);
            var nodeId = (int)View.GetNodeId();

            var virtualController = fireProtectionSystemControllerProxyService.GetById(nodeId);
            if (virtualController == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NodeNoExistsInDatasource;

            virtualController.ModificationInfo.UpdatedBy = CurrentOperator.ID;

            fireProtectionSystemControllerProxyService.Delete(virtualController, DeleteWithAutoUnlink, true);

            LastDeletedRowId = nodeId;

            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Ok;
        }
        catch (Exception exception)
        {
            LastException = exception;
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ErrorDeleting;
        }
        finally
        {
            viewLoader.CloseWaitDialog();
        }
    }

    /// <summary>
    /// Callback given to the add dialog; it assumes the result object is an AddViewDialogResult and
    /// throws on the cast otherwise.
    /// </summary>
    private void AddDialogResultCallback(object result)
    {
        _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Loads the terminal created by the last add and makes it the current NodeData before the base
    /// class adds and selects it. It starts italic with the connecting text because no status is
    /// known yet.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
        var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
        var fpsSiemensVirtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

        try
        {
            // Uses LastAddedRowId from ShowModalAddingView; if the lookup or any later step
            // throws, the exception is stored and no node is added.
            var fpsSiemensVirtualTerminal = fpsSiemensVirtualTerminalProxyService.GetListItemById(LastAddedRowId);

            NodeData = new TreeNodeData()
                           {
                               Caption = $"{fpsSiemensVirtualTerminal.Name.PrefixWith(fpsSiemensVirtualTerminal.ID)} ({CommonLocalization.ConnectingText})",
                               Entity = fpsSiemensVirtualTerminal,
                               UseFontStyle = true,
                               FontStyle = FontStyle.Italic,
                               ChildNodesCount = 3,
                               Id = fpsSiemensVirtualTerminal.ID,

                               ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                               ViewType = typeof(IFpsSiemensVirtualTerminalTreeNodeView)
                           };

            // All is true on an empty list, so the first node is always stored; later adds with an
            // id already present are skipped.
            if (_lastAddedNewNodes.All(n => (int)n.Id != fpsSiemensVirtualTerminal.ID))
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
    /// Shows the master-details document for this folder, reusing the presenter registered under a
    /// key built from the node id, or creating one under that key if none exists.
    /// </summary>
    public override void ShowDocumentView()
    {
        var nodeId = (int)View.GetNodeId();

        var viewManager = Services.GetService<IViewPresenterManager>();
        var presenter = viewManager.GetPresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>("{0}_FpsSiemensVirtualTerminals".FormatWith(nodeId)) ??
                        viewManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>("{0}_FpsSiemensVirtualTerminals".FormatWith(nodeId));

        var viewParameters = new MasterDetailsViewParameters { Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural, ParametersType = MasterDetailsViewParametersType.FromFireProtectionSystemControllerTree, Id = nodeId };

        presenter.ShowView(viewParameters: viewParameters);
    }

    /// <summary>
    /// Loads the terminals of this node id and converts them into child nodes; on failure it stores
    /// the exception and leaves ChildNodesData unchanged.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
        var nodeId = (int)View.GetNodeId();
        var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
        var fpsSiemensVirtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
        try
        {
            var virtualTerminals = fpsSiemensVirtualTerminalProxyService.GetByControllerId<FpsSiemensVirtualTerminal>(nodeId).ToList();

            ChildNodesData = GetChildNodes(virtualTerminals).ToArray();

            return GetDataFromDatasourceResult.Success;
        }
        catch (Exception exception)
        {
            LastException = exception;
            return GetDataFromDatasourceResult.Fail;
        }
    }

    /// <summary>
    /// Turns terminals into child nodes coloured by the notifier's last known states, which are
    /// read once for the whole list. A terminal with a known state gets its online text and an
    /// Online or Offline back colour; one without gets italic text and the connecting text. An
    /// empty list yields an empty result.
    /// </summary>
    public IList<TreeNodeData> GetChildNodes(IList<FpsSiemensVirtualTerminal> virtualTerminals)
    {
        var states = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();

        var result = new List<TreeNodeData>();

        foreach (var terminal in virtualTerminals)
        {
            var node = new TreeNodeData()
                           {
                               Caption = terminal.Name.PrefixWith(terminal.ID),
                               Id = terminal.ID,
                               Entity = terminal,

                               ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                               ChildNodesCount = 3,
                               ViewType = typeof(IFpsSiemensVirtualTerminalTreeNodeView),
                               ParentIdentity = terminal.VirtualController?.ID ?? 0,
                               UseBackColor = true
                           };
            // States are keyed by terminal ID, so a lookup depends only on the terminal id, not on
            // its place in the list.
            if (states.ContainsKey(terminal.ID))
            {
                var terminalStatus = states[terminal.ID].VirtualTerminalData;
                node.Caption += $" ({terminalStatus.OnlineStateDisplayText})";
                node.BackColor = terminalStatus.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                // Clears italics so the node looks the same as one refreshed by Update.
                node.UseFontStyle = false;
            }
            else
            {
                node.UseFontStyle = true;
                node.FontStyle = FontStyle.Italic;

                node.Caption += $" ({CommonLocalization.ConnectingText})";
            }

            result.Add(node);
        }

        return result;
    }

    public override TreeNodeImage[] GetUsedNodeImages()
    {
        return _usedNodeImages;
    }

    /// <summary>
    /// Unregisters from the notifier only while expanded, because registration happens in OnExpand
    /// and OnCollapse already unregisters.
    /// </summary>
    public override void Dispose()
    {
        if (IsExpanded) VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        base.Dispose();
    }

    /// <summary>
    /// Stops status updates while collapsed, after the base collapse logic has run.
    /// </summary>
    public override void OnCollapse()
    {
        base.OnCollapse();
        VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
    }

    /// <summary>
    /// Registers for status updates each time the node expands; OnCollapse and Dispose undo this.
    /// </summary>
    public override void OnExpand()
    {
        base.OnExpand();
        VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
    }

    /// <summary>
    /// Asks the server for the navigation-tree sort setting on every read and sorts children by
    /// caption only when that setting is Name.
    /// </summary>
    protected override bool SortChildsByCaption
    {
        get
        {
            var serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var systemParametersService = serverProxy.GetService<ISystemParametersService>();
            var fieldType = systemParametersService.GetNavigationTreeSortByField();
            return fieldType == SortByField.Name;
        }
    }

    public override short SystemObjectCode
    {
        get
        {
            return 2156;
        }
    }

    /// <summary>
    /// Hides the base View property with the typed view interface; the getter casts the base value.
    /// </summary>
    public new IFpsSiemensVirtualTerminalsTreeNodeView View
    {
        get { return (IFpsSiemensVirtualTerminalsTreeNodeView)base.View; }
        set { base.View = value; }
    }

    /// <summary>
    /// Observer callback for one terminal's status. It finds that terminal's node, rewrites its
    /// caption with the online text, turns italics off, sets the back colour, and pushes the change
    /// to the view. Exceptions are logged by message only and never rethrown.
    /// </summary>
    public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
    {
        try
        {
            var terminal = virtualControllerTerminalStatus.VirtualTerminalData;

            // Looks in the loaded children first and then in the nodes added since; it returns
            // null when neither holds the terminal.
            TreeNodeData GetNodeDataForTerminal()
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

            var node = GetNodeDataForTerminal();
            // A null node means the terminal is not shown under this folder, so the update is
            // ignored.
            if (node?.Id != null)
            {
                node.Caption = $"{terminal.Name.PrefixWith(terminal.ID)} ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                node.UseBackColor = true;
                node.UseFontStyle = false;

                node.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);

                // Updates the view node by entity type and terminal id, reusing the same
                // TreeNodeData instance that is held in ChildNodesData or _lastAddedNewNodes.
                View.UpdateNodeData(typeof(FpsSiemensVirtualTerminal), terminal.ID, node);
            }
        }
        catch (Exception e)
        {
            Logger.Error(e.Message);
        }
    }

}
