/*
 * Shows one tree folder node that lists the virtual terminals stored under a controller, whose id
 * is the node's own id cast to int. The folder's caption and child count, and then its children,
 * are loaded through the fire protection terminal proxy service. Each child's caption and colour
 * come from the last known terminal states, or the child shows italic connecting text. While the
 * folder is expanded, the presenter is registered with the terminal status notifier, and Update
 * restyles the matching child or newly added node in place. Adding goes through a modal add
 * presenter whose callback stores the result, and deleting goes through the virtual controller
 * proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.PropertiesPages;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;

using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FpsPolon4000VirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IFpsPolon4000VirtualTerminalsTreeNodeView>, IFpsPolon4000VirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IFpsPolon4000VirtualTerminalsTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Image key for this folder node; the only key registered in _usedNodeImages.
        /// </summary>
        protected const string FPS_Polon4000_TERMINALS_FOLDER_IMAGE_KEY = "fire_protection_system_zone_alarm";
        /// <summary>
        /// Image key put on every child terminal node built here and on newly added nodes.
        /// </summary>
        protected const string FPS_Polon4000_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";
        #endregion

        #region Private members

        /// <summary>
        /// Built once in the constructor with a single entry and handed out unchanged by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns, so that method sees whatever the callback last stored; if the
        /// callback has not run, the previous add's result is still here.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Nodes built by AddChildNodeAndSelectIt, kept so Update can restyle terminals that are
        /// not yet in ChildNodesData; entries are unique by Id and, since the field is private, are
        /// only ever added here.
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();

        #endregion

        #region Constructors

        public FpsPolon4000VirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Single image entry, paired with the folder image key.
            _usedNodeImages = new[] {
               new TreeNodeImage
               {
                   Image = GetSystemImageService().GetRasterSystemObjectImage((short)2187),
                   Key = FPS_Polon4000_TERMINALS_FOLDER_IMAGE_KEY
               }
            };
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dbStructureData = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // The node id is the controller id under which the terminals are counted.
                var parentId = (int)(View.GetNodeId());

                // The number of terminals stored for this controller becomes ChildNodesCount of
                // the folder node.
                var childCount = dbStructureData.Count<FpsPolon4000VirtualTerminal>(parentId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
                    ChildNodesCount = childCount,
                    Id = parentId,
                    ImageKey = FPS_Polon4000_TERMINALS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsPolon4000VirtualTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception e)
            {
                // Errors are not rethrown; the caller gets Failure and can read LastException.
                this.LastException = e;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <inheritdoc />
        public override bool IsSelectedAddAbleNode() => true;

        /// <inheritdoc />
        public override AddViewDialogResult ShowModalAddingView()
        {
            // The node id is passed to the add dialog as Id, so the new terminal is created under
            // this controller.
            var controllerId = (int)(View.GetNodeId());

            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

            var newPresenter = viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalAddViewPresenter>();

            // AddDialogResultCallback stores the dialog outcome in _modalAddingViewResult before
            // it is checked below.
            newPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = controllerId }, null);

            if (this._modalAddingViewResult == AddViewDialogResult.Successful)
            {
                // AddChildNodeAndSelectIt later loads the new terminal by this id.
                LastAddedRowId = newPresenter.AddedRowId;
            }

            return this._modalAddingViewResult;
        }

        /// <inheritdoc />
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = this.Services.GetService<IViewLoader>();

            // Any answer other than true yields Cancel.
            var result = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation, StandardMessageBoxTitles.Confirmation);

            if (result == true)
                return AcceptQueryMessageDialogResult.Accept;
            return AcceptQueryMessageDialogResult.Cancel;
        }

        ///<inheritdoc />
        public override EditViewDialogResult ShowModalEditingView()
        {
            // No edit dialog is shown; editing always reports Successful.
            return EditViewDialogResult.Successful;
        }

        /// <inheritdoc />
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Concurrency conflicts always abort, with no dialog shown.
            return OptimisticConcurrencyViewDialogResult.Abort;
        }

        /// <inheritdoc />
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // Deletion goes through the virtual controller proxy service rather than the terminal
            // service used for loading.
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();
            try
            {
                // The wait dialog opens before the lookup; the finally block closes it on every
                // path, including the early NotFoundData return.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                var id = (int)(View.GetNodeId());
                // Loads the virtual controller whose id equals this node's id.
                var entity = service.GetById(id);
                if (entity == null) return DeleteSelectedRowDataFromDatasourceResult.NotFoundData;
                // Stamps the current operator on the entity before it is deleted.
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                service.Delete(entity, DeleteWithAutoUnlink);
                // Set only after Delete returns without throwing.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Successful;
            }
            catch (OptimisticConcurrencyException e)
            {
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyProblem;
            }
            catch (DatabaseDeleteTransactionException e)
            {
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionProblem;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsProblem;
            }
            catch (Exception e)
            {
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Failure;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <inheritdoc />
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Same steps as DeleteNodeDataFromDatasource, except that Delete gets a third argument
            // of true and every exception maps to Failure.
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle, false);
                var id = (int)(View.GetNodeId());
                var entity = service.GetById(id);
                if (entity == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFoundData;
                entity.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                service.Delete(entity, DeleteWithAutoUnlink, true);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Successful;
            }
            catch (Exception e)
            {
                this.LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failure;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        } 

        private void AddDialogResultCallback(object result)
        {
            // Unboxes the dialog result; a value of any other type throws InvalidCastException
            // here.
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <inheritdoc />
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var fireProtectionSystemVirtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // LastAddedRowId was set by ShowModalAddingView after a successful add.
                var fpsPolon4000VirtualTerminal = fireProtectionSystemVirtualTerminalProxyService.GetListItemById(LastAddedRowId);
                // A new node starts in italics with connecting text, like a child with no known
                // state in GetChildNodes; Update replaces both once a status arrives.
                NodeData = new TreeNodeData
                {
                    Caption = $"{fpsPolon4000VirtualTerminal.Name.PrefixWith(fpsPolon4000VirtualTerminal.ID)}" +
                               $" ({CommonLocalization.ConnectingText})",
                    Entity = fpsPolon4000VirtualTerminal,
                    UseFontStyle = true,
                    FontStyle = FontStyle.Italic,
                    ChildNodesCount = 3,
                    Id = fpsPolon4000VirtualTerminal.ID,
                    ImageKey = FPS_Polon4000_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof (IFpsPolon4000VirtualTerminalTreeNodeView)
                };
                // Skips terminals already tracked, so adding the same id twice keeps one entry for
                // Update to find.
                if (_lastAddedNewNodes.All(n => (int)n.Id != fpsPolon4000VirtualTerminal.ID))
                {
                    _lastAddedNewNodes.Add(NodeData);
                }
                // Called only after NodeData has been replaced with the new terminal's data.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // The failure is recorded but not rethrown, so nothing is added when the lookup
                // fails.
                LastException = e;
            }
        }

        ///<inheritdoc />
        public override void ShowDocumentView()
        {
            var controllerId = (int)(View.GetNodeId());

            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // One master details presenter per controller: for example, controller 7 reuses the
            // instance keyed "7_FpsPolon4000VirtualTerminals" if it exists, and otherwise creates
            // one under that key.
            var presenter = viewPresenterManager.GetPresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_FpsPolon4000VirtualTerminals") ??
                            viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>($"{controllerId}_FpsPolon4000VirtualTerminals");

            // Tells the view to list rows whose parent is the controller id.
            var masterDetailsViewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.ParentId,
                Id = controllerId
            };

            presenter.ShowView(parameters: masterDetailsViewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var parentId = (int)(View.GetNodeId());
            var serverProxy = Services.GetService<IServerProxy>();
            var virtualTerminalService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // ToList runs the query inside the try, so query errors become Failure rather than
                // escaping later.
                var entities = virtualTerminalService.GetByControllerId<FpsPolon4000VirtualTerminal>(parentId).ToList();

                // GetChildNodes always returns a list, so ChildNodesData ends up as an array,
                // possibly empty.
                ChildNodesData = GetChildNodes(entities)?.ToArray();

                return GetDataFromDatasourceResult.Successful;
            }
            catch (Exception e)
            {
                this.LastException = e;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        public IList<TreeNodeData> GetChildNodes(IList<FpsPolon4000VirtualTerminal> virtualTerminals)
        {
            // A single snapshot of last known states, keyed by terminal id, is used for every
            // child in the loop.
            var virtualControllerTerminalStatuses = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();
            var list = new List<TreeNodeData>();

            foreach (var virtualTerminal in virtualTerminals)
            {
                // Every child gets ChildNodesCount 3 and UseBackColor true, whether or not its
                // state is known.
                var node = new TreeNodeData
                {
                    Caption = $"{virtualTerminal.Name.PrefixWith(virtualTerminal.ID)}",
                    Id = virtualTerminal.ID,
                    Entity = virtualTerminal,
                    ImageKey = FPS_Polon4000_TERMINAL_FOLDER_IMAGE_KEY,
                    ChildNodesCount = 3,
                    ViewType = typeof(IFpsPolon4000VirtualTerminalTreeNodeView),
                    ParentIdentity = virtualTerminal.VirtualController?.ID ?? 0,
                    UseBackColor = true
                };

                // For example, if terminal 5 has a known state and is online, its caption gets the
                // state text, the background gets the online colour, and the font is normal; if
                // terminal 5 is missing from the snapshot, it is shown in italics with connecting
                // text.
                if (virtualControllerTerminalStatuses.ContainsKey(virtualTerminal.ID))
                {
                    var data = virtualControllerTerminalStatuses[virtualTerminal.ID].VirtualTerminalData;
                    node.Caption += $" ({data.OnlineStateDisplayText})";
                    node.BackColor = data.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    node.UseFontStyle = false;
                }
                else
                {
                    node.UseFontStyle = true;
                    node.FontStyle = FontStyle.Italic;
                    node.Caption += $" ({CommonLocalization.ConnectingText})";
                }

                list.Add(node);
            }

            return list;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <inheritdoc />
        protected override bool SortChildsByCaption
        {
            get
            {
                // Read on every access, so each sort check calls the server.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sorting = systemParametersService.GetNavigationTreeSortByField();
                // True only when the navigation tree is set to sort by name.
                return sorting == SortByField.Name;
            }
        }

        /// <inheritdoc />
        public override short SystemObjectCode => 2156;

        public override void Dispose()
        {
            // Unregisters only when expanded, matching OnExpand, which is where registration
            // happens.
            if (IsExpanded) VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();
        }

        public override void OnCollapse()
        {
            base.OnCollapse();
            // Status updates stop while collapsed, because the children are not shown.
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();
            // Registers as a terminal status observer; Update is the handler that restyles the
            // children.
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }

        public new IFpsPolon4000VirtualTerminalsTreeNodeView View
        {
            // Throws InvalidCastException if the base view is of another type.
            get => (IFpsPolon4000VirtualTerminalsTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion

        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                var terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                // Looks in ChildNodesData first, then in _lastAddedNewNodes, matching on terminal
                // id; the result is null when the terminal is in neither.
                var node = ChildNodesData?.Any(node => (int)node.Id == terminal.ID) == true ? ChildNodesData?.FirstOrDefault(node => (int)node.Id == terminal.ID) :
                           _lastAddedNewNodes.Any(node => (int)node.Id == terminal.ID) ? _lastAddedNewNodes.FirstOrDefault(node => (int)node.Id == terminal.ID) :
                           null;
                // False when no node was found, so statuses for other controllers' terminals are
                // ignored.
                if (node?.Id != null)
                {
                    // Rebuilds the caption from the status data rather than appending, so repeated
                    // updates do not stack state texts.
                    node.Caption = $"{terminal.Name.PrefixWith(terminal.ID)}" +
                                   $" ({virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText})";
                    node.UseBackColor = true;
                    node.UseFontStyle = false;
                    node.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);
                    // Pushes the changed node to the view, keyed by entity type and terminal id.
                    View.UpdateNodeData(typeof(FpsPolon4000VirtualTerminal), terminal.ID, node);
                }
            }
            catch (Exception e)
            {
                // Only the message is logged, so a failing update never reaches the notifier.
                this.Logger.Error(e.Message);
            }
        }
    }
}
