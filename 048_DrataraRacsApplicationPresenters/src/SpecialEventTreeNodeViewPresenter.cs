/*
 * Presents one special event of a schedule as a leaf node in a tree view. The node id reported by
 * the view is used to load the event through the server proxy's schedule service, and the loaded
 * event becomes the node's caption, image key and parent identity. The loaded event is cached in
 * _specialEvent, and the access-level, editable and deletable checks all read that cache, so node
 * data has to be loaded before them. Adding and editing open modal presenters whose callbacks
 * store the dialog result in fields that are read once ShowDialog returns. Deletion goes through
 * the proxy, and each kind of exception is turned into its own result code.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Domain.Common;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Linq;
using System.Resources;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Implements the node presenter and also the view-events interface, so the view can call back
    /// into this same instance.
    /// </summary>
    public class SpecialEventTreeNodeViewPresenter : TreeNodeViewPresenter<ISpecialEventTreeNodeView>, ISpecialEventTreeNodeViewPresenter, ISpecialEventTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Must equal the Key of the entry in _usedNodeImages, because the tree finds the node's
        /// image by the ImageKey set in TreeNodeData.
        /// </summary>
        private const string SPECIAL_EVENT_IMAGE_KEY = "special_event";

        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback and read right after ShowDialog returns; it is never
        /// reset, so it keeps the previous dialog's value until the callback writes it again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Set by EditDialogResultCallback and read right after ShowDialog returns; like the add
        /// result, it keeps its old value between dialogs.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Null until GetNodeDataFromDatasource finds an event, and set back to null when a lookup
        /// returns nothing.
        /// </summary>
        private SpecialEvent _specialEvent;

        #endregion

        #region C'tor

        public SpecialEventTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Uses the same system object code that SystemObjectCode returns.
            _usedNodeImages = new TreeNodeImage[] 
            { 
                new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(1038), Key = SPECIAL_EVENT_IMAGE_KEY }
            };
        }

        #endregion

        #region TreeNode methods

        /// <summary>
        /// Get current selected node data from datasource
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved outside the try block, so a failure here reaches the caller as an exception
            // instead of a Failed result.
            IScheduleProxyService scheduleProxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();

            try
            {
                int scheduleExceptionId = (int)View.GetNodeId();

                // Replaces the cache even when the lookup returns null, which also makes the
                // editable and deletable checks return false.
                _specialEvent = scheduleProxyService.GetSpecialEventById(scheduleExceptionId);

                // A missing event means the node is stale, so the caller is asked to reload the
                // top-level node rather than being told the load failed.
                if (_specialEvent != null)
                {
                    // ParentIdentity links the node to its owning schedule; the node created in
                    // AddChildNodeAndSelectIt does not set it.
                    NodeData = new TreeNodeData
                    {
                        Caption = _specialEvent.Name.PrefixWith(_specialEvent.ID),
                        ChildNodesCount = 0, // special events have no child nodes 
                        Id = _specialEvent.ID,
                        ImageKey = SPECIAL_EVENT_IMAGE_KEY,
                        ViewType = typeof(ISpecialEventTreeNodeView),
                        ParentIdentity = _specialEvent.ScheduleID
                    };

                    return GetDataFromDatasourceResult.Ok;
                }
                else
                    return GetDataFromDatasourceResult.TryReloadingTopLevelNode;
            }
            catch (Exception e)
            {
                // If the lookup throws, _specialEvent keeps whatever value it had from an earlier
                // load.
                LastException = e;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            try
            {
                IScheduleProxyService scheduleProxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();

                // Three cases: with no operator, access is denied; with scope 0, access is granted
                // for every schedule; otherwise the proxy checks the operator's scope identity
                // against the event's schedule.
                if (CurrentOperator == null)
                    HasCurrentOperatorNodeReadWriteAccessLevel = false;
                else if (CurrentOperator.Scope == 0)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else // has schedule sufficent access level?
                    HasCurrentOperatorNodeReadWriteAccessLevel = scheduleProxyService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, _specialEvent.ScheduleID);
            }
            catch (Exception e)
            {
                // Exceptions from the proxy, from a null _specialEvent or from an empty
                // ScopeIdentity end up here, and the access flag keeps its previous value.
                LastException = e;
            }
        }

        /// <summary>
        /// Editability falls back to the base rules once an event has been loaded.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            if (_specialEvent == null)
                return false;

            // Note: this type of entity does not validate row opitmistic concurrency

            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode() 
        {
            if (_specialEvent == null)
                return false;

            // Deletion depends only on the access flag that ReadCurrentOperatorNodeAccessLevel
            // computed, not on the base rules.
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IScheduleProxyService scheduleProxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();

            try
            {
                // The id comes from the view, not from the cached event, so the node can be
                // deleted even if it was never loaded.
                int scheduleExceptionId = (int)View.GetNodeId();

                scheduleProxyService.RemoveAssignedSpecialEvent(scheduleExceptionId);

                // Recorded only after the proxy call succeeds.
                LastDeletedRowId = scheduleExceptionId;

                return DeleteSelectedRowDataFromDatasourceResult.Ok;
            }
            catch (OptimisticConcurrencyException concurrencyException)
            {
                // The specific exception types are caught before the general Exception, so each
                // one gets its own result code.
                LastException = concurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.DeletingFailedDbConcurrency;
            }
            catch (DatabaseDeleteTransactionException deleteException)
            {
                LastException = deleteException;
                return DeleteSelectedRowDataFromDatasourceResult.DeletingFailedDbConstraint;
            }
            catch (UnlinkRelatedObjectsException unlinkException)
            {
                LastException = unlinkException;
                return DeleteSelectedRowDataFromDatasourceResult.DeletingFailedAndCouldNotRestoredRelatedObjectsToTheirInitialState;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Failed;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Deleting without concurrency handling is not supported for this node type, so it
            // always reports Failed.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Failed;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The add presenter is created without run parameters.
            ISpecialEventAddViewPresenter addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISpecialEventAddViewPresenter>(null);

            addViewPresenter.ShowDialog(AddDialogResultCallback, null);

            // LastAddedRowId is updated only when the dialog returns Ok; AddChildNodeAndSelectIt
            // then uses it to load the new event.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
                LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IScheduleProxyService scheduleProxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();

            try
            {
                // If no event exists with LastAddedRowId, the null result causes an exception on
                // the next line, which the catch below records.
                SpecialEvent scheduleException = scheduleProxyService.GetSpecialEventById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = scheduleException.Name.PrefixWith(scheduleException.ID),
                    ChildNodesCount = 0, // special events have no child nodes 
                    Id = scheduleException.ID,
                    ImageKey = SPECIAL_EVENT_IMAGE_KEY,
                    ViewType = typeof(ISpecialEventTreeNodeView)
                };

                // Called only after NodeData describes the new event, because the base method uses
                // that data to add and select the node.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // A confirmed query becomes Yes; anything else becomes No.
            bool acceptDeleting = Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.SpecialEventModeDeleteConfirmation, StandardMessageBoxTitles.Confirmation);

            return (acceptDeleting) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            int scheduleExceptionId = (int)View.GetNodeId();

            // The node id is passed twice: as the presenter's run parameter string and as Id in
            // the dialog parameters.
            ISpecialEventEditViewPresenter editViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISpecialEventEditViewPresenter>(scheduleExceptionId.ToString());

            editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters() { Id = scheduleExceptionId });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                // actions presenter will refresh the node
                LastUpdatedRowId = scheduleExceptionId;
            }

            return _modalEditingViewResult;
        }

        void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
            // not relevant.
        }

        /// <summary>
        /// Reports Ok without loading anything, since the node is a leaf.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // as special events have no child nodes
            return GetDataFromDatasourceResult.Ok;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array instance on every call.
            return _usedNodeImages;
        }

        #endregion
     
        #region Properties

        /// <summary>
        /// Strong overrided since the role of this view is to be an user control and its model is a container that represents the Add/Edit views
        /// </summary>
        public new ISpecialEventTreeNodeView View
        {
            // Fails with InvalidCastException if the base view does not implement
            // ISpecialEventTreeNodeView.
            get { return (ISpecialEventTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public ITreeNodeViewState StateAddingNewExceptionSchedule { get; set; }

        /// <summary>
        /// Strong overrided since the role of this presenter is two-fold: 
        ///     1) its model is a container that represents the Add/Edit views.
        ///     2) its view service is managing actions invoked from the toolbar, and as such knows to update the view explictly when showing the update dialog.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so the caller gets NodeData
            // reloaded from the datasource instead of a stale copy.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Matches the code used to fetch the node image in the constructor.
            get { return 1038; }
        }

        #endregion
    }
}
