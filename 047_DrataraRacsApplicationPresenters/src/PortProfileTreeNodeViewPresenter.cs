/*
 * Shows one port profile as a leaf node of a navigation tree. It loads the profile for the view's
 * node id through the server proxy's port profile service, caches it, and builds the node's
 * caption and image data. Add, edit and document-view actions open other presenters. Delete
 * actions fetch the profile again and map service exceptions to result codes. The add and edit
 * dialogs report back through callbacks that store the result in a field, and each show method
 * reads that field as soon as ShowDialog returns, so it relies on the callback having run by then.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView {
    /// <summary>
    /// PortProfileTreeNodeViewPresenter
    /// </summary>
    public class PortProfileTreeNodeViewPresenter : TreeNodeViewPresenter<IPortProfileTreeNodeView>,
        IPortProfileTreeNodeViewPresenter, IPortProfileTreeNodeViewEvents {
        /// <summary>
        /// Used as the ImageKey in every TreeNodeData built here and as the key of the single
        /// registered image; the two must match for the node to show that image.
        /// </summary>
        private const string PORT_TERMINAL_IMAGE_KEY = "port_profile";

        /// <summary>
        /// Built once in the constructor and returned as the same array instance by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by GetNodeDataFromDatasource and set to null when the lookup finds nothing; the
        /// editable and deletable checks return false while it is null.
        /// </summary>
        private PortProfile _portProfile;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after the dialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView after the dialog
        /// returns.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        #region ctors

        /// <summary>
        /// PortProfileTreeNodeViewPresenter
        /// </summary>
        public PortProfileTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters) {
            _usedNodeImages = new[] {
                new TreeNodeImage {
                    // The system image service returns the raster image, which is cast to Image
                    // here, so a result of another type would make construction throw.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1089),
                    Key = PORT_TERMINAL_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Interface Implementation

        #region Implementation of ITreeNodeViewPresenterActions

        /// <summary>
        /// Returns ErrorInvalidNodeDataId when no profile has the node id, and Error with
        /// LastException set on any exception; only on OK is NodeData replaced.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var portRecorderProxyService = serverProxy.GetService<IPortProfileProxyService>();
            try {
                var profileId = (int)View.GetNodeId();
                _portProfile = portRecorderProxyService.GetById(profileId);

                if (_portProfile == null)
                    return GetDataFromDatasourceResult.ErrorInvalidNodeDataId;

                // ChildNodesCount is 0 because port profiles are leaves;
                // GetChildNodesDataFromDatasource loads nothing.
                NodeData = new TreeNodeData {
                    Caption = _portProfile.Name.PrefixWith(_portProfile.ID),
                    ChildNodesCount = 0,
                    Id = _portProfile.ID,
                    ImageKey = PORT_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IPortProfileTreeNodeView)
                };

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception e) {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Requires a loaded profile in addition to whatever rules the base class applies.
        /// </summary>
        public override bool IsSelectedEditableNode() {
            return _portProfile != null && base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Unlike the editable check, this does not consult the base class: it needs a loaded
        /// profile, a current operator and read-write access on the node.
        /// </summary>
        public override bool IsSelectedDeletableNode() {
            if (_portProfile == null)
                return false;
            if (CurrentOperator == null)
                return false;
            if (!HasCurrentOperatorNodeReadWriteAccessLevel)
                return false;
            return true;
        }

        /// <summary>
        /// Fetches the profile again by node id instead of using the cached _portProfile, so the
        /// delete acts on what the server returns now.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource() {
            var serverProxy = Services.GetService<IServerProxy>();
            var portProfileProxyService = serverProxy.GetService<IPortProfileProxyService>();

            try {
                var id = (int)View.GetNodeId();
                var portProfile = portProfileProxyService.GetById(id);

                if (portProfile == null)
                    return DeleteSelectedRowDataFromDatasourceResult.ErrorInvalidNodeDataId;

                // The operator id is stamped on the modification info before Delete so the service
                // receives it with the entity.
                portProfile.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                // This call differs from the one in
                // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency only in its last
                // argument, false here and true there.
                portProfileProxyService.Delete(portProfile, DeleteWithAutoUnlink, false);

                // Set only after Delete returns without throwing, so a failed delete leaves the
                // previous value.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.OK;
            }
            catch (OptimisticConcurrencyException e) {
                // The specific exception types each map to their own result; the general Exception
                // catch must stay last, or it would catch these first.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException e) {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseError;
            }
            catch (UnlinkRelatedObjectsException e) {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.DependientRecordsFound;
            }
            catch (Exception e) {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteNodeDataFromDatasource, but every exception collapses to
        /// a single Error result.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency() {
            var serverProxy = Services.GetService<IServerProxy>();
            var portProfileProxyService = serverProxy.GetService<IPortProfileProxyService>();

            try {
                var id = (int)View.GetNodeId();
                var portProfile = portProfileProxyService.GetById(id);

                if (portProfile == null)
                    return
                        DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.
                            ErrorInvalidNodeDataId;

                portProfile.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                portProfileProxyService.Delete(portProfile, DeleteWithAutoUnlink, true);

                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
            }
            catch (Exception e) {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
        }

        #endregion

        #region Implementation of ITreeNodeViewPresenterQueries

        public override TreeNodeImage[] GetUsedNodeImages() {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of ITreeNodeViewPresenterActions

        /// <summary>
        /// ShowModalAddingView
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView() {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IPortProfileAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback);

            // The new row id is copied only on OK; AddChildNodeAndSelectIt later reads
            // LastAddedRowId to build the new node.
            if (_modalAddingViewResult == AddViewDialogResult.OK) {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result) {
            // A result of any other type would throw InvalidCastException inside the dialog's
            // callback.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// AddChildNodeAndSelectIt
        /// </summary>
        public override void AddChildNodeAndSelectIt() {
            // Builds NodeData for the newly added profile from LastAddedRowId, then lets the base
            // class add and select it.
            var serverProxy = Services.GetService<IServerProxy>();
            var portRecorderProxyService = serverProxy.GetService<IPortProfileProxyService>();
            try {
                var portProfile = portRecorderProxyService.GetById(LastAddedRowId);
                NodeData = new TreeNodeData {
                    Caption = portProfile.Name.PrefixWith(portProfile.ID),
                    ChildNodesCount = 0,
                    Id = portProfile.ID,
                    ImageKey = PORT_TERMINAL_IMAGE_KEY,
                    ViewType = typeof(IPortProfileTreeNodeView)
                };

                // Must run after NodeData is assigned, since that is the data for the new node; if
                // the lookup throws, this is skipped and only LastException is set.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e) {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() {
            var viewLoader = Services.GetService<IViewLoader>();

            // A true confirmation maps to Yes and any other answer to No.
            return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.PortProfileDeleteConfirmation,
                StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView() {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter is keyed by the id string, and the same id is also passed in
            // EditViewParameters.
            var presenter = viewPresenterManager.CreatePresenterInstance<IPortProfileEditViewPresenter>(id.ToString());
            presenter.ShowDialog(EditDialogResultCallback,
                new EditViewParameters {
                    Id = id
                });

            if (_modalEditingViewResult == EditViewDialogResult.OK) {
                // Marks the row as updated only when the dialog returned OK.
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result) {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView() {
            var id = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var portProfileProxyService = serverProxy.GetService<IPortProfileProxyService>();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a master-details presenter already open for this id and creates one only when
            // none exists, so opening the same profile again does not make a second instance.
            var presenter =
                viewPresenterManager.GetPresenterInstance<IPortProfileMasterDetailsViewPresenter>(id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IPortProfileMasterDetailsViewPresenter>(id.ToString());

            try {
                // The profile is fetched only for its name, which becomes the view caption; any
                // failure is stored in LastException and no view is shown.
                var recorder = portProfileProxyService.GetById(id);
                var parameters = new MasterDetailsViewParameters {
                    ParametersType = MasterDetailsViewParametersType.MasterByDetailsRowId,
                    Id = id,
                    Caption = recorder.Name
                };

                presenter.ShowView(ShowMode.MDIChild, parameters, null);
            }
            catch (Exception e) {
                LastException = e;
            }
        }

        /// <summary>
        /// GetChildNodesDataFromDatasource
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() {
            // Leaf node, so there are no children to load and the result is always OK.
            return GetDataFromDatasourceResult.OK;
        }

        #endregion 

        #region Presenter View Members Proxies

        /// <summary>
        /// Gets the presenter associated View as IPortProfileTreeNodeView
        /// </summary>
        public new IPortProfileTreeNodeView View {
            // Hides the base View with the narrower interface; the cast throws if a view of
            // another type was assigned through the base.
            get { return (IPortProfileTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region Presenter View Members Proxies

        public TreeNodeData GetNodeData() {
            // Refreshes the node from the datasource through the current state before returning
            // NodeData, so callers get fresh data rather than the last cached value.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode {
            get { return 2133; }
        }

        protected override bool SortChildsByCaption {
            get {
                // Queries the system parameters on every read, so a change to the sort setting
                // takes effect the next time this property is read; it returns true only for
                // sorting by object name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.ObjectName;
            }
        }

        #endregion

        #endregion
    }
}
