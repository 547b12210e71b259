/*
 * Presents the root tree node of system event-log filters. The node's own data holds a localized
 * caption and the server's system-filter count. Loading children fetches every system filter from
 * the event-log proxy service and turns each one into a leaf node. Adding filters is not supported
 * from this node. Data-source failures are stored in LastException and reported as
 * GetDataFromDatasourceResult.Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSystemEventLogFilterTreeNodeViewPresenter : RootTreeNodeViewPresenter<Dratara.Racs.Application.Views.TreeView.Common.IRootSystemEventLogFilterTreeNodeView>, IRootSystemEventLogFilterTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.Common.IRootSystemEventLogFilterTreeNodeViewEvents
    {
        /// <summary>
        /// Both image-key constants hold the same string, so folder and filter nodes resolve to one
        /// key.
        /// </summary>
        private const string SYSTEM_EVENT_LOG_FILTER_FOLDER_IMAGE_KEY = "event_filter";
        private const string SYSTEM_EVENT_LOG_FILTER_IMAGE_KEY = "event_filter";
        /// <summary>
        /// System object code passed to the image service and exposed through SystemObjectCode.
        /// </summary>
        private const short EVENT_LOG_FILTER_SYSTEM_OBJECT_CODE = 1060;
        private readonly TreeNodeImage[] _usedNodeImages;

        public RootSystemEventLogFilterTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            // The array is built once in the constructor. Both entries load the same system-object
            // image, one entry per key constant.
            _usedNodeImages = new[] 
            { 
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(EVENT_LOG_FILTER_SYSTEM_OBJECT_CODE, null),
                    Key = SYSTEM_EVENT_LOG_FILTER_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(EVENT_LOG_FILTER_SYSTEM_OBJECT_CODE, null),
                    Key = SYSTEM_EVENT_LOG_FILTER_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The service lookup sits before the try, so only failures while building NodeData are
            // caught and recorded.
            var eventLogProxyService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();
            try
            {
                // The root carries no filter Id. Its ChildNodesCount comes from the server count
                // query, made before any children are loaded.
                NodeData = new TreeNodeData
                {
                    Caption = TreeViewEventNodeLocalization.TreeNodeSystemEventLogsText,
                    ChildNodesCount = eventLogProxyService.GetSystemFiltersCount(),
                    Id = null,
                    ImageKey = SYSTEM_EVENT_LOG_FILTER_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.Common.IRootSystemEventLogFilterTreeNodeView),
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // System filters cannot be added through this node, so both add paths throw
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The override is empty, so no document view is shown for this node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var eventLogProxyService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // The filters are copied into a List so ConvertAll can map each one to a leaf node
                // (ChildNodesCount 0) that opens with the system filter view.
                var eventLogFilters = new List<EventLogFilter>(eventLogProxyService.GetAllSystemFilters());

                // The caption is the filter's DisplayName passed through PrefixWith with its ID,
                // and Id links the child node back to that filter.
                ChildNodesData = eventLogFilters.ConvertAll(eventLogFilter => new TreeNodeData
                {
                    Caption = eventLogFilter.DisplayName.PrefixWith(eventLogFilter.ID),
                    ChildNodesCount = 0,
                    Id = eventLogFilter.ID,
                    ImageKey = SYSTEM_EVENT_LOG_FILTER_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.Common.ISystemEventLogFilterTreeNodeView),
                }).ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the same array built in the constructor on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IRootSystemEventLogFilterTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the concrete view type. The getter casts base.View, so a stored
        /// view of another type throws InvalidCastException when read.
        /// </summary>
        public new Dratara.Racs.Application.Views.TreeView.Common.IRootSystemEventLogFilterTreeNodeView View
        {
            get => (Dratara.Racs.Application.Views.TreeView.Common.IRootSystemEventLogFilterTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to refresh from the data source first; NodeData is then
            // returned as that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IRootSystemEventLogFilterTreeNodeViewPresenter

        #region ICommandTarget

        public override short SystemObjectCode => EVENT_LOG_FILTER_SYSTEM_OBJECT_CODE;

        #endregion ICommandTarget

        /// <summary>
        /// The value is read from the server's system parameters each time it is accessed. Children
        /// sort by caption only when the navigation-tree sort field is Description.
        /// </summary>
        protected override bool SortChildsByCaption => Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == Domain.MainModule.Entities.SortByField.Description;
    }
}
