/*
 * Presents the root tree node of user event-log filters and lets the operator add new ones. Node
 * data and child data come from the event-log proxy service, and failures are stored in
 * LastException. Adding takes two calls in order. First, ShowModalAddingView shows the add-filter
 * dialog and keeps the new row id in LastAddedRowId on Ok. Then AddChildNodeAndSelectIt loads that
 * filter by id, builds its node data and calls the base implementation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootUserEventLogFilterTreeNodeViewPresenter : RootTreeNodeViewPresenter<Dratara.Racs.Application.Views.TreeView.Common.IRootUserEventLogFilterTreeNodeView>, IRootUserEventLogFilterTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.Common.IRootUserEventLogFilterTreeNodeViewEvents
    {
        private const string UserEventLogFilterFolderImageKey = "event_filter";
        private const string UserEventLogFilterImageKey = "event_filter";
        private const short EventLogFilterSystemObjectCode = 1060;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback during ShowDialog, then read and returned by
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootUserEventLogFilterTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            // The array is built once. Both entries load the same system-object image, and the two
            // key constants are equal strings.
            _usedNodeImages = new[] 
            { 
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(EventLogFilterSystemObjectCode, (byte)0),
                    Key = UserEventLogFilterFolderImageKey
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(EventLogFilterSystemObjectCode, (byte)0),
                    Key = UserEventLogFilterImageKey
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var eventLogProxyService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();
            try
            {
                // The root carries no filter Id, and its ChildNodesCount is the server's
                // user-filter count.
                NodeData = new TreeNodeData
                {
                    Caption = TreeViewEventNodeLocalization.TreeNodeUserEventFiltersText,
                    ChildNodesCount = eventLogProxyService.GetUserFiltersCount(),
                    Id = null,
                    ImageKey = UserEventLogFilterFolderImageKey,
                    ViewType = typeof(Racs.Application.Views.TreeView.Common.IRootUserEventLogFilterTreeNodeView),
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
            // The add-dialog presenter is created by the presenter manager with null view
            // parameters.
            var eventLogFilterDialogPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IEventLogFilterAddViewPresenter>(null);
            // ShowDialog must invoke the callback before it returns, because the result field is
            // read immediately afterwards. If it does not, the field's previous value is returned.
            eventLogFilterDialogPresenter.ShowDialog(AddDialogResultCallback, null);
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // LastAddedRowId is updated only on Ok. AddChildNodeAndSelectIt reads it, so that
                // call must follow a successful ShowModalAddingView.
                LastAddedRowId = eventLogFilterDialogPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Runs from inside ShowDialog; the value it stores becomes ShowModalAddingView's return
        /// value.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var eventLogProxyService = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();

            try
            {
                // Fetches the newly added filter by the id kept from the dialog.
                var eventLogFilter = eventLogProxyService.GetFilterById(LastAddedRowId);
                // Unlike the child list, the caption here is the plain Name without the ID prefix.
                // NodeData holds the new filter's data when the base method is called.
                NodeData = new TreeNodeData
                {
                    Caption = eventLogFilter.Name,
                    ChildNodesCount = 0,
                    Id = eventLogFilter.ID,
                    ImageKey = UserEventLogFilterImageKey,
                    ViewType = typeof(Racs.Application.Views.TreeView.Common.IUserEventLogFilterTreeNodeView),
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // On failure the exception is only stored: the base call is skipped, no node is
                // added, and the void method gives the caller no signal.
                LastException = exception;
            }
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
                // Each user filter becomes a leaf child (ChildNodesCount 0) that opens with the
                // user filter view. Its caption is the Name passed through PrefixWith with the
                // filter's ID.
                var eventLogFilters = new List<EventLogFilter>(eventLogProxyService.GetAllUserFilters());

                ChildNodesData = eventLogFilters.ConvertAll(eventLogFilter => new TreeNodeData
                {
                    Caption = eventLogFilter.Name.PrefixWith(eventLogFilter.ID),
                    ChildNodesCount = 0,
                    Id = eventLogFilter.ID,
                    ImageKey = UserEventLogFilterImageKey,
                    ViewType = typeof(Racs.Application.Views.TreeView.Common.IUserEventLogFilterTreeNodeView),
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

        #region IRootUserEventLogFilterTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the concrete view type. The getter casts base.View, so a stored
        /// view of another type throws InvalidCastException when read.
        /// </summary>
        public new Dratara.Racs.Application.Views.TreeView.Common.IRootUserEventLogFilterTreeNodeView View
        {
            get => (Dratara.Racs.Application.Views.TreeView.Common.IRootUserEventLogFilterTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to refresh from the data source first; NodeData is then
            // returned as that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IRootUserEventLogFilterTreeNodeViewPresenter

        #region ICommandTarget

        public override short SystemObjectCode => EventLogFilterSystemObjectCode;

        #endregion ICommandTarget

        /// <summary>
        /// The value is read from the server's system parameters each time it is accessed. Children
        /// sort by caption only when the navigation-tree sort field is Description.
        /// </summary>
        protected override bool SortChildsByCaption => Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == Domain.MainModule.Entities.SortByField.Description;
    }
}
