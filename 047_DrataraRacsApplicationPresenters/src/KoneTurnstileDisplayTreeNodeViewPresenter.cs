/*
 * Presents one turnstile display record as a leaf node in a navigation tree. The record is loaded
 * through a server-proxy service using the node id from the view, then turned into node data with
 * a caption, an image key and no children. The loaded record is kept in a field, and the editable
 * and deletable checks are false until a load has found it. Deleting, editing, opening a document
 * view and confirming a delete each fetch their own services and re-read the record by id.
 * Failures are stored in LastException and reported through result values instead of being thrown.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Drawing;

    using Dratara.Domain.Core;

    using Dratara.Infrastructure.Utils.Extensions;

    using Dratara.Infrastructure.Logging;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Infrastructure.Data.Concurrency;

    using Dratara.Application.Services.Core;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
    using Dratara.Application.Services.Core.ServerProxy;

    using Dratara.Application.Services.Images;

    using Dratara.Application.Commands;

    using Dratara.Application.Presenters.Core;

    using Dratara.Application.Presenters.TreeView.Core;

    using Dratara.Application.Views.TreeView.Common;
    using Dratara.Application.Presenters.TreeView.Common;

    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    using Dratara.Application.Presenters.StandardView.Core;

    using Dratara.Racs.Domain.MainModule.Entities;

    using Dratara.Racs.Application.Services.Data;

    using Dratara.Racs.Application.Views.TreeView;

    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Views.TreeView.Common;
    using Dratara.Racs.Application.Presenters.StandardView.Common;

    public class KoneTurnstileDisplayTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneTurnstileDisplayTreeNodeView>,
                                                         IKoneTurnstileDisplayTreeNodeViewPresenter, IKoneTurnstileDisplayTreeNodeViewEvents
    {
        #region Private fields and properties

        /// <summary>
        /// Holds a single image, built once in the constructor. Its key matches the ImageKey that
        /// both node-building methods assign.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by EditDialogResultCallback and read by ShowModalEditingView right after
        /// ShowDialog returns. It is not reset between dialogs, so it keeps whatever the callback
        /// last stored.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        private UpdateViewDialogResult _modalUpdatingViewResult;
        /// <summary>
        /// The record found by the last GetNodeDataFromDatasource call. It is null before the first
        /// load, and it is set to null again when the record no longer exists.
        /// </summary>
        private KoneTurnstileDisplay _koneTurnstileDisplays;

        #endregion

        #region Public properties

        public ITreeNodeViewState StateUpdating { get; }

        #endregion

        #region Construction and destruction

        public KoneTurnstileDisplayTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                 new TreeNodeImage
                                 {
                                     // Uses the same system object code that SystemObjectCode
                                     // returns and converts the SVG image to a bitmap for the
                                     // tree.
                                     Image = base.GetSystemImageService().GetSvgSystemObjectImage((short)2183).ToBitmap(),
                                     Key = "kone_turnstile_display"
                                 }
                             };
        }
        #endregion

        #region ITreeNodeViewPresenter members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayProxyService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                // The node id is cast to int because the proxy service looks records up by int.
                int rowId = (int)View.GetNodeId();

                _koneTurnstileDisplays = koneTurnstileDisplayProxyService.GetById(rowId);

                // A missing record means it was removed elsewhere. The field stays null, so the
                // node also stops counting as editable or deletable.
                if (_koneTurnstileDisplays == null)
                {
                    return GetDataFromDatasourceResult.TargetNodeDeleted;
                }

                // ChildNodesCount is 0 because this node never has children. ForeColor is set here
                // but not when the node is built in AddChildNodeAndSelectIt.
                NodeData = new TreeNodeData
                {
                    Caption = _koneTurnstileDisplays.Name.PrefixWith(_koneTurnstileDisplays.ID),
                    ChildNodesCount = 0,
                    Id = _koneTurnstileDisplays.ID,
                    ImageKey = "kone_turnstile_display",
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneTurnstileDisplayTreeNodeView)
                };

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                // Any failure is stored and mapped to the Exception result. NodeData keeps its
                // previous value.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /*
         * 1) Determine the current selected node is editable or not.
         * 
         * This method is used when processing application command
         * (double-click implementation).
         */
        public override bool IsSelectedEditableNode() => _koneTurnstileDisplays != null && base.IsSelectedEditableNode();

        /*
         * 1) Determine the current selected node is deletable or not.
         * 
         * This method is used when processing application command.
         */
        public override bool IsSelectedDeletableNode() => _koneTurnstileDisplays != null && CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;

        /// <summary>
        /// Re-reads the record by id so that the delete acts on current data. It stamps the current
        /// operator as the modifier and passes false as the last argument to Delete, where the
        /// variant without concurrency handling passes true.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayProxyService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                int rowId = (int)View.GetNodeId();
                var koneTurnstileDisplay = koneTurnstileDisplayProxyService.GetById(rowId);

                if (koneTurnstileDisplay == null) return DeleteSelectedRowDataFromDatasourceResult.TargetEntityDeleted;

                // A null CurrentOperator throws here and the general catch maps it to Exception.
                // IsSelectedDeletableNode checks for null before this point.
                koneTurnstileDisplay.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneTurnstileDisplayProxyService.Delete(koneTurnstileDisplay, DeleteWithAutoUnlink, false);

                // Recorded only after Delete returns without throwing.
                LastDeletedRowId = rowId;

                return DeleteSelectedRowDataFromDatasourceResult.OK;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Transaction;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Unlinking;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Same steps as DeleteNodeDataFromDatasource, but with true as the last Delete argument.
        /// It has a single catch, so concurrency, transaction and unlink failures all come back as
        /// Exception.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
                        DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayProxyService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                int rowId = (int)View.GetNodeId();
                var koneTurnstileDisplay = koneTurnstileDisplayProxyService.GetById(rowId);

                if (koneTurnstileDisplay == null) return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.TargetEntityDeleted;

                koneTurnstileDisplay.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                koneTurnstileDisplayProxyService.Delete(koneTurnstileDisplay, DeleteWithAutoUnlink, true);

                LastDeletedRowId = rowId;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        /// <summary>
        /// This node offers no add dialog, so adding always reports Cancel.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() => AddViewDialogResult.Cancel;

        /// <summary>
        /// Builds node data for the record whose id is in LastAddedRowId. If the record is not
        /// found, the null reference throws, the exception is stored, and the base method never
        /// runs, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayProxyService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                var koneTurnstileDisplay = koneTurnstileDisplayProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = $"{koneTurnstileDisplay.Name.PrefixWith(koneTurnstileDisplay.ID)}",
                    ChildNodesCount = 0,
                    Id = koneTurnstileDisplay.ID,
                    ImageKey = "kone_turnstile_display",
                    ViewType = typeof(IKoneTurnstileDisplayTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// A positive answer to the localized confirmation maps to OK, and any other answer maps to
        /// Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneTurnstileDisplayDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.OK
                       : AcceptQueryMessageDialogResult.Cancel;
        }
 
        /// <summary>
        /// Creates a new edit presenter keyed by the node id as a string and shows it as a dialog.
        /// Its result arrives through EditDialogResultCallback.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();
            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();

            IKoneTurnstileDisplayEditViewPresenter presenter = viewManager.CreatePresenterInstance<IKoneTurnstileDisplayEditViewPresenter>(id.ToString());

            presenter.ShowDialog
                (
                    EditDialogResultCallback,
                    new EditViewParameters {Id = id},
                    null
                );

            // LastUpdatedRowId is set only when the edit was accepted.
            if (_modalEditingViewResult == EditViewDialogResult.OK)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService koneTurnstileDisplayService = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();
            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();

            // An already open master-details presenter for this id is reused. A new one is created
            // only when none is found.
            var viewPresenter = viewManager.GetPresenterInstance<IKoneTurnstileDisplayMasterDetailsViewPresenter>(id.ToString()) ??
                                viewManager.CreatePresenterInstance<IKoneTurnstileDisplayMasterDetailsViewPresenter>(id.ToString());

            try
            {
                // The record is fetched only for its name, which becomes the view caption. If the
                // record is missing, the null reference is caught into LastException and the view
                // is not shown.
                var koneTurnstileDisplay = koneTurnstileDisplayService.GetById(id);

                var parameters = new MasterDetailsViewParameters
                                     {
                                         ParametersType = MasterDetailsViewParametersType.MasterEntity,
                                         Id = id,
                                         Caption = koneTurnstileDisplay.Name
                                     };

                viewPresenter.ShowView(ShowMode.Normal, parameters, null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// There are no children to load, so this reports success at once.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() => GetDataFromDatasourceResult.OK;

        #endregion

        #region IKoneTurnstileDisplayTreeNodeViewPresenter members

        /// <summary>
        /// Hides the base View with the specific view type. The getter throws InvalidCastException
        /// if the base holds a view of another type.
        /// </summary>
        public new IKoneTurnstileDisplayTreeNodeView View
        {
            get { return (IKoneTurnstileDisplayTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IKoneTurnstileDisplayTreeNodeViewEvents members

        /// <summary>
        /// Refreshes through the current state before returning, so the caller gets fresh data when
        /// the reload succeeds. If the reload fails, the caller gets the previous NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion
        
        #region Protected, internal, private properties and methods

        private void EditDialogResultCallback(object result)
        {
            // The boxed result is unboxed to EditViewDialogResult. Any other type throws
            // InvalidCastException.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// The same code is used for the node image in the constructor.
        /// </summary>
        public override short SystemObjectCode => 2183;

        /// <summary>A turnstile display edited or deleted elsewhere (its list) while its node is the current one is read again, or its node removed.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // Added notifications are ignored. Every other event type triggers a reload through
            // the current state.
            if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
                CurrentState.UpdateViewFromDatasource();
        }

        /// <summary>
        /// Asks the server on every read, so a change to the system parameter takes effect without
        /// recreating the presenter.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var systemParams = systemParametersService.GetNavigationTreeSortByField();

                // Children are sorted by caption only when the navigation-tree sort field is Name.
                return systemParams == SortByField.Name;
            }
        }

        #endregion
    }
}
