/*
 * Backs the tree folder node that lists Integra virtual terminals, using the folder's node id as
 * the controller id for all server proxy lookups. Loading fills NodeData for the folder and
 * ChildNodesData for its terminals, and each child is tagged with its last known online state from
 * the shared VirtualControllerTerminalStatusNotifier. While the node is expanded the presenter is
 * registered with that notifier, and Update rewrites the matching child node and pushes it to the
 * view. Adding goes through ShowModalAddingView, whose dialog callback stores the result in a
 * field, and then AddChildNodeAndSelectIt, which builds the new node and keeps it for later status
 * updates. Both delete methods load the virtual controller by node id, map exceptions to result
 * codes and close the wait dialog in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Colors;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;


namespace Dratara.Racs.Application.Presenters.TreeView
{ 
    
    
    /// <summary>
    /// Integra virtual terminals folder - tree node view presenter
    /// </summary>
    /// <seealso cref="TreeNodeViewPresenter{IIntegraVirtualTerminalsTreeNodeView}"/>
    /// <seealso cref="IIntegraVirtualTerminalsTreeNodeViewPresenter"/>
    public class IntegraVirtualTerminalsTreeNodeViewPresenter : TreeNodeViewPresenter<IIntegraVirtualTerminalsTreeNodeView>, IIntegraVirtualTerminalsTreeNodeViewPresenter, IVirtualControllerTerminalStatusObserver, IIntegraVirtualTerminalsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// The integra terminals folder image key
        /// </summary>
        protected const string INTEGRA_TERMINALS_FOLDER_IMAGE_KEY = "alarm";

        /// <summary>
        /// The integra terminal folder image key
        /// </summary>
        protected const string INTEGRA_TERMINAL_FOLDER_IMAGE_KEY = "alarm_system_terminal";

        #endregion


        #region Fields

        /// <summary>
        /// The virtual terminal function key image key
        /// </summary>
        private const string VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY = "function_key";

        /// <summary>
        /// The node images
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The modal adding view result
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;


        /// <summary>
        /// Nodes built by AddChildNodeAndSelectIt, so that Update can find a newly added terminal
        /// before ChildNodesData is reloaded. An entry is added only when no node with the same Id
        /// is already present, and nothing in this class removes entries, so the list lives as long
        /// as the presenter.
        /// </summary>
        private readonly List<TreeNodeData> _lastAddedNewNodes = new List<TreeNodeData>();

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IntegraVirtualTerminalsTreeNodeViewPresenter" /> class.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="viewRunParameters">The view run parameters.</param>
        public IntegraVirtualTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {

            // The image array is built once per presenter and handed out unchanged by
            // GetUsedNodeImages. The first image is fetched with the same system object code that
            // SystemObjectCode returns.
            this._usedNodeImages =
                new[]
                    {
                        new TreeNodeImage
                            {
                                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2114),
                                Key = INTEGRA_TERMINALS_FOLDER_IMAGE_KEY
                            },
                        new TreeNodeImage
                            {
                                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1076),
                                Key = VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY
                            }
                    };
        }
        #endregion


        #region Public methods

        /// <summary>
        /// Gets the node data from datasource.
        /// </summary>
        /// <returns>
        /// <see cref="GetDataFromDatasourceResult"/>
        /// </returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var alarmSystemVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // The cast sits inside the try, so a node id that is not a boxed int ends as Error
                // with the exception kept in LastException.
                int integraVirtualTerminalsFolderId = (int)this.View.GetNodeId();
                // Only terminals of type IntegraVirtualTerminal under this controller id are
                // counted, and this count becomes the folder's ChildNodesCount.
                int childNodesCount = alarmSystemVirtualTerminalProxyService.Count<IntegraVirtualTerminal>(integraVirtualTerminalsFolderId); 

                this.NodeData =
                    new TreeNodeData
                        {
                            Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                            ChildNodesCount = childNodesCount,
                            Id = integraVirtualTerminalsFolderId,
                            ImageKey = INTEGRA_TERMINALS_FOLDER_IMAGE_KEY,
                            ViewType = typeof (IIntegraVirtualTerminalsTreeNodeView)
                        };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // On failure NodeData keeps whatever it held before; callers read the reason from
                // LastException.
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Determines whether selected node is a node to which child node can be added.
        /// </summary>
        /// <returns>True id selected node can add childs..</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // Adding is allowed unconditionally, whatever the node's state.
            return true;
        }

        /// <summary>
        /// Shows the modal adding view.
        /// </summary>
        /// <returns><see cref="AddViewDialogResult"/></returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // This cast runs outside any try, so a non-int node id throws to the caller here
            // rather than becoming a result code.
            var integraVirtualTerminalsFolderId = (int)this.View.GetNodeId();

            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // A new add presenter is created on every call and receives the folder id through
            // AddViewParameters.
            var addView = viewPresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalAddViewPresenter>(null);

            addView.ShowDialog(this.AddDialogResultCallback, new AddViewParameters { Id = integraVirtualTerminalsFolderId });

            // Relies on AddDialogResultCallback having run by the time ShowDialog returns; if it
            // has not, the field still holds the result of the previous call.
            if(this._modalAddingViewResult == AddViewDialogResult.Added)
            {
                // LastAddedRowId is what AddChildNodeAndSelectIt later looks up to build the new
                // child node.
                this.LastAddedRowId = addView.AddedRowId;
            }
            return this._modalAddingViewResult;
        }
        /// <summary>
        /// Shows the modal accept deleting message.
        /// </summary>
        /// <returns><see cref="AcceptQueryMessageDialogResult"/></returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = this.Services.GetService<IViewLoader>();

            // Maps the yes/no confirmation to Accept or Cancel, using the virtual controller
            // delete message.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.VirtualControllerDeleteConfirmation,
                                                StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Accept : AcceptQueryMessageDialogResult.Cancel;
        }
        /// <summary>
        /// Shows the modal editing view.
        /// </summary>
        /// <returns><see cref="EditViewDialogResult"/></returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            // No edit view is shown for this folder; the answer is always Cancel.
            return EditViewDialogResult.Cancel;
        }
        /// <summary>
        /// Shows the modal optimistic concurrency view.
        /// </summary>
        /// <returns><see cref="OptimisticConcurrencyViewDialogResult"/></returns>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // No conflict view is shown; Delete is returned directly for every concurrency
            // conflict.
            return OptimisticConcurrencyViewDialogResult.Delete;
        }
        /// <summary>
        /// Deletes the node data from datasource.
        /// </summary>
        /// <returns><see cref="DeleteSelectedRowDataFromDatasourceResult"/></returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var cctvService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = this.Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog is opened inside the try, so the finally block closes it on
                // every path, including the early return when the controller no longer exists.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);

                var cctvId = (int)this.View.GetNodeId();
                var cctv = cctvService.GetById(cctvId);

                // A missing controller is reported as RowDoNotExistsInDatasource rather than as an
                // error, and nothing is deleted.
                if(cctv == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RowDoNotExistsInDatasource;

                // The current operator is stamped on the entity before Delete so that the server
                // sees who made the change.
                cctv.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;
                // Passes false as the last argument, where the without-concurrency variant passes
                // true; apart from that flag and the exception mapping, the two delete methods are
                // the same.
                cctvService.Delete(cctv, this.DeleteWithAutoUnlink, false);

                this.LastDeletedRowId = cctvId;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteRelatedObjectsError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                this.LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsError;
            }
            catch (Exception ex)
            {
                this.LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Deletes the node data from datasource with out handling concurrency.
        /// </summary>
        /// <returns><see cref="DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult"/></returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var cctvService = serverProxy.GetService<IVirtualControllerProxyService>();
            var viewLoader = this.Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText, StandardWaitDialogMessages.PleaseWaitTitle);

                var cctvId = (int)this.View.GetNodeId();
                var cctv = cctvService.GetById(cctvId);

                if (cctv == null)
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowDoNotExistsInDatasource;

                cctv.ModificationInfo.UpdatedBy = this.CurrentOperator.ID;
                // Same flow as DeleteNodeDataFromDatasource but with true as the last argument,
                // and every failure collapses into a single Error result.
                cctvService.Delete(cctv, this.DeleteWithAutoUnlink, true);


                this.LastDeletedRowId = cctvId;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
            }
            catch (Exception ex)
            {
                this.LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Adds the dialog result callback.
        /// </summary>
        /// <param name="result">The result.</param>
        private void AddDialogResultCallback(object result)
        {
            // Direct cast: a result object that is not an AddViewDialogResult throws an
            // InvalidCastException inside the dialog's callback.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var alarmSystemVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // A null item here leads to a NullReferenceException when the caption is built;
                // the catch below records it in LastException.
                var integraVirtualTerminal = alarmSystemVirtualTerminalProxyService.GetListItemById(this.LastAddedRowId);

                this.NodeData =
                    new TreeNodeData
                        {
                            Caption = integraVirtualTerminal.Name.PrefixWith(integraVirtualTerminal.ID)+" ("+CommonLocalization.ConnectingText+")",
                            Entity = integraVirtualTerminal,
                            UseFontStyle = true,
                            FontStyle = FontStyle.Italic,
                            ChildNodesCount = 3,
                            Id = integraVirtualTerminal.ID,
                            ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IIntegraVirtualTerminalTreeNodeView)
                        };
                // All returns true on an empty list, so the first added node is always stored; a
                // second add of the same terminal ID is skipped.
                if(this._lastAddedNewNodes.All(n=> (int) n.Id != integraVirtualTerminal.ID ))
                {
                    this._lastAddedNewNodes.Add(NodeData);
                }
                
                // NodeData now describes the new child rather than the folder until
                // GetNodeDataFromDatasource runs again.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Failures are only recorded; no node is added and the caller gets no return value
                // to check.
                this.LastException = ex;
            }
        }
        /// <summary>
        /// Shows the document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            var integraVirtualTerminalsFolderId = (int)this.View.GetNodeId();
            var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

            // Reuses the docked grid presenter registered under the folder-specific key, for
            // example "7_IntegraVirtualTerminals" for folder 7, and creates one only when none
            // exists, so repeated calls show the same view.
            var integraVirtualTerminalsGridView =
                viewPresenterManager.GetPresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>(
                    "{0}_IntegraVirtualTerminals".FormatWith(integraVirtualTerminalsFolderId)) ??
                viewPresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>("{0}_IntegraVirtualTerminals".FormatWith(integraVirtualTerminalsFolderId));

            // The folder id is passed as the master id, with the MasterCctvId parameter type
            // telling the grid how to read it.
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.IntegraVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.MasterCctvId,
                Id = integraVirtualTerminalsFolderId
            };

            integraVirtualTerminalsGridView.ShowView(ShowMode.Docking, parameters);
        }
        /// <summary>
        /// Gets the child nodes data from datasource.
        /// </summary>
        /// <returns><see cref="GetDataFromDatasourceResult"/></returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var integraVirtualTerminalsFolderId = (int)this.View.GetNodeId();
            var serverProxy = this.Services.GetService<IServerProxy>();
            var alarmSystemVirtualTerminalProxyService = serverProxy.GetService<IAlarmSystemVirtualTerminalProxyService>();

            try
            {
                // Uses the same controller-id lookup as the count in GetNodeDataFromDatasource, so
                // ChildNodesCount and the loaded children come from the same filter.
                var viruTerminals = alarmSystemVirtualTerminalProxyService.GetByControllerId<IntegraVirtualTerminal>(integraVirtualTerminalsFolderId).ToList();

                // ChildNodesData is replaced as a whole, and Update searches it first when a
                // status change arrives.
                this.ChildNodesData = this.GetChildNodes(viruTerminals).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Builds one node per terminal, in input order, using a single snapshot of last known
        /// states keyed by terminal ID. Terminals found in the snapshot get their status text and
        /// an online or offline back color; the rest are shown in italics with the connecting text.
        /// An empty input gives an empty list.
        /// </summary>
        public IList<TreeNodeData> GetChildNodes(IList<IntegraVirtualTerminal> virtualTerminals)
        {
            var terminals = VirtualControllerTerminalStatusNotifier.Instance.GetLastKnownStates();
            var result = new List<TreeNodeData>();

            foreach (var terminal in virtualTerminals)
            {
                var treeNodeData = new TreeNodeData
                    {
                        Caption = terminal.Name.PrefixWith(terminal.ID),
                        Id = terminal.ID,
                        Entity = terminal,
                        ImageKey = INTEGRA_TERMINAL_FOLDER_IMAGE_KEY,
                        ChildNodesCount = 3,
                        ViewType = typeof(IIntegraVirtualTerminalTreeNodeView),
                        ParentIdentity = terminal.VirtualController?.ID ?? 0,
                        UseBackColor = true
                    };

                // For example, terminal 12 present in the snapshot and online gets its status text
                // appended in parentheses and the Online back color, with normal font.
                if (terminals.ContainsKey(terminal.ID))
                {
                    var status = terminals[terminal.ID].VirtualTerminalData;
                    treeNodeData.Caption = treeNodeData.Caption + " ("+status.OnlineStateDisplayText+")";
                    treeNodeData.BackColor = status.IsOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline);
                    // Status-bearing nodes explicitly turn italics off so the same node data can
                    // be reused after an earlier connecting state.
                    treeNodeData.UseFontStyle = false;

                }
                else
                {
                    // Terminals that do not appear in the snapshot are shown in italics with the
                    // connecting text; UseBackColor stays true from the initializer.
                    treeNodeData.UseFontStyle = true;
                    treeNodeData.FontStyle = FontStyle.Italic;
                    treeNodeData.Caption = treeNodeData.Caption + " (" + CommonLocalization.ConnectingText + ")";
                }


                result.Add(treeNodeData);
            }
            return result;

        }

        /// <summary>
        /// Gets the used node images.
        /// </summary>
        /// <returns><see cref="TreeNodeImage"/></returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return this._usedNodeImages;
        }


        public override void Dispose()
        {
            

            // Unregisters only when expanded, which matches OnExpand registering and OnCollapse
            // unregistering, so the notifier does not keep calling Update on a disposed presenter.
            if (this.IsExpanded)
                VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
            base.Dispose();

        }

        public override void OnCollapse()
        {
            base.OnCollapse();
            // Status updates stop once the children are hidden and resume when OnExpand registers
            // again.
            VirtualControllerTerminalStatusNotifier.Instance.UnRegisterObserver(this);
        }

        public override void OnExpand()
        {
            base.OnExpand();
            // Registration follows the base expand, so updates arrive only while the node is
            // expanded.
            VirtualControllerTerminalStatusNotifier.Instance.RegisterObserver(this);
        }
        #endregion


        #region TreeNodeViewPresenter implementation

        /// <summary>
        /// Gets the node view.
        /// </summary>
        /// <value>The node view.</value>
        public IIntegraVirtualTerminalsTreeNodeView View
        {
            // Casts the base view to this node's view interface; the setter stores any value
            // through the base property.
            get { return (IIntegraVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion


        #region Implementation of IIntegraVirtualTerminalsTreeNodeViewPresenter

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns><see cref="TreeNodeData"/></returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, unlike
            // GetNodeDataWithoutViewUpdate below.
            this.CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }
        /// <summary>
        /// Gets the node data without view update.
        /// </summary>
        /// <returns><see cref="TreeNodeData"/></returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is discarded, so after a failure this returns the previous NodeData,
            // with the exception in LastException.
            GetNodeDataFromDatasource();
            return this.NodeData;
        }

        #endregion

        /// <summary>
        /// The same system object code is used to fetch the folder image in the constructor.
        /// </summary>
        public override short SystemObjectCode => 2114;

        /// <summary>
        /// Evaluated on every read, asking the server for the navigation tree sort field each time;
        /// children are sorted by caption only when that field is Name.
        /// </summary>
        protected override bool SortChildsByCaption => this.Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Name;

        /// <summary>
        /// Observer callback from the status notifier. It looks up the terminal by ID, first in
        /// ChildNodesData and then in _lastAddedNewNodes, updates that node's caption, font and
        /// color in place, and sends it to the view. A terminal with no matching node is ignored.
        /// </summary>
        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            try
            {
                VirtualTerminalData terminal = virtualControllerTerminalStatus.VirtualTerminalData;
                var node = (ChildNodesData != null && ChildNodesData.Any(n => (int)n.Id == terminal.ID)) ? ChildNodesData.FirstOrDefault(n => (int)n.Id == terminal.ID) :
                    _lastAddedNewNodes.Any(n => (int)n.Id == terminal.ID) ? _lastAddedNewNodes.FirstOrDefault(n => (int)n.Id == terminal.ID):null;

                // Both checks guard against a terminal that is not shown under this folder and a
                // node whose Id was never set.
                if (node != null && node.Id != null)
                {
                    // Mirrors the known-status branch of GetChildNodes, so a node looks the same
                    // whether its status came at load time or through an update.
                    node.Caption = terminal.Name.PrefixWith(terminal.ID) + " (" + virtualControllerTerminalStatus.VirtualTerminalData.OnlineStateDisplayText + ")";
                    node.UseBackColor = true;
                    node.UseFontStyle = false;
                    node.BackColor = BaseSystemColors.GetFor(virtualControllerTerminalStatus.VirtualTerminalData.IsOnline ? OnlineStates.Online : OnlineStates.Offline);
                    // The node is identified to the view by entity type and terminal ID; because
                    // the same object is held in ChildNodesData or _lastAddedNewNodes, later reads
                    // see the new values too.
                    View.UpdateNodeData(typeof(IntegraVirtualTerminal), terminal.ID, node);
                }
            }

            catch (Exception e)
            {
                // Failures are logged by message only and not rethrown, so one bad status update
                // does not stop the notifier from calling other observers.
                Logger.Error(e.Message);
            }
        }
    }
}
