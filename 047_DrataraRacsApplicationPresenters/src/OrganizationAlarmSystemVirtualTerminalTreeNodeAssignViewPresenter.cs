/*
 * Presents an alarm system virtual terminal assigned to an organization as a leaf node in an
 * assignment tree. Node data is loaded through the organizations service by the view's node id,
 * which identifies the assignment record rather than the terminal, and the parent identity comes
 * from the record's OrganizationID. Removal asks the user to confirm, then passes the parent node
 * id as the organization together with the node id to the service. Two images are registered, one
 * for the organization and one for the terminal, and the node itself uses the terminal image.
 * Errors are kept in LastException and reported through result codes.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Collections;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView>, IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewPresenter, IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewEvents
	{
		#region Fields
		/// <summary>
		/// Key for the organization image. The node data built here never uses it.
		/// </summary>
		private const string ORGANIZATION_IMAGE_KEY = "organization";

		/// <summary>
		/// Key used by the node data built in GetNodeDataFromDatasource; it must match the terminal
		/// image registered below.
		/// </summary>
		private const string ALARM_SYSTEM_SHORTCUT_IMAGE_KEY = "alarm_system_terminal";

		/// <summary>
		/// Holds two images, built once and returned as-is by GetUsedNodeImages.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		#endregion Fields


		#region Constructors

		/// <summary>
		/// Registers both images so the tree can resolve either key. The organization image is
		/// looked up with the enum value directly, and the terminal image with a
		/// presenters-specific code cast to short.
		/// </summary>
		public OrganizationAlarmSystemVirtualTerminalTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			// Find node image.
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organization), Key = ORGANIZATION_IMAGE_KEY },
				new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage((short)RacsPresentersSystemObjectCodes.AlarmSystemVirtualTerminal), Key = ALARM_SYSTEM_SHORTCUT_IMAGE_KEY }
			};
		}

		#endregion Constructors


		#region Methods


		protected override ICommand GetOpenCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand((short)FolderCommandCodes.Open);
		}

		protected override ICommand GetRemoveAssignCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			// Remove uses the organization alarm device command code rather than the common
			// remove-assigned code.
			return commandManager.GetCommand((short)OrganizationAlarmDeviceControlUsingCommandCodes.RemoveAssigned);
		}


		/// <summary>
		/// Returns OK with fresh NodeData when the record exists and DatasourceObjectNotFound when
		/// the service yields null. If anything throws, it sets LastException and returns
		/// UnexpectedError.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var dataService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				var id = (int)View.GetNodeId();
				OrganizationAlarmSystemVirtualTerminal alarmSystemVirtualTerminal = dataService.GetOrganizationAlarmSystemVirtualTerminalById(id);

				if (alarmSystemVirtualTerminal != null)
				{
					// The caption uses the terminal's own name and terminal id, while Id is the
					// assignment record's ID. For example, record 40 linking terminal 5 gets Id 40
					// and a caption built from 5 and the name. The parent is the record's
					// OrganizationID, not the view's parent node id.
					NodeData = new TreeNodeData
					{
						Caption = alarmSystemVirtualTerminal.AlarmSystemVirtualTerminal.Name.PrefixWith(alarmSystemVirtualTerminal.AlarmSystemVirtualTerminalID),
						ChildNodesCount = 0,
						Id = alarmSystemVirtualTerminal.ID,
						ImageKey = ALARM_SYSTEM_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView),
						ParentIdentity = alarmSystemVirtualTerminal.OrganizationID
					};

					return GetDataFromDatasourceResult.OK;
				}
				else
				{
					return GetDataFromDatasourceResult.DatasourceObjectNotFound;
				}
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.UnexpectedError;
			}
		}

		public override void AddChildNodeAndSelectIt()
		{
		}

		/// <summary>
		/// Returns Yes only when QueryConfirmation returns true, and No otherwise.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();

			if (viewLoader.QueryConfirmation(
					RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedOrganizationAlarmSystemVirtualTerminalConfirmation,
					StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.Yes;
			}
			else
			{
				return AcceptQueryMessageDialogResult.No;
			}
		}

		public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService dataServerice = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				var nodeId = (int)View.GetNodeId();
				// The parent node id is taken as the organization id. The service receives the
				// organization first and the node id second.
				var objectId = (int)View.GetParentNodeId();

				dataServerice.RemoveAssignedAlarmSystemVirtualTerminal(objectId, nodeId);

				return RemoveSelectedRowAssignFromDatasourceResult.OK;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return RemoveSelectedRowAssignFromDatasourceResult.UnexpectedError;
			}
		}

		/// <summary>
		/// Left empty, so opening this node shows no document view.
		/// </summary>
		public override void ShowDocumentView()
		{ }

		/// <summary>
		/// This node does not have children node. <see cref="NotImplementedException"/> exception 
		/// is throw.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="NotImplementedException"></exception>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			throw new NotImplementedException();
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			// Returns the same array on every call.
			return _usedNodeImages;
		}

		#endregion Methods



		#region Properties
		/// <summary>
		/// View related to this presenter implemented as strongly typed interface 
		/// of the view.
		/// </summary>
		/// <value>The typed view.</value>
		public IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView View
		{
			// Casts the base view to the typed interface by way of object. The setter stores it
			// back on the base View.
			get { return (IOrganizationAlarmSystemVirtualTerminalTreeNodeAssignView)(object)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Has CurrentState update the view from the data source, then returns the resulting
		/// NodeData.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return this.NodeData;
		}

		#endregion

		/// <summary>
		/// Reports the plain Organization code, not a code specific to this assignment node.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				return (short)CommonSystemObjectCodes.Organization;
			}
		}
	}
}
