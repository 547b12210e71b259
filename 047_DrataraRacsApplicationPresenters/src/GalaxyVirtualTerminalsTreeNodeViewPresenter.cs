/*
 * Presents a tree folder node that lists the virtual terminals under one controller and keeps each
 * child's caption and colour in step with live online status. The folder's own data comes from a
 * count query, its children from a per-controller list query, and add, delete and document actions
 * are routed to other presenters and proxy services. While the node is expanded it is registered
 * with the shared status notifier. Pushed updates are matched against the loaded children and
 * against nodes added since, then sent to the view. Most data methods catch exceptions into
 * LastException and return a result code instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using Dratara.Application.Services.Colors;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class GalaxyVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IGalaxyVirtualTerminalsTreeNodeView>, IGalaxyVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IGalaxyVirtualTerminalsTreeNodeViewEvents
    {
        protected const string GALAXY_TERMINALS_FOLDER_IMAGE_KEY = "alarm";
        protected const string GALAXY_TERMINAL_FOLDER_IMAGE_KEY = "alarm_system_terminal";
        private const string VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY = "function_key";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages hands out this same array on every
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Keeps the nodes created by AddChildNodeAndSelectIt so that Update can still find a
        /// terminal that is not yet in ChildNodesData; each terminal ID is added at most once.
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();
        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog runs and read back by
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public GalaxyVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Only the folder image and the function key image are registered here.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {Image = GetSystemImageService().GetRasterSystemObjectImage((short) 2114), Key = GALAXY_TERMINALS_FOLDER_IMAGE_KEY},
                                      new TreeNodeImage
                                          {Image = GetSystemImageService().GetRasterSystemObjectImage((short) 1076), Key = VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY }
                                  };
        }


        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var galaxyVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // For this folder node the view's node id is used as the controller id; it keys
                // both the count query and NodeData.Id.
                var controllerId = (int)View.GetNodeId();

                int galaxyVirtualTerminalsCount = galaxyVirtualTerminalProxyService.Count<GalaxyVirtualTerminal>(controllerId);

                // The folder reports the server count as ChildNodesCount, so the count is known
                // before the children themselves are fetched.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                    ChildNodesCount = galaxyVirtualTerminalsCount,
                    Id = controllerId,
                    ImageKey = GALAXY_TERMINALS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IGalaxyVirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // NodeData is not assigned on failure, so it keeps whatever it held before.
                LastException = exception;
                return GetDataFromDatasourceResult.FatalError;
            }
        }
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The folder's id is passed to the add dialog as the parent of the new terminal.
            var parentId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IGalaxyVirtualTerminalAddViewPresenter galaxyVirtualTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalAddViewPresenter>();
            galaxyVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback,
                                                   new AddViewParameters { Id = parentId },
                                                   null);
            // This reads the value that AddDialogResultCallback stored while the modal dialog ran;
            // LastAddedRowId is set only on success and is what AddChildNodeAndSelectIt later
            // loads.
            if (_modalAddingViewResult == AddViewDialogResult.Succeed)
            {
                LastAddedRowId = galaxyVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            // A yes answer maps to Accepted and anything else to Rejected.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Accepted : AcceptQueryMessageDialogResult.Rejected;
        }
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Reports success without showing any edit view.
            return EditViewDialogResult.Succeed;
        }

        /// <summary>
        /// Always asks for the object data to be reloaded rather than offering another choice.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.ReloadObjectData;
        }
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var galaxyVirtualTerminalProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog is closed in the finally block, so it also closes on the early
                // not-found return and on every caught exception.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                // Here the node id is taken as the id of the object to load and delete.
                var galaxyVirtualTerminalId = (int)View.GetNodeId();
                var galaxyVirtualTerminalToDelete = galaxyVirtualTerminalProxyService.GetById(galaxyVirtualTerminalId);
                if(galaxyVirtualTerminalToDelete == null)
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectCouldNotFoundError;


                // The current operator is recorded on the entity before it is sent for deletion.
                galaxyVirtualTerminalToDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                galaxyVirtualTerminalProxyService.Delete(galaxyVirtualTerminalToDelete, base.DeleteWithAutoUnlink, false);
                
                // Set only after Delete returns without throwing.
                LastDeletedRowId = galaxyVirtualTerminalId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException optimisticConcurrencyException)
            {
                LastException = optimisticConcurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException databaseDeleteTransactionException)
            {
                LastException = databaseDeleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeleteTransactionException;
            }
            catch (UnlinkRelatedObjectsException unlinkrelatedException)
            {
                LastException = unlinkrelatedException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedException;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.FatalError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource but passes true as the last
        /// Delete argument and turns every exception into FatalError.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var galaxyVirtualTerminalProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                var galaxyVirtualTerminalId = (int)View.GetNodeId();
                var galaxyVirtualTerminalToDelete = galaxyVirtualTerminalProxyService.GetById(galaxyVirtualTerminalId);
                if (galaxyVirtualTerminalToDelete == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectCouldNotFoundError;

                galaxyVirtualTerminalToDelete.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                galaxyVirtualTerminalProxyService.Delete(galaxyVirtualTerminalToDelete, base.DeleteWithAutoUnlink, true);

                LastDeletedRowId = galaxyVirtualTerminalId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.FatalError;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }


        /// <summary>
        /// Callback given to the add dialog; the boxed result is cast straight to
        /// AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var galaxyVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // Loads the row saved by ShowModalAddingView; if it cannot be loaded the exception
                // is stored and the base add-and-select step is skipped.
                var galaxyVirtualTerminal = galaxyVirtualTerminalProxyService.GetListItemById(LastAddedRowId);

                // A new terminal has no known status yet, so it starts with the connecting text,
                // like the unknown-status branch of GetChildNodes; Update replaces this once a
                // status arrives.
                NodeData = new TreeNodeData
                {
                    Caption = $"{galaxyVirtualTerminal.Name.PrefixWith(galaxyVirtualTerminal.ID)} ({CommonLocalization.ConnectingText})",
                    Entity = galaxyVirtualTerminal,
                    UseFontStyle = true,
                    ChildNodesCount = 3,
                    Id = galaxyVirtualTerminal.ID,
                    ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IGalaxyVirtualTerminalTreeNodeView)
                };

                // The ID check keeps a repeated add of the same terminal from storing a second
                // node.
                if (_lastAddedNewNodes.All(n => (int)n.Id != galaxyVirtualTerminal.ID)) {
                    _lastAddedNewNodes.Add(NodeData);
                }

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            var parentId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a presenter registered under a per-controller key and creates one only when
            // none exists; for parent id 7 the key is "7_GalaxyVirtualTerminals".
            IGalaxyVirtualTerminalMasterDetailsViewPresenter galaxyVirtualTerminalDetailPresenter = viewPresenterManager.GetPresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>($"{parentId}_GalaxyVirtualTerminals") ?? viewPresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalMasterDetailsViewPresenter>($"{parentId}_GalaxyVirtualTerminals");

            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.FirstActiveSecondDeActive,
                Id = parentId
            };
            // ReloadIfAlreadyLoaded lets a reused presenter refresh its view with the new
            // parameters.
            galaxyVirtualTerminalDetailPresenter.ShowView(ShowMode.ReloadIfAlreadyLoaded, viewParameters, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var parentId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var galaxyVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // The list is fully built with ToList before node construction, so a failing query
                // leaves ChildNodesData unchanged.
                var virtualTerminals = galaxyVirtualTerminalProxyService.GetByControllerId<GalaxyVirtualTerminal>(parentId).ToList();
                ChildNodesData = GetChildNodes(virtualTerminals).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.FatalError;
            }
        }

        public IList<TreeNodeData> GetChildNodes(IList<GalaxyVirtualTerminal> virtualTerminals)
        {
            // Statuses are taken from the shared notifier's last known states, so freshly loaded
            // children show state that arrived before this node loaded them.
            var lastKnownStatus = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();

            var nodes = new List<TreeNodeData>();

            foreach (GalaxyVirtualTerminal galaxyVirtualTerminal in virtualTerminals)
            {
                // Every terminal gets a fixed ChildNodesCount of 3 and a ParentIdentity of 0 when
                // it has no VirtualController.
                var node = new TreeNodeData
                {
                    Caption = galaxyVirtualTerminal.Name.PrefixWith(galaxyVirtualTerminal.ID),
                    Id = galaxyVirtualTerminal.ID,
                    Entity = galaxyVirtualTerminal,
                    ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                    ChildNodesCount = 3,
                    ViewType = typeof(IGalaxyVirtualTerminalTreeNodeView),
                    ParentIdentity = galaxyVirtualTerminal.VirtualController?.ID ?? 0,
                    UseBackColor = true
                };
                // Example: if the last known states hold ID 5 with IsOnline true, node 5 gets the
                // online colour and its display text, and its font style is switched off; a
                // terminal with no known state is shown italic with the connecting text.
                if (lastKnownStatus.ContainsKey(galaxyVirtualTerminal.ID))
                {
                    VirtualTerminalData terminalData =
                        lastKnownStatus[galaxyVirtualTerminal.ID].VirtualTerminalData;
                    node.Caption += $" ({terminalData.OnlineStateDisplayText})";
                    node.BackColor = terminalData.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    node.UseFontStyle = false;
                }
                else
                {
                    node.UseFontStyle = true;
                    node.FontStyle = FontStyle.Italic;
                    node.Caption += $" ({CommonLocalization.ConnectingText})";
                }

                nodes.Add(node);
            }
            return nodes;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override void Dispose()
        {
            // Observer registration happens only in OnExpand, so it is removed here only when the
            // node is still expanded.
            if (IsExpanded) 
                VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);

            base.Dispose();
        }


        public override void OnCollapse()
        {
            base.OnCollapse();
            // Stops status callbacks while the node is collapsed; OnExpand registers again.
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();
            // Registration follows base.OnExpand, so status updates start only after the base
            // expansion has run.
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }


        /// <summary>
        /// Hides the base View with the typed view so that the calls in this class need no cast.
        /// </summary>
        public new IGalaxyVirtualTerminalsTreeNodeView View
        {
            get { return (IGalaxyVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }


        public TreeNodeData GetNodeData()
        {
            // Refreshes through CurrentState, which may also update the view, before returning
            // NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result code is ignored; on failure the NodeData from before the call is
            // returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }


        /// <summary>
        /// The same code value is used for the folder image in the constructor.
        /// </summary>
        public override short SystemObjectCode { get { return 2114; } }
        protected override bool SortChildsByCaption
        {
            // The sort setting is fetched from the server on each read and not cached; children
            // are sorted by caption only when the setting is Name.
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersProxyService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersProxyService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// Called by the status notifier while this node is registered as its observer.
        /// </summary>
        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                TreeNodeData treeNodeData = null;
                // Loaded children are searched first; only when the ID is absent there is the list
                // of added nodes used.
                if (ChildNodesData != null && ChildNodesData.Any(node => (int)node.Id == terminal.ID))
                {
                    treeNodeData = ChildNodesData.FirstOrDefault(node => (int)node.Id == terminal.ID);
                }
                else if (_lastAddedNewNodes.Any(node => (int)node.Id == terminal.ID))
                {
                    treeNodeData = _lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == terminal.ID);
                }

                // When neither list contains the terminal, nothing is changed and the view is not
                // updated.
                if (treeNodeData?.Id != null)
                {
                    // The same caption, colour and font settings as the known-status branch of
                    // GetChildNodes, so a pushed update and a reload show a terminal the same way.
                    treeNodeData.Caption = $"{terminal.Name.PrefixWith(terminal.ID)} ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                    treeNodeData.UseBackColor = true;
                    treeNodeData.UseFontStyle = false;
                    treeNodeData.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);
                    // The view is given the changed node keyed by the entity type and the terminal
                    // ID.
                    View.UpdateNodeData(typeof(GalaxyVirtualTerminal), terminal.ID, treeNodeData);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the exception does not reach the notifier.
                Logger.Error(ex.Message);
            }
        }
    }
}
