/*
 * Presents the tree node under a display that groups that display's lines, loading data from the
 * server through the access-controller proxy service. The node's id is the display id:
 * GetNodeDataFromDatasource stores it and counts the lines, and GetChildNodesDataFromDatasource
 * reads it again to make one child node per line, each with the display as parent. Adding through
 * a modal dialog is not supported, and AddChildNodeAndSelectIt builds its node from the display
 * found by LastAddedRowId. The loading methods catch exceptions into LastException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Messaging;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions    ;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootDisplayLineTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootDisplayLineTreeNodeView>,
        IRootDisplayLineTreeNodeViewPresenter, IRootDisplayLineTreeNodeViewEvents
    {
        #region private members

        #region constants definition

        /// <summary>
        /// The only image key this presenter uses; the node and all of its children refer to it.
        /// </summary>
        private const string DISPLAY_LINE_IMAGE_KEY = "display_line";

        #endregion

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set from the view's node id each time node data loads.
        /// </summary>
        private int _displayId;

        #endregion

        #region constructors

        public RootDisplayLineTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // A single image is registered under the display-line key, so every node built here
            // shows it.
            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage()
                    {
                        Image = GetSystemImageService()
                            .GetRasterSystemObjectImage((short) SystemObjects.Display, 0),
                        Key = DISPLAY_LINE_IMAGE_KEY
                    }
                };
        }

        #endregion

        #region implementation of abstract methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                _displayId = (int) View.GetNodeId();
                // The lines are fetched only for their count; a null list gives a count of 0.
                IList<DisplayLine> displayLines = accessControllerService.GetDisplayLines(_displayId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.DisplayLinePlural,
                    ChildNodesCount = displayLines == null ? 0 : displayLines.Count,
                    Id = _displayId,
                    ImageKey = DISPLAY_LINE_IMAGE_KEY,
                    ViewType = typeof (IRootDisplayLineTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept for the caller, which only sees HappenedAnError.
                LastException = exception;
                return GetDataFromDatasourceResult.HappenedAnError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Any caller that tries to add through a dialog here gets NotSupportedException.
            throw new NotSupportedException();
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The record is fetched as a display by LastAddedRowId; any failure goes to the
                // catch, skipping the base add step.
                Display display = accessControllerService.GetDisplayById(LastAddedRowId);

                // The caption is the short line name, a space and the id, so id 7 gives the short
                // name followed by " 7".
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.DisplayLineShort + " " + display.ID,
                    ChildNodesCount = 0,
                    Id = display.ID,
                    ImageKey = DISPLAY_LINE_IMAGE_KEY,
                    ViewType = typeof(IDisplayLineTreeNodeView)
                };
                
                // Called after NodeData is set, so the base class adds and selects the node built
                // above.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                // Read again from the view rather than from the stored field, so child loading
                // does not depend on node data having loaded first.
                int displayId = (int) View.GetNodeId();
                // A null list makes ToList throw, which the catch turns into HappenedAnError.
                List<DisplayLine> displayLines = accessControllerService.GetDisplayLines(displayId).ToList();

                // Each line becomes a leaf node (count 0) whose parent identity is the display id.
                ChildNodesData = displayLines.ConvertAll(line => new TreeNodeData
                {
                    Caption = SystemObjectNames.DisplayLine.PrefixWith(line.ID),
                    ChildNodesCount = 0,
                    Id = line.ID,
                    ImageKey = DISPLAY_LINE_IMAGE_KEY,
                    ViewType = typeof(IDisplayLineTreeNodeView),
                    ParentIdentity = displayId                    
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.HappenedAnError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Adding is allowed only when the current operator has read-write access on this node.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        #endregion

        #region implementation of IRootDisplayLineTreeNodeViewPresenter

        public IRootDisplayLineTreeNodeView View
        {
            get { return (IRootDisplayLineTreeNodeView) base.View; }
            set { base.View = value; }
        }

        #endregion

        #region implementation of ITreeNodeViewPresenter

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so callers get data loaded on
            // this call.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => (short) SystemObjects.Display;

        /// <summary>
        /// The server setting is queried on every read; children sort by caption only when the
        /// field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }

        #endregion
    }
}
