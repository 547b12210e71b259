/*
 * Presents one user event log filter as a leaf node in a tree view and supports reading, adding,
 * editing, deleting and opening it. All of these go through the event log proxy service, which it
 * gets from the server proxy. Each operation finds the filter by the view's node id, or by
 * LastAddedRowId after an add, and turns failures into result codes with the exception kept in
 * LastException. The add and edit dialogs report their results through callbacks that write
 * fields, and the showing method reads those fields as soon as ShowDialog returns. Successful
 * operations record LastAddedRowId, LastUpdatedRowId or LastDeletedRowId.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Images;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class UserEventLogFilterTreeNodeViewPresenter :
        TreeNodeViewPresenter<IUserEventLogFilterTreeNodeView>, IUserEventLogFilterTreeNodeViewPresenter, IUserEventLogFilterTreeNodeViewEvents
    {
        /// <summary>
        /// Ties node data to the image in _usedNodeImages; every TreeNodeData built here uses this
        /// key, so both must change together.
        /// </summary>
        const string EventLogFilterImageKey = "event_filter";

        readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback during ShowDialog and read right after it; like
        /// _modalEditingViewResult, it keeps its value between calls.
        /// </summary>
        AddViewDialogResult _modalAddingViewResult;
        EditViewDialogResult _modalEditingViewResult;

        public UserEventLogFilterTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // Unlike the system filter node, this passes an
                                              // extra byte argument of 0 to
                                              // GetRasterSystemObjectImage.
                                              Image =
                                                  (Image)
                                                  GetSystemImageService().GetRasterSystemObjectImage(
                                                      (short) SystemObjectImageCode.EventLogFilter, (byte) 0),
                                              Key = EventLogFilterImageKey
                                          }
                                  };
        }

        #region Overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved outside the try, so a failure to get the service reaches the caller rather
            // than becoming GeneralError.
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                int itemId = (int)View.GetNodeId();
                EventLogFilter eventLogFilter = eventLogService.GetFilterById(itemId);

                if (eventLogFilter != null)
                {
                    // The caption is Name passed through PrefixWith with the ID, while
                    // AddChildNodeAndSelectIt below uses the bare Name; ChildNodesCount is always
                    // 0 for this leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = eventLogFilter.Name.PrefixWith(eventLogFilter.ID),
                        ChildNodesCount = 0,
                        Id = eventLogFilter.ID,
                        ImageKey = EventLogFilterImageKey,
                        ViewType = typeof(IUserEventLogFilterTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // A null filter is reported as a missing row, apart from the GeneralError used for
                // exceptions.
                return GetDataFromDatasourceResult.RowNotFoundInDatasource;
            }
            catch (Exception e)
            {
                LastException = e;

                return GetDataFromDatasourceResult.GeneralError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                int itemId = (int)View.GetNodeId();

                // The filter is read again before deleting, so a node whose filter is already gone
                // yields RowNotFoundInDatasource without calling DeleteFilter.
                EventLogFilter eventLogFilter = eventLogService.GetFilterById(itemId);

                if (eventLogFilter != null)
                {
                    // DeleteWithAutoUnlink comes from the base presenter and is passed through
                    // unchanged; the last argument is false here and true in the variant without
                    // concurrency handling. LastDeletedRowId is set only after DeleteFilter
                    // returns without throwing.
                    eventLogService.DeleteFilter(eventLogFilter, DeleteWithAutoUnlink, false);
                    LastDeletedRowId = itemId;

                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceResult.RowNotFoundInDatasource;
            }
            catch (OptimisticConcurrencyException oce)
            {
                // Each specific catch maps its failure kind to its own result code, and they must
                // stay ahead of catch (Exception), which turns anything else into GeneralError.
                LastException = oce;
                return DeleteSelectedRowDataFromDatasourceResult.RowWasChangedOrDeletedByOtherClient;
            }
            catch (DatabaseDeleteTransactionException dce)
            {
                LastException = dce;
                return DeleteSelectedRowDataFromDatasourceResult.DeleteDatabaseTransactionError;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                // A failure to unlink related objects is reported as CanNotDelete rather than as a
                // transaction error.
                return DeleteSelectedRowDataFromDatasourceResult.CanNotDelete;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.GeneralError;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                int itemId = (int)View.GetNodeId();

                EventLogFilter eventLogFilter = eventLogService.GetFilterById(itemId);

                if (eventLogFilter != null)
                {
                    // Same flow as DeleteNodeDataFromDatasource except for true as DeleteFilter's
                    // last argument and a single catch that turns every exception into
                    // GeneralError.
                    eventLogService.DeleteFilter(eventLogFilter, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = itemId;

                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.RowNotFoundInDatasource;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.GeneralError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The add presenter is created with a null key, unlike the edit and document
            // presenters, which are keyed by the filter id string.
            IEventLogFilterAddViewPresenter viewPresenter =
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogFilterAddViewPresenter>(null);

            viewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            // Relies on the modal ShowDialog calling AddDialogResultCallback before it returns; on
            // Ok the new id is read from the presenter, so an AddedRowId of 12 makes
            // LastAddedRowId 12, which AddChildNodeAndSelectIt then looks up.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        void
         AddDialogResultCallback(object result)
        {
            // Unboxes the dialog's result; a result of any other type throws InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            // получим из источника данных только что добавленный фильтр
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // A null result makes eventLogFilter.Name throw; the exception is caught, so
                // base.AddChildNodeAndSelectIt is skipped and no node is added.
                EventLogFilter eventLogFilter = eventLogService.GetFilterById(LastAddedRowId);

                // The caption is the bare Name, without the ID prefix applied in
                // GetNodeDataFromDatasource.
                NodeData = new TreeNodeData
                {
                    Caption = eventLogFilter.Name,
                    ChildNodesCount = 0,
                    Id = eventLogFilter.ID,
                    ImageKey = EventLogFilterImageKey,
                    ViewType = typeof(IUserEventLogFilterTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Only a true answer from QueryConfirmation confirms deletion; any other answer is
            // returned as Cancel.
            if (Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.EventLogFilterDeleteConfirmation,
                                                                     StandardMessageBoxTitles.Confirmation))
            {
                return AcceptQueryMessageDialogResult.Ok;
            }

            return AcceptQueryMessageDialogResult.Cancel;
        }
        public override EditViewDialogResult ShowModalEditingView()
        {
            // Cast outside any try, so a bad node id reaches the caller; the id string also keys
            // the edit presenter instance.
            int itemId = (int)View.GetNodeId();

            this.Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IEventLogFilterEditViewPresenter>(itemId.ToString())
                .ShowDialog(EditDialogResultCallback,
                            new EditViewParameters { Id = itemId }, null);

            // Relies on the modal ShowDialog calling EditDialogResultCallback first; Ok on node 5
            // sets LastUpdatedRowId to 5, and any other result leaves it unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = itemId;
            }

            return _modalEditingViewResult;
        }

        void
         EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            // Throws rather than showing a concurrency dialog.
            throw new NotSupportedException();
        }

        public override void ShowDocumentView()
        {
            int itemId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a master-details presenter registered under the filter id string, creating
            // one only when none exists.
            IEventLogEntryMasterDetailsViewPresenter presenter =
                viewPresenterManager
                    .GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(itemId.ToString()) ??
                viewPresenterManager
                    .CreatePresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(itemId.ToString());

            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();
            
            try
            {
                // Only this lookup and ShowView are guarded; a null filter makes Name throw, which
                // is caught into LastException, and no view is shown.
                EventLogFilter eventLogFilter = eventLogService.GetFilterById(itemId);

                // Both FilterId and Id carry the node id, the mode is FromExistingFilter with
                // UseExistingFilter set, and the caption is the bare Name.
                var viewParameters = new EventLogEntryMasterDetailsViewParameters
                {
                    ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter,
                    Caption = eventLogFilter.Name,
                    UseExistingFilter = true,
                    FilterId = itemId,
                    Id = itemId,
                };

                presenter.ShowView(ShowMode.Default, viewParameters, null);
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // дочерних узлов не будет
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the typed node view; the getter's cast throws
        /// InvalidCastException for a view of another type.
        /// </summary>
        public new IUserEventLogFilterTreeNodeView View
        {
            get { return (IUserEventLogFilterTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh the view from the datasource, then returns NodeData as
        /// it stands after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the same EventLogFilter code that selects the node image in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjectImageCode.EventLogFilter; }
        }

        #endregion
    }
}
