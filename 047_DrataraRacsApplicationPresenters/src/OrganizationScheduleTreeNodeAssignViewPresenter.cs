/*
 * Presents a single leaf node in an organization tree that represents a schedule assigned to that
 * organization. GetNodeDataFromDatasource loads the organization-schedule record through
 * IRacsOrganizationsService, keyed by the view's node id, and caches a caption built from the
 * schedule name and ScheduleID, along with the record id, image key and organization id, in
 * NodeData. GetNodeData has CurrentState update the view from the datasource and returns NodeData.
 * Removal asks for confirmation through the view loader and then calls the service with the
 * organization id taken from the parent node.
 */
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Drawing;
using Dratara.Domain.Security.Enumerations;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Domain.Globals;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class OrganizationScheduleTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationScheduleTreeNodeAssignView>,
	                                                     IOrganizationScheduleTreeNodeAssignViewPresenter, IOrganizationScheduleTreeNodeAssignViewEvents
    {
		private const string ORGANIZATION_IMAGE_KEY = "organization";
		private const string ACCESS_SCHEDULE_SHORTCUT_IMAGE_KEY = "scheduler";

        /// <summary>
        /// Created once in the constructor and returned as the same array on every call. The
        /// schedule entry's key must stay equal to the ImageKey that NodeData uses.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public OrganizationScheduleTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
                              {
								new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations), Key = ORGANIZATION_IMAGE_KEY },
                                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(ExtendedSystemObjects.OrganizationSchedule), Key = ACCESS_SCHEDULE_SHORTCUT_IMAGE_KEY },
                              };
        }

		protected override Dratara.Application.Commands.ICommand GetOpenCommand()
		{
			ICommandManager cmdManager = Services.GetService<ICommandManager>();
			return cmdManager.GetCommand(CommonCommands.OPEN_FROM_TREEVIEW_NODE);
		}

		/// <summary>
		/// Looks up the schedule remove-assignment command in the command manager on every call.
		/// </summary>
		protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
		{
			ICommandManager cmdManager = Services.GetService<ICommandManager>();
			return cmdManager.GetCommand(ApplicationCommands.REMOVE_ORGANIZATION_SCHEDULE_ASSIGNMENT);
		}

		/// <summary>
		/// A non-null record sets NodeData and gives Success. A null record gives Failure and keeps
		/// the old NodeData. An exception inside the try gives Exception with LastException set.
		/// Resolving the proxy and service happens outside the try, so failures there reach the
		/// caller.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
			Dratara.Application.Services.Core.ServerProxy.IServerProxy serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();

			IRacsOrganizationsService orgSrv = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// The node id is the organization-schedule assignment id.
				int organizationScheduleId = ((IBaseTreeNodeView)View).GetNodeId();

				OrganizationSchedule scheduleRights = orgSrv.GetOrganizationScheduleById(organizationScheduleId);

				if (scheduleRights != null)
				{
					// The caption is the schedule name passed through PrefixWith with the record's
					// ScheduleID. ChildNodesCount 0 keeps the node a leaf, and ParentIdentity
					// carries the organization id that removal expects as the parent node id.
					NodeData = new TreeNodeData()
					{
						Caption = scheduleRights.ScheduleName.PrefixWith(scheduleRights.ScheduleID),
						ChildNodesCount = 0,
						Id = scheduleRights.ID,
						ImageKey = ACCESS_SCHEDULE_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IOrganizationScheduleTreeNodeAssignView),
						ParentIdentity = scheduleRights.OrganizationID
					};

					return GetDataFromDatasourceResult.Success;
				}

				return GetDataFromDatasourceResult.Failure;
			}
			catch (Exception ex)
			{
				LastException = ex;

				return GetDataFromDatasourceResult.Exception;
			}
        }

        /// <summary>
        /// Does nothing, consistent with a leaf node.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

		public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();

			// Yes is returned only when QueryConfirmation returns true, otherwise No.
			return (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationScheduleConfirmation,
							 StandardMessageBoxTitles.Confirmation)) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
		}

		public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
		{
			Dratara.Application.Services.Core.ServerProxy.IServerProxy serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();

			IRacsOrganizationsService orgSrv = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				int organizationScheduleId = ((IBaseTreeNodeView)View).GetNodeId();
				// The parent node id is used as the organization id and passed first to
				// RemoveAssignedSchedule, followed by the assignment id.
				int organizationId = ((IBaseTreeNodeView)View).GetParentNodeId();

				orgSrv.RemoveAssignedSchedule(organizationId, organizationScheduleId);

				return RemoveSelectedRowAssignFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// Stores the exception for the caller and reports it through the result instead of
				// rethrowing.
				LastException = ex;

				return RemoveSelectedRowAssignFromDatasourceResult.Exception;
			}
        }

        public override void ShowDocumentView()
        {
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

		/// <summary>
		/// Narrows the base View to the schedule view type. The getter's cast throws
		/// InvalidCastException for a non-null base view of another type.
		/// </summary>
		public new IOrganizationScheduleTreeNodeAssignView View
		{
			get
			{
				return (IOrganizationScheduleTreeNodeAssignView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Returns NodeData after the state update. Within this class it changes only when
		/// GetNodeDataFromDatasource succeeds.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		/// <summary>
		/// Reports the organization object code, not one specific to schedules.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				return (short)CommonSystemObjectCodes.Organizations;
			}
		}
    }
}
