/*
 * Presents one Otis virtual terminal as a leaf node of the navigation tree. The node id taken from
 * the view is used to fetch the terminal through the server proxy, and the result both fills
 * NodeData and is cached in _otisVirtualTerminal, which the editable and deletable checks read.
 * Adding, editing and opening the document view create or reuse other presenters through
 * IViewPresenterManager, and the add and edit dialogs report back through callbacks that write
 * fields read right after ShowDialog returns. Reads and deletes map exceptions to result codes and
 * keep the exception in LastException. The idle and updating states built here receive this
 * presenter as their FSM, actions and command states.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Collections.Generic;
using System.Drawing;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OtisVirtualTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IOtisVirtualTerminalTreeNodeView>
        , IOtisVirtualTerminalTreeNodeViewPresenter, IOtisVirtualTerminalTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Ties the image registered in _usedNodeImages to every NodeData built here; both places
        /// must use the same key for the node to show its icon.
        /// </summary>
        private const string OTIS_TERMINAL_IMAGE_KEY = "elevator_lift";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages hands out this same array on every
        /// call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog
        /// returns; if the callback is not invoked, the value from the previous dialog stays.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView after ShowDialog
        /// returns; a missing callback leaves the previous result in place.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Last terminal read by GetNodeDataFromDatasource: null before the first read and after a
        /// read that found nothing, unchanged when the read throws.
        /// </summary>
        private OtisVirtualTerminal _otisVirtualTerminal;

        #endregion

        #region Constructors

        /// <summary>
        /// The base constructor runs first, so GetSystemImageService is already usable when the
        /// node image is built below.
        /// </summary>
        public OtisVirtualTerminalTreeNodeViewPresenter(
            Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // The raster image from the system image service is
                                              // cast to System.Drawing.Image so it can be
                                              // registered under OTIS_TERMINAL_IMAGE_KEY.
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)1089, null),
                                              Key = OTIS_TERMINAL_IMAGE_KEY
                                          }
                                  };
        }

        #endregion

        #region Base Members Overridden

        /// <summary>
        /// The presenter passes itself three times because it serves as the FSM, the actions and
        /// the command states the state expects, so every transition and action the state triggers
        /// lands back on this object.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState() { return new OtisVirtualTerminalTreeNodeViewIdleState(this, this, this); }

        /// <summary>
        /// Same wiring as the idle state: the updating state drives transitions and actions on this
        /// presenter.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState() { return new OtisVirtualTerminalTreeNodeViewUpdatingNodeViewState(this, this, this); }

        /// <summary>
        /// Fetches the terminal for the view's node id and turns it into NodeData; Success,
        /// NotFound and GeneralException tell the calling state which way to go.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();

            try
            {
                int dataId = (int)View.GetNodeId();
                _otisVirtualTerminal = otisVirtualTerminalProxyService.GetById(dataId);

                if (_otisVirtualTerminal != null)
                {
                    // The caption is the name prefixed with the id, followed by the online display
                    // text in parentheses. The back colour is the Connected colour only when
                    // IsOnline has a value and it is true; null or false both give the
                    // Disconnected colour. ChildNodesCount is 0, so the node shows nothing to
                    // expand.
                    NodeData = new TreeNodeData
                    {
                        Caption = _otisVirtualTerminal.Name.PrefixWith(_otisVirtualTerminal.ID) + " (" + _otisVirtualTerminal.OnlineStateDisplayText + ")",
                        ChildNodesCount = 0,
                        Id = _otisVirtualTerminal.ID,
                        ImageKey = OTIS_TERMINAL_IMAGE_KEY,
                        ViewType = typeof(IOtisVirtualTerminalTreeNodeView),
                        UseBackColor = true,
                        BackColor = _otisVirtualTerminal.IsOnline.HasValue && _otisVirtualTerminal.IsOnline.Value ? BaseSystemColors.GetFor(OnlineStates.Connected) : BaseSystemColors.GetFor(OnlineStates.Disconnected)
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.NotFound;

            }
            catch (Exception ex)
            {
                // NodeData keeps its previous value here; only the exception is stored for the
                // caller.
                LastException = ex;

                return GetDataFromDatasourceResult.GeneralException;
            }
        }

        /// <summary>
        /// Editing stays disabled until a node read has succeeded; after that the base rules
        /// decide.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_otisVirtualTerminal == null)
                return false;
            else return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Unlike editing, the base rule is not consulted: deleting needs a cached terminal, a
        /// current operator and read-write access on the node.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_otisVirtualTerminal == null)
                return false;
            else return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Reads the terminal again by node id rather than using _otisVirtualTerminal, records the
        /// operator and deletes it, translating each known exception type into its own result code.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();
      

            try
            {
                int dataId = (int)View.GetNodeId();
                OtisVirtualTerminal otisVirtualTerminal = otisVirtualTerminalProxyService.GetById(dataId);

                if (otisVirtualTerminal != null)
                {
                    // With no current operator this line throws, and the exception ends up as
                    // GeneralException in the last catch.
                    otisVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    // The third argument is false here and true in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency; it is the only
                    // difference between the two Delete calls.
                    otisVirtualTerminalProxyService.Delete(otisVirtualTerminal, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId changes only after Delete returns without throwing.
                    LastDeletedRowId = dataId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else return DeleteSelectedRowDataFromDatasourceResult.NotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch(DatabaseDeleteTransactionException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.TransactionException;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectsException;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.GeneralException;
            }
        }
        
        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource with the flag set to true, but every failure,
        /// concurrency included, collapses into GeneralException.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();
            try
            {
                int dataId = (int)View.GetNodeId();
                OtisVirtualTerminal otisVirtualTerminal = otisVirtualTerminalProxyService.GetById(dataId);
                if (otisVirtualTerminal != null)
                {
                    otisVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    otisVirtualTerminalProxyService.Delete(otisVirtualTerminal, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = dataId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralException;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Acts on whichever node the parent tree currently has focused, not on this presenter's
        /// NodeData.
        /// </summary>
        public void SetNodeHasChildren()
        {
            View.ParentTreeView.SetFocusedNodeHasChildren(true);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Obtener la lista de instancias de presentador que satisfaga la instanciacion solicitada

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new add presenter is created on every call; nothing is reused between dialogs.
            IOtisVirtualTerminalAddViewPresenter otisVirtualTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IOtisVirtualTerminalAddViewPresenter>();

            otisVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback);
            // Relies on AddDialogResultCallback having stored the outcome by the time ShowDialog
            // returns.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // AddChildNodeAndSelectIt later reads LastAddedRowId, so it is set only when the
                // dialog reports Success.
                LastAddedRowId = otisVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Throws InvalidCastException if the dialog passes anything other than an
        /// AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result) { _modalAddingViewResult = (AddViewDialogResult)result; }

        /// <summary>
        /// Builds NodeData for the terminal saved by the add dialog and lets the base insert and
        /// select it; NodeData must be set before the base call. If GetById returns null, reading
        /// Name throws, the exception is stored and no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();

            try
            {
                OtisVirtualTerminal otisVirtualTerminal = otisVirtualTerminalProxyService.GetById(LastAddedRowId);

                // ChildNodesCount here comes from FunctionKeys.Count, and no online state or back
                // colour is set.
                NodeData = new TreeNodeData
                {
                    Caption = otisVirtualTerminal.Name.PrefixWith(otisVirtualTerminal.ID),
                    ChildNodesCount = otisVirtualTerminal.FunctionKeys.Count,
                    Id = otisVirtualTerminal.ID,
                    ImageKey = OTIS_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IOtisVirtualTerminalTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Confirmed only when QueryConfirmation returns true; every other answer counts as
            // Canceled.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.OtisVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Confirmed;

            return AcceptQueryMessageDialogResult.Canceled;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // Obtener los valores necesarios para crear una nueva instancia de presentador
            int rowId = (int)View.GetNodeId();

            // Obtener la lista de instancias de presentador que satisfaga la instanciacion solicitada
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The row id is passed both as the presenter's run parameter and, below, in
            // EditViewParameters.
            IOtisVirtualTerminalEditViewPresenter otisVirtualTerminalEditListPresenter = viewPresenterManager.CreatePresenterInstance<IOtisVirtualTerminalEditViewPresenter>(rowId.ToString());

            otisVirtualTerminalEditListPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = rowId });
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                // LastUpdatedRowId changes only on Success; any other result leaves it as it was.
                LastUpdatedRowId = rowId;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Throws InvalidCastException if the dialog passes anything other than an
        /// EditViewDialogResult.
        /// </summary>
        private void EditDialogResultCallback(object result) { _modalEditingViewResult = (EditViewDialogResult)result; }

        /// <summary>
        /// Throws on every call; this presenter offers no optimistic-concurrency view.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView() { throw new NotSupportedException(); }

        public override void ShowDocumentView()
        {
            // Obtener los valores necesarios para crear una nueva instancia de presentador
            int rowId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalProxyService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();
            // This lookup runs before the try block, so its exceptions reach the caller instead of
            // LastException.
            OtisVirtualTerminal otisVirtualTerminal = otisVirtualTerminalProxyService.GetById(rowId);

            // Obtener la lista de instancias de presentador que satisfaga la instanciacion solicitada

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            try
            {
                // An already open master-details presenter for this id is reused, so selecting the
                // same terminal twice does not create a second one.
                IOtisVirtualTerminalMasterDetailsViewPresenter otisVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IOtisVirtualTerminalMasterDetailsViewPresenter>(rowId.ToString())
                                                                    ?? viewPresenterManager.CreatePresenterInstance<IOtisVirtualTerminalMasterDetailsViewPresenter>(rowId.ToString());

                // The tab caption is the terminal name alone, without the id prefix used for the
                // tree caption.
                MasterDetailsViewParameters iOtisVirtualTerminalMasterDetailsViewParameters = new MasterDetailsViewParameters
                {
                    ParametersType = MasterDetailsViewParametersType.ForSelectedObject,
                    Id = rowId,
                    Caption = otisVirtualTerminal.Name
                };

                otisVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.AsNewTabPage, iOtisVirtualTerminalMasterDetailsViewParameters);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Always assigns an empty array and returns Success; the terminal has no child nodes,
        /// matching ChildNodesCount 0 in GetNodeDataFromDatasource.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            List<TreeNodeData> childsNodes = new List<TreeNodeData>();

            try
            {
                ChildNodesData = childsNodes.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.GeneralException;
            }
        }

        #endregion

        #region IOtisVirtualTerminalTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface; the getter throws InvalidCastException if
        /// the base holds a view of another type.
        /// </summary>
        public new IOtisVirtualTerminalTreeNodeView View
        {
            get { return (IOtisVirtualTerminalTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through whatever state is current before returning NodeData, so the result
        /// reflects that state's update or NodeData's previous value if the refresh failed.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Base Properties Overridden

        public override short SystemObjectCode { get { return 2119; } }

        /// <summary>A Otis terminal edited or deleted elsewhere (its list) while its node is the current one is read again, or its node removed.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Only Added is skipped, and key is not compared with the node id here, so every
            // non-Added event refreshes this node.
            if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
                CurrentState.UpdateViewFromDatasource();
        }

        protected override Boolean SortChildsByCaption
        {
            get
            {
                // The system parameter is read through the server proxy on every access; nothing
                // is cached.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                // True only for Name_Descending; every other SortByField value gives false.
                if (sortByField == SortByField.Name_Descending)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion
    }
}
