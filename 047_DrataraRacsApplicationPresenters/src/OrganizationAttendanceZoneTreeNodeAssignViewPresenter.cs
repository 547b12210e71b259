/*
 * Shows one tree node for an attendance zone assigned to an organization.
 * GetNodeDataFromDatasource loads the assignment by the view's node ID through the organizations
 * service and builds NodeData, taking the parent identity from the record's OrganizationID.
 * RemoveSelectedRowAssignFromDatasource reads both the node and parent IDs from the view at the
 * moment it runs, so it keeps no cached state between calls. Service errors are caught, stored in
 * LastException and turned into Failed results. ShowDocumentView and AddChildNodeAndSelectIt do
 * nothing.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationAttendanceZoneTreeNodeAssignViewPresenter :
        TreeNodeAssignViewPresenter<IOrganizationAttendanceZoneTreeNodeAssignView>,
        IOrganizationAttendanceZoneTreeNodeAssignViewPresenter, IOrganizationAttendanceZoneTreeNodeAssignViewEvents
    {
        /// <summary>
        /// Registered among the node images, although NodeData built here uses only the attendance
        /// zone key.
        /// </summary>
        private const string ORGANIZATION_IMAGE_KEY = "organization";
        private const string ATTENDANCE_ZONE_SHORTCUT_IMAGE_KEY = "attendance_zone";
        /// <summary>
        /// Filled once in the constructor and returned as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationAttendanceZoneTreeNodeAssignViewPresenter(IServiceProvider services,
            string viewRunParameters) : base(services, viewRunParameters)
        {
            // Two icons are registered: one for the organization code and one for the
            // OrganizationAttendanceZone code.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization),
                    Key = ORGANIZATION_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCodes.OrganizationAttendanceZone),
                    Key = ATTENDANCE_ZONE_SHORTCUT_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Resolves the open action by its numeric ID from OrganizationCommands.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return
                commandManager.GetCommand((short)
                    OrganizationCommands.OpenAttendanceZone);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager =
                Services.GetService<ICommandManager>();
            return
                commandManager.GetCommand((short) OrganizationCommands.RemoveAssignedAttendanceZone);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var nodeObjectId = ((int) View.GetNodeId());
                // The node ID identifies the organization-to-attendance-zone record. A null result
                // means no such record exists.
                var data = service.GetOrganizationAttendanceZoneById(nodeObjectId);
                if (data != null)
                {
                    // The caption is the zone's user-friendly name, and ParentIdentity comes from
                    // the record's OrganizationID rather than from the view. ChildNodesCount is 0
                    // because the node is a leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = data.AttendanceZoneUserFriendlyName,
                        ChildNodesCount = 0,
                        Id = data.ID,
                        ImageKey = ATTENDANCE_ZONE_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IOrganizationAttendanceZoneTreeNodeAssignView),
                        ParentIdentity = data.OrganizationID,
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }

                // A missing record leaves NodeData unchanged and is reported as RecordNotExist.
                return GetDataFromDatasourceResult.RecordNotExist;
            }
            catch (System.Exception ex)
            {
                // The exception is kept for the caller, and Failed is returned instead of
                // throwing.
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Left empty because this leaf node never gets children.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoad = Services.GetService<IViewLoader>();
            // Yes only when the user confirms the organization attendance zone removal text;
            // otherwise No.
            if (viewLoad.QueryConfirmation(
                RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationAttendanceZoneConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                var nodeObjectId = ((int) View.GetNodeId());
                // The parent node in the tree is taken as the organization whose assignment is
                // removed.
                var organizationNodeId = ((int) View.GetParentNodeId());
                // The organization ID is passed first and the node's record ID second.
                service.RemoveAssignedAttendanceZone(organizationNodeId, nodeObjectId);
                return RemoveSelectedRowAssignFromDatasourceResult.Succeeded;
            }
            catch (System.Exception e)
            {
                LastException = e;
                return RemoveSelectedRowAssignFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Left empty, so this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IOrganizationAttendanceZoneTreeNodeAssignView View
        {
            get { return (IOrganizationAttendanceZoneTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the data source, then returns NodeData as it
        /// stands after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Reports the organization's object code, not the attendance zone's.
        /// </summary>
        public override short SystemObjectCode => (short) CommonSystemObjectCodes.Organization;
    }
}
