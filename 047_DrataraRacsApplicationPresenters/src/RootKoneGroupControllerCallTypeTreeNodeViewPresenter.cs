/*
 * Builds a KONE group controller's call types folder and its children, reading call types from the
 * KONE call type proxy service by controller id, which is the node id. It follows the layout of
 * the virtual controller call type folder but uses its own image key, folder view type and child
 * view type. It has no Missed styling and does not override document opening. The folder's count
 * and the child list each come from their own GetByControllerId call, and failures are stored in
 * LastException.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presents the folder node under a KONE group controller that lists its call types; the node
    /// id is the controller id.
    /// </summary>
    public class RootKoneGroupControllerCallTypeTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneGroupControllerCallTypeTreeNodeView>,
        IRootKoneGroupControllerCallTypeTreeNodeViewPresenter, IRootKoneGroupControllerCallTypeTreeNodeViewEvents
    {
        private const string CALL_TYPES_FOLDER_IMAGE_KEY = "kone_group_controller_call_type";

        private readonly TreeNodeImage[] _usedNodeImages;

        public RootKoneGroupControllerCallTypeTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Uses the same system object image as the virtual controller call type folder, stored
            // under a different key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectRegEx.KoneCallType), Key = CALL_TYPES_FOLDER_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            // Fetched before the try, so a failure getting the service reaches the caller.
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();
            try
            {
                int virtualControllerId = (int)View.GetNodeId();

                // The whole list is fetched only to take its Count; the children are fetched again
                // by the next method.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneCallTypePlural,
                    ChildNodesCount = koneCallTypeProxyService.GetByControllerId(virtualControllerId).Count,
                    Id = virtualControllerId,
                    ImageKey = CALL_TYPES_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootKoneGroupControllerCallTypeTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();
            try
            {
                int virtualControllerId = (int)View.GetNodeId();

                // Each call type becomes a leaf with ChildNodesCount 0; an empty list gives an
                // empty array and still returns Success. ForeColor is set to gray while
                // UseForeColor is left at its default.
                ChildNodesData = koneCallTypeProxyService.GetByControllerId(virtualControllerId)
                    .Select(callType => new TreeNodeData
                    {
                        Caption = callType.Name.PrefixWith(callType.ID),
                        ChildNodesCount = 0,
                        Id = callType.ID,
                        ImageKey = CALL_TYPES_FOLDER_IMAGE_KEY,
                        ForeColor = Color.Gray,
                        ViewType = typeof(IKoneGroupControllerCallTypeTreeNodeView)
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View behind the node's own interface; the getter casts base.View and
        /// throws InvalidCastException for a view of another type.
        /// </summary>
        public new IRootKoneGroupControllerCallTypeTreeNodeView View
        {
            get { return (IRootKoneGroupControllerCallTypeTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state, then returns whatever NodeData holds
            // afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Reloads NodeData directly and ignores the result code; on Error, the previous
            // NodeData stays.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // The same code as the virtual controller call type folder.
            get { return (short)SystemObjectRegEx.KoneCallType; }
        }
    }
}
