/*
 * Presents one system event log filter as a leaf node in a tree view. Each call reads the filter
 * through the event log proxy service, which it gets from the server proxy. Lookups use the node
 * id from the view, cast to int, and most failures are stored in LastException and returned as
 * result codes instead of being thrown. Editing opens a modal filter edit dialog whose result
 * comes back through a callback that writes a field, and opening the node shows the filter's event
 * log entries in a master-details view. Add, delete, delete confirmation, deleting-error and
 * concurrency dialogs all throw NotSupportedException.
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
    public class SystemEventLogFilterTreeNodeViewPresenter :
        TreeNodeViewPresenter<ISystemEventLogFilterTreeNodeView>, ISystemEventLogFilterTreeNodeViewPresenter, ISystemEventLogFilterTreeNodeViewEvents
    {
        /// <summary>
        /// Ties node data to the image registered in _usedNodeImages; every TreeNodeData built here
        /// sets ImageKey to this value, so changing only one of the two places leaves nodes without
        /// a matching image.
        /// </summary>
        const string EVENT_LOG_FILTER_IMAGE_KEY = "event_filter";
        /// <summary>
        /// Built once in the constructor and returned as the same array by GetUsedNodeImages on
        /// every call.
        /// </summary>
        readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by EditDialogResultCallback and read by ShowModalEditingView right after
        /// ShowDialog returns; it keeps its value between calls, so if the callback does not run
        /// during a call the previous result is returned.
        /// </summary>
        EditViewDialogResult _modalEditingViewResult;

        public SystemEventLogFilterTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The raster image for the event log filter object code is fetched once here; the cast
            // to Image throws if the service returns anything else.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image =
                                                  (Image)
                                                  GetSystemImageService().GetRasterSystemObjectImage(
                                                      (short) SystemObjectImageCode.EventLogFilter),
                                              Key = EVENT_LOG_FILTER_IMAGE_KEY
                                          }
                                  };
        }

        #region Overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy service is resolved before the try block, so a failure to resolve it
            // reaches the caller instead of becoming GeneralError.
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // The int cast of the node id sits inside the try, so an id that cannot be cast
                // ends as GeneralError with the exception kept in LastException.
                int itemId = (int)View.GetNodeId();
                EventLogFilter filter = eventLogService.GetFilterById(itemId);

                if (filter != null)
                {
                    // The caption is the filter's DisplayName passed through PrefixWith with the
                    // filter ID; the node is a leaf, so ChildNodesCount is always 0.
                    NodeData = new TreeNodeData
                    {
                        Caption = filter.DisplayName.PrefixWith(filter.ID),
                        ChildNodesCount = 0,
                        Id = filter.ID,
                        ImageKey = EVENT_LOG_FILTER_IMAGE_KEY,
                        ViewType = typeof(ISystemEventLogFilterTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                // A null filter means the id no longer resolves; it is reported apart from errors
                // so callers can tell a missing row from a failure.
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
            throw new NotSupportedException();
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            throw new NotSupportedException();
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // Unlike GetNodeDataFromDatasource, this reads LastAddedRowId and captions the
                // node with the plain Name, without PrefixWith. If the filter is null, filter.Name
                // throws, the exception is caught, and base.AddChildNodeAndSelectIt is never
                // reached.
                EventLogFilter filter = eventLogService.GetFilterById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = filter.Name,
                    ChildNodesCount = 0,
                    Id = filter.ID,
                    ImageKey = EVENT_LOG_FILTER_IMAGE_KEY,
                    ViewType = typeof(ISystemEventLogFilterTreeNodeView)
                };

                // The base call runs only after NodeData has been replaced with the new filter's
                // data.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            throw new NotSupportedException();
        }

        public override void ShowDeletingError()
        {
            throw new NotSupportedException();
        }
        public override EditViewDialogResult ShowModalEditingView()
        {
            // The node id is cast outside any try, so a failure here reaches the caller; its
            // string form also keys the edit presenter instance.
            int itemId = (int)View.GetNodeId();

            this.Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IEventLogFilterEditViewPresenter>(itemId.ToString())
                .ShowDialog(EditDialogResultCallback,
                            new EditViewParameters { Id = itemId }, null);

            // Relies on ShowDialog being modal and calling EditDialogResultCallback before it
            // returns; for example, Ok on node 7 sets LastUpdatedRowId to 7, while Cancel leaves
            // LastUpdatedRowId unchanged.
            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = itemId;
            }

            return _modalEditingViewResult;
        }

        void
         EditDialogResultCallback(object result)
        {
            // Unboxes the dialog's result; a result of any other type throws InvalidCastException.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        public override void ShowDocumentView()
        {
            int itemId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses a master-details presenter registered under the filter id string and creates
            // one only when none exists, so opening the same filter twice targets the same
            // presenter.
            IEventLogEntryMasterDetailsViewPresenter presenter =
                viewPresenterManager
                    .GetPresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(itemId.ToString()) ??
                viewPresenterManager
                    .CreatePresenterInstance<IEventLogEntryMasterDetailsViewPresenter>(itemId.ToString());
            
            IEventLogProxyService eventLogService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // Only this lookup and ShowView are guarded; a null filter makes DisplayName
                // throw, which is caught into LastException, and no view is shown.
                EventLogFilter eventLogFilter = eventLogService.GetFilterById(itemId);

                // Both FilterId and Id carry the node id, the mode is FromExistingFilter with
                // UseExistingFilter set, and the caption is DisplayName without the ID prefix used
                // in the tree.
                var viewParameters = new EventLogEntryMasterDetailsViewParameters
                {
                    ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter,
                    Caption = eventLogFilter.DisplayName,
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
        /// Hides the base View with the typed node view; the getter casts base.View, so a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new ISystemEventLogFilterTreeNodeView View
        {
            get { return (ISystemEventLogFilterTreeNodeView)base.View; }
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
