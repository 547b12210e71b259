/*
 * Shows one port virtual terminal as a leaf node in the navigation tree. It loads the entity
 * through a proxy service taken from the server proxy and turns it into TreeNodeData, with a
 * caption built from the name and ID and a single image key. Adding and editing open modal dialog
 * presenters, whose callbacks store the dialog result in fields that the Show methods read once
 * ShowDialog returns. Deletion goes through the same proxy service. Loading caches the entity in
 * _portVirtualTerminal, and the editable and deletable checks return false until a load has found
 * it.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ImageService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PortVirtualTerminalTreeNodeViewPresenter : TreeNodeViewPresenter<IPortVirtualTerminalTreeNodeView>, IPortVirtualTerminalTreeNodeViewPresenter
    {
        /// <summary>
        /// Links the image registered in _usedNodeImages to the ImageKey set on every TreeNodeData
        /// this presenter builds, so both must use this same key.
        /// </summary>
        private const string PORT_TERMINAL_IMAGE_KEY = "port_terminal";

        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages returns this same array instance
        /// each time.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback and EditDialogResultCallback, then read by the matching
        /// Show method right after ShowDialog returns; each field holds the last result its dialog
        /// reported.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Assigned only by GetNodeDataFromDatasource and set to null when no row has the node's
        /// ID; IsSelectedEditableNode and IsSelectedDeletableNode return false while it is null.
        /// </summary>
        private PortVirtualTerminal _portVirtualTerminal;

        public PortVirtualTerminalTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] 
            {
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1089), Key = PORT_TERMINAL_IMAGE_KEY }
            };
        }

        #region Base overrides implementation

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var portVirtualTerminalProxyService = serverProxy.GetService<IPortVirtualTerminalProxyService>();

            try
            {
                // The view's node ID is cast to int because GetById takes an int.
                int id = (int) View.GetNodeId();
                _portVirtualTerminal = portVirtualTerminalProxyService.GetById(id);

                if (_portVirtualTerminal != null)
                {
                    NodeData = new TreeNodeData
                    {
                        Caption = _portVirtualTerminal.Name.PrefixWith(_portVirtualTerminal.ID),
                        ChildNodesCount = 0,
                        Id = _portVirtualTerminal.ID,
                        ImageKey = PORT_TERMINAL_IMAGE_KEY,

                        ViewType = typeof(IPortVirtualTerminalTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // Here NodeData keeps whatever value it had before, and only the cached entity is
                // cleared.
                return GetDataFromDatasourceResult.RowWithIdNotFound;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller and turned into a Failure result instead of
                // being rethrown.
                LastException = ex;

                return GetDataFromDatasourceResult.Failure;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            if (_portVirtualTerminal == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            if (_portVirtualTerminal == null)
                return false;

            // Unlike the editable check, this one does not call the base; it needs a current
            // operator who also has read-write access to the node.
            return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var portVirtualTerminalProxyService = serverProxy.GetService<IPortVirtualTerminalProxyService>();

            try
            {
                int id = (int) View.GetNodeId();

                PortVirtualTerminal portVirtualTerminal = portVirtualTerminalProxyService.GetById(id);

                if (portVirtualTerminal != null)
                {
                    // The operator's ID is stamped on the entity before it is passed to Delete.
                    portVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The only difference from
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency is this last flag,
                    // which is false here and true there.
                    portVirtualTerminalProxyService.Delete(portVirtualTerminal, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.RowToDeleteNotFound;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailureOptimisticConcurrency;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailureDatabaseTransaction;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.FailureUnlinkRelatedObjectsBeforeDeleting;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceResult.Failure;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var portVirtualTerminalProxyService = serverProxy.GetService<IPortVirtualTerminalProxyService>();

            try
            {
                int id = (int) View.GetNodeId();

                PortVirtualTerminal portVirtualTerminal = portVirtualTerminalProxyService.GetById(id);

                if (portVirtualTerminal != null)
                {
                    portVirtualTerminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The concurrency flag is true here, and every failure collapses into a single
                    // Failure result with no per-type mapping.
                    portVirtualTerminalProxyService.Delete(portVirtualTerminal, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowToDeleteNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failure;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addDialogPresenter = viewPresenterManager.CreatePresenterInstance<IPortVirtualTerminalAddViewPresenter>();

            // The result is read on the next line, so the callback has to have run by the time
            // ShowDialog returns.
            addDialogPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.EntitySaved)
            {
                // The new row's ID is taken only when the entity was saved.
                // AddChildNodeAndSelectIt then loads that row through LastAddedRowId.
                LastAddedRowId = addDialogPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var portVirtualTerminalProxyService = serverProxy.GetService<IPortVirtualTerminalProxyService>();

            try
            {
                // This lookup relies on LastAddedRowId, which ShowModalAddingView sets only after
                // a successful save.
                PortVirtualTerminal portVirtualTerminal = portVirtualTerminalProxyService.GetById(LastAddedRowId);

                // This builds the same node shape as GetNodeDataFromDatasource, but from the newly
                // added row rather than from the view's node ID.
                NodeData = new TreeNodeData
                {
                    Caption = portVirtualTerminal.Name.PrefixWith(portVirtualTerminal.ID),
                    ChildNodesCount = 0,
                    Id = portVirtualTerminal.ID,
                    ImageKey = PORT_TERMINAL_IMAGE_KEY,

                    ViewType = typeof(IPortVirtualTerminalTreeNodeView)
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
            var viewLoader = Services.GetService<IViewLoader>();

            // The boolean from QueryConfirmation maps directly to Yes or No, so no other result
            // can come back.
            if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.PortVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The ID string is passed to CreatePresenterInstance when the presenter is created,
            // and ShowDialog also receives the ID through EditViewParameters.
            var editDialogPresenter = viewPresenterManager.CreatePresenterInstance<IPortVirtualTerminalEditViewPresenter>(id.ToString());

            editDialogPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });

            // A cancelled or failed edit leaves LastUpdatedRowId unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.EntitySaved)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            var portVirtualTerminalProxyService = serverProxy.GetService<IPortVirtualTerminalProxyService>();

            var portVirtualTerminal = portVirtualTerminalProxyService.GetById(id);

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            try
            {
                // An existing master-details presenter with this terminal's ID string is reused,
                // and a new one is created only when none exists.
                var masterDetailsControllerPresenter = viewPresenterManager.GetPresenterInstance<IPortVirtualTerminalMasterDetailsViewPresenter>(id.ToString()) ??
                    viewPresenterManager.CreatePresenterInstance<IPortVirtualTerminalMasterDetailsViewPresenter>(id.ToString());

                // The caption here is the plain Name, whereas the tree caption is the name
                // combined with the ID.
                var viewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterView, Id = id, Caption = portVirtualTerminal.Name };

                masterDetailsControllerPresenter.ShowView(ShowMode.ChildModal, viewParameters);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // A leaf node has no children to load, so the method reports success without doing
            // anything.
            return GetDataFromDatasourceResult.Success;
        }
        #endregion

        #region IPortVirtualTerminalTreeNodeViewPresenter Members

        public new IPortVirtualTerminalTreeNodeView View
        {
            // This hides the base property with a typed cast, and the cast throws
            // InvalidCastException if base.View holds a view of another type.
            get => (IPortVirtualTerminalTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to update from the datasource first, so the caller gets
            // the NodeData that update leaves behind rather than an older value.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode { get => 2132; }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is fetched from the server each time the property is read and is not
                // cached.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                // Caption sorting is on only for Automatic; any other SortByField value turns it
                // off.
                return sortByField == SortByField.Automatic;
            }
        }
    }
}
