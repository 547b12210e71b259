/*
 * Drives a leaf tree node that shows an access point assigned to an attendance zone, where the
 * zone is the parent node. GetNodeDataFromDatasource reads the node and parent IDs from the view,
 * loads the access point list item and builds NodeData, caching the point and the zone ID in
 * fields. The access level check and the removal both work against the cached zone through the
 * attendance zone proxy service. The removal confirmation compares the cached point's ExitFromID
 * with the zone to choose between entry and exit wording, so the read should run before these.
 * Errors are kept in LastException and reported as result values.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.TreeView.Core;
using ApplicationCommands = Dratara.Application.Commands;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Images;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter representing an access point assigned to an attendance zone.
    /// </summary>
    public class AttendanceZoneAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAttendanceZoneAccessPointTreeNodeAssignView>,
        IAttendanceZoneAccessPointTreeNodeAssignViewPresenter, IAttendanceZoneAccessPointTreeNodeAssignViewEvents
    {
        /// <summary>
        /// ATTENDANCE_ZONE_IMAGE_KEY and ATTENDANCE_ZONE_ASSIGNED_IMAGE_KEY hold the same string
        /// and both map to the unknown-object special image; only the access point key gets a
        /// system object image.
        /// </summary>
        private const string ATTENDANCE_ZONE_IMAGE_KEY = "unknown";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string ATTENDANCE_ZONE_ASSIGNED_IMAGE_KEY = "unknown";
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// List item loaded by GetNodeDataFromDatasource; its ExitFromID later decides the
        /// confirmation text.
        /// </summary>
        private AccessPoint _accessPoint;
        /// <summary>
        /// Attendance zone ID from the view, 0 until the node is read; used by the access check,
        /// the confirmation and the removal.
        /// </summary>
        private int _parentId;

        public AttendanceZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) : 
            base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage() { Image = GetSystemImageService().GetSpecialImage(SpecialImage.UnknownSystemObject), Key = ATTENDANCE_ZONE_IMAGE_KEY},
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(Dratara.Racs.Domain.MainModule.Entities.SystemObject.AccessPoint), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY },
                new TreeNodeImage() { Image = GetSystemImageService().GetSpecialImage(SpecialImage.UnknownSystemObject), Key = ATTENDANCE_ZONE_ASSIGNED_IMAGE_KEY}
            };
        }

        /// <summary>
        /// Gets 'Open' command for the presenter.
        /// </summary>
        /// <returns>instance of <see cref="ApplicationCommands.ICommand"/>.</returns>
        protected override ApplicationCommands.ICommand GetOpenCommand()
        {
            var manager = Services.GetService<ApplicationCommands.CommandManager.ICommandManager>();
            return manager.GetCommand(ApplicationCommands.CommandId.OpenAttendanceZoneAccessPointAssignListNode);
        }

        /// <summary>
        /// Gets 'Remove' assign command for the presenter.
        /// </summary>
        /// <returns>instance of <see cref="ApplicationCommands.ICommand"/>.</returns>
        protected override ApplicationCommands.ICommand GetRemoveAssignCommand()
        {
            var manager = Services.GetService<ApplicationCommands.CommandManager.ICommandManager>();
            return manager.GetCommand(ApplicationCommands.CommandId.RemoveAttendanceZoneAccessPointAssignListNode);
        }

        /// <summary>
        /// Reads node info from datasource.
        /// </summary>
        /// <returns>result of reading operation.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy =Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                int nodeId = (int)View.GetNodeId();
                _parentId = (int)View.GetParentNodeId();

                // Loads the point with GetListItemById. By this point _parentId is already stored;
                // a null result gives NotFound and an exception gives ReadFailed.
                _accessPoint = accessPointProxyService.GetListItemById(nodeId);
                if (null != _accessPoint)
                {
                    // Leaf node whose caption is the access point name passed through PrefixWith
                    // with its ID; ParentIdentity links it to the zone.
                    NodeData = new TreeNodeData()
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAttendanceZoneAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };

                    return GetDataFromDatasourceResult.Read;
                }
                else
                {
                    return GetDataFromDatasourceResult.NotFound;
                }

            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ReadFailed;
            }
        }

        /// <summary>
        /// Reads node operator rights information from server.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxy = Services.GetService<IServerProxy>();
            var attendanceZoneProxyService = proxy.GetService<IAttendanceZoneProxyService>();

            // No operator means no write rights, and Scope 0 means full rights without asking the
            // server. Otherwise the server checks the operator's scope organization against the
            // parent zone, and ScopeIdentity must have a value.
            if (null == CurrentOperator)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (0 == CurrentOperator.Scope)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = attendanceZoneProxyService.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _parentId);
        }

        /// <summary>
        /// Has an empty body, so nothing is added; the node is built with ChildNodesCount 0.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        /// <summary>
        /// Shows message about removing existing assign is done and asks user to confirm it.
        /// </summary>
        /// <returns>accepting result.</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var loader = Services.GetService<IViewLoader>();
            // Entry point text is the default and becomes exit text when the point's ExitFromID
            // equals the parent zone ID. For example, zone 7 with ExitFromID 7 gives the exit
            // message, while ExitFromID 3 keeps the entry one. An unread node, with _accessPoint
            // null, also keeps the entry text.
            string localMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;

            if (null != _accessPoint && _accessPoint.ExitFromID == _parentId)
                localMessage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;

            if (loader.QueryConfirmation(localMessage, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accept;
            else
                return AcceptQueryMessageDialogResult.Cencel;
        }

        /// <summary>
        /// Removes existing assignment info from datasource.
        /// </summary>
        /// <returns>result of operation.</returns>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var attendanceZoneProxyService = proxy.GetService<IAttendanceZoneProxyService>();

            try
            {
                int nodeId = (int)View.GetNodeId();

                // The zone is reloaded and stamped with the current operator's ID as UpdatedBy
                // before the point is removed from it by node ID. With no current operator, the
                // resulting exception is caught and DeleteFailed is returned.
                var attendanceZone = attendanceZoneProxyService.GetById(_parentId);
                attendanceZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                attendanceZoneProxyService.RemoveAssignedPoint(attendanceZone, nodeId);

                return RemoveSelectedRowAssignFromDatasourceResult.Deleted;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.DeleteFailed;
            }
        }

        /// <summary>
        /// Shows document presenter for selected access point.
        /// </summary>
        public override void ShowDocumentView()
        {
            int nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses an open presenter keyed by the point ID as a string, otherwise creates one;
            // this step is outside the try.
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(nodeId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(nodeId.ToString());

            var proxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = proxy.GetService<IAccessPointProxyService>();

            try
            {
                // The list item only supplies the caption; any failure here or in ShowView is
                // stored in LastException and not reported further.
                var accessPoint = accessPointProxyService.GetListItemById(nodeId);
                presenter.ShowView(ShowMode.Open,
                    new MasterDetailsViewParameters()
                    {
                        Id = nodeId,
                        ParametersType = MasterDetailsViewParametersType.View,
                        Caption = accessPoint.Name
                    }
                );
            }
            catch (Exception ex)
            {
                LastException = ex;
            }

        }

        /// <summary>
        /// Gets array of node images.
        /// </summary>
        /// <returns>array of node images</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the typed interface: the getter casts base.View and the setter
        /// stores the value in the base.
        /// </summary>
        public new IAttendanceZoneAccessPointTreeNodeAssignView View
        {
            get
            {
                return (IAttendanceZoneAccessPointTreeNodeAssignView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state first, then returns NodeData as that update left it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Returns a fixed numeric literal rather than a SystemObject constant.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return 1072;
            }
        }
    }
}
