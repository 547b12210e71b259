/*
 * Presents a single leaf node in an organization tree that represents a calendar assigned to that
 * organization. GetNodeDataFromDatasource reads the organization-calendar record through
 * IRacsOrganizationsService, keyed by the view's node id, and caches its caption, id, image key
 * and owning organization id in NodeData. GetNodeData lets CurrentState update the view from the
 * datasource and then returns NodeData. Removal is confirmed through the view loader before the
 * service drops the calendar from the organization identified by the parent node.
 */
using System;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.Globals;
using Dratara.Infrastructure.Logging;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OrganizationCalendarTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationCalendarTreeNodeAssignView>,
														 IOrganizationCalendarTreeNodeAssignViewPresenter, IOrganizationCalendarTreeNodeAssignViewEvents
	{

		private const string ORGANIZATION_IMAGE_KEY = "organization";
		private const string ACCESS_CALENDAR_SHORTCUT_IMAGE_KEY = "calendar";

		/// <summary>
		/// Filled once in the constructor and returned unchanged by GetUsedNodeImages. NodeData
		/// refers to its calendar entry through ACCESS_CALENDAR_SHORTCUT_IMAGE_KEY.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		public OrganizationCalendarTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
                              {
								new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations), Key = ORGANIZATION_IMAGE_KEY },
                                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(ExtendedSystemObjects.OrganizationCalendar), Key = ACCESS_CALENDAR_SHORTCUT_IMAGE_KEY },
                              };
		}

		protected override Dratara.Application.Commands.ICommand GetOpenCommand()
		{
			ICommandManager cmdManager = Services.GetService<ICommandManager>();
			return cmdManager.GetCommand(CommonCommands.OPEN_FROM_TREEVIEW_NODE);
		}

		/// <summary>
		/// Resolves the calendar remove-assignment command from the command manager each time it is
		/// requested.
		/// </summary>
		protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
		{
			ICommandManager cmdManager = Services.GetService<ICommandManager>();
			return cmdManager.GetCommand(ApplicationCommands.REMOVE_ORGANIZATION_CALENDAR_ASSIGNMENT);
		}

		/// <summary>
		/// On a non-null record it sets NodeData and returns Success. A null record gives Failure
		/// with NodeData unchanged. Any exception inside the try gives Exception with LastException
		/// set. Proxy and service lookups sit before the try and are not caught.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			Dratara.Application.Services.Core.ServerProxy.IServerProxy serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();

			IRacsOrganizationsService orgSrv = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				// The node id is the organization-calendar assignment id.
				int organizationCalendarId = ((IBaseTreeNodeView)View).GetNodeId();

				OrganizationCalendar calendarRights = orgSrv.GetOrganizationCalendarById(organizationCalendarId);

				if (calendarRights != null)
				{
					// Zero children marks the node as a leaf. ParentIdentity holds the
					// organization id that removal later expects as the parent node id.
					NodeData = new TreeNodeData()
					{
						Caption = calendarRights.CalendarUserFriendlyName,
						ChildNodesCount = 0,
						Id = calendarRights.ID,
						ImageKey = ACCESS_CALENDAR_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IOrganizationCalendarTreeNodeAssignView),
						ParentIdentity = calendarRights.OrganizationID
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
		/// No-op for a leaf node.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();

			// QueryConfirmation's boolean becomes Yes when true and No when false.
			return (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationCalendarConfirmation,
							 StandardMessageBoxTitles.Confirmation)) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
		}

		public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
		{
			Dratara.Application.Services.Core.ServerProxy.IServerProxy serverProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();

			IRacsOrganizationsService orgSrv = serverProxy.GetService<IRacsOrganizationsService>();
			try
			{
				int organizationCalendarId = ((IBaseTreeNodeView)View).GetNodeId();
				// Treats the parent node id as the organization id, which RemoveAssignedCalendar
				// takes as its first argument.
				int organizationId = ((IBaseTreeNodeView)View).GetParentNodeId();

				orgSrv.RemoveAssignedCalendar(organizationId, organizationCalendarId);

				return RemoveSelectedRowAssignFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// The exception is recorded and reported through the result, not rethrown.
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
		/// Narrows the base View to the calendar view type. A base view of another non-null type
		/// makes the getter throw InvalidCastException.
		/// </summary>
		public new IOrganizationCalendarTreeNodeAssignView View
		{
			get
			{
				return (IOrganizationCalendarTreeNodeAssignView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Returns NodeData as it stands after the state update. In this class only a successful
		/// GetNodeDataFromDatasource replaces it.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		/// <summary>
		/// Reports the organization object code, not a calendar-specific one.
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
