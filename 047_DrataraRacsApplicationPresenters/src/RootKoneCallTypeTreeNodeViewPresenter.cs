/*
 * Builds a KONE virtual controller's call types folder and its children from the KONE call type
 * proxy service, with the node id as the controller id. The folder's count and the child list each
 * come from their own GetByControllerId call. Children for call types marked Missed get their own
 * font style and color. ShowDocumentView opens, or reuses, one master-details document per
 * controller and captions it with the controller's name. Failures in the data methods go to
 * LastException, while failures in ShowDocumentView reach the caller.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presents the folder node under a KONE virtual controller that lists its call types; the node
    /// id is the controller id.
    /// </summary>
    public class RootKoneCallTypeTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneCallTypeTreeNodeView>, IRootKoneCallTypeTreeNodeViewPresenter, IRootKoneCallTypeTreeNodeViewEvents
    {
        private const string KONE_CALL_TYPES_FOLDER_IMAGE_KEY = "kone_call_type";

        private readonly TreeNodeImage[] _usedNodeImages;

        public RootKoneCallTypeTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image comes from the call type's system object code, the same code that
            // SystemObjectCode returns.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectRegEx.KoneCallType), Key = KONE_CALL_TYPES_FOLDER_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            // Fetched before the try, so a failure getting the service is not recorded in
            // LastException.
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();
            try
            {
                int virtualControllerId = (int)View.GetNodeId();

                // The whole list is fetched only to take its Count, and
                // GetChildNodesDataFromDatasource fetches it again for the children.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneCallTypePlural,
                    ChildNodesCount = koneCallTypeProxyService.GetByControllerId(virtualControllerId).Count,
                    Id = virtualControllerId,
                    ImageKey = KONE_CALL_TYPES_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootKoneCallTypeTreeNodeView)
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
                // Each call type becomes a leaf with ChildNodesCount 0. UseFontStyle and
                // UseForeColor both follow Missed, so a missed call type's caption is struck out
                // and underlined. For the others, ForeColor is still gray but flagged as unused.
                // An empty list gives an empty array and Success.
                int virtualControllerId = (int)View.GetNodeId();

                // Call types the lift system no longer reports (Missed) are struck through in gray,
                // as their own node shows them.
                ChildNodesData = koneCallTypeProxyService.GetByControllerId(virtualControllerId)
                    .Select(koneCallType => new TreeNodeData
                    {
                        Caption = koneCallType.Name.PrefixWith(koneCallType.ID),
                        ChildNodesCount = 0,
                        Id = koneCallType.ID,
                        ImageKey = KONE_CALL_TYPES_FOLDER_IMAGE_KEY,
                        UseFontStyle = koneCallType.Missed,
                        FontStyle = koneCallType.Missed ? FontStyle.Strikeout | FontStyle.Underline : FontStyle.Regular,
                        UseForeColor = koneCallType.Missed,
                        ForeColor = Color.Gray,
                        ViewType = typeof(IKoneCallTypeTreeNodeView)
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

        /// <summary>
        /// There is no try here, so a failure reading the controller or opening the document
        /// reaches the caller.
        /// </summary>
        public override void ShowDocumentView()
        {
            int virtualControllerId = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            // An extra server call that fetches the controller only for its name, which is used in
            // the caption.
            string virtualControllerName = serverProxy.GetService<IVirtualControllerProxyService>().GetById(virtualControllerId).Name;
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // One document per controller ("7_KoneCallTypes"): reopening reuses the open one.
            string documentId = "{0}_KoneCallTypes".FormatWith(virtualControllerId);
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IKoneCallTypeMasterDetailsViewPresenter>(documentId) ??
                                viewPresenterManager.CreatePresenterInstance<IKoneCallTypeMasterDetailsViewPresenter>(documentId);

            // InCurrentTab with OpenMasterRow and Id opens the document on this controller's row.
            // For example, a controller named Lift gets the caption "Lift_" followed by the
            // localized plural name.
            viewPresenter.ShowView(ShowMode.InCurrentTab, new MasterDetailsViewParameters
            {
                Caption = string.Format("{0}_{1}", virtualControllerName, SystemObjectNames.KoneCallTypePlural),
                Id = virtualControllerId,
                ParametersType = MasterDetailsViewParametersType.OpenMasterRow
            });
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View behind the node's own interface; the getter casts base.View and
        /// throws InvalidCastException for a view of another type.
        /// </summary>
        public new IRootKoneCallTypeTreeNodeView View
        {
            get { return (IRootKoneCallTypeTreeNodeView)base.View; }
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
            // Reloads NodeData directly and ignores the result code; on Error, NodeData keeps its
            // old value.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return (short)SystemObjectRegEx.KoneCallType; }
        }
    }
}
