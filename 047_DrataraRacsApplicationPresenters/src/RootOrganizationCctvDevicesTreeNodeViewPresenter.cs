/*
 * Presenter for the tree node that lists the CCTV devices assigned to one organization. The
 * constructor sets the command state, binds command 2112 to handlers, creates the assigning state
 * and builds the node images. The node's own data and its child list come from
 * IRacsOrganizationsService through the server proxy, with the view's node id used as the
 * organization id. Failures are kept in LastException and reported as Error. The assign command is
 * forwarded to the current state, and that state calls back into ShowModalAssigningCctvDevicesView
 * and ShowAssigningError on this presenter.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationCctvDevicesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationCctvDevicesTreeNodeView>, IRootOrganizationCctvDevicesTreeNodeViewPresenter, IRootOrganizationCctvDevicesTreeNodeViewEvents
	{
		private const string CCTV_DEVICE_FOLDER_IMAGE_KEY = "camera";

		private const string CCTV_DEVICE_ASSIGN_IMAGE_KEY = "camera";

		/// <summary>
		/// GetUsedNodeImages returns this array. Both entries hold system object image 1064 under
		/// the key "camera".
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// AssignDialogResultCallback writes this field, and ShowModalAssigningCctvDevicesView
		/// reads it right after ShowDialog returns.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;

		public RootOrganizationCctvDevicesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// InitCommandStates sets the value the state query handler reports, and CreateStates
			// fills StateAssigningCctvDevices.
			InitCommandStates();
			BindCommands();
			CreateStates();
			_usedNodeImages = new TreeNodeImage[2]
			{
				new TreeNodeImage
				{
					Image = (Image)base.GetSystemImageService().GetRasterSystemObjectImage((short)1064, null),
					Key = "camera"
				},
				new TreeNodeImage
				{
					Image = (Image)base.GetSystemImageService().GetRasterSystemObjectImage((short)1064, null),
					Key = "camera"
				}
			};
		}

		private void InitCommandStates()
		{
			// The command starts enabled. Only the public setter changes this value.
			AssignCctvDevicesCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			ICommandManager service = base.Services.GetService<ICommandManager>();
			// Looks up command 2112, registers the execute and state-query handlers for it, and
			// exposes it through CommandSourceAdapter.
			ICommand command = service.GetCommand((short)2112);
			base.CommandTargetBindings.AddBinding(command, AssignCctvDevicesCommandExecuteHandler, AssignCctvDevicesCommandStateQueryHandler);
			base.CommandSourceAdapter.AddBinding(command);
		}

		/// <summary>
		/// Hands the command to the current state through its events interface, then marks the
		/// routed event handled.
		/// </summary>
		private void AssignCctvDevicesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IRootOrganizationCctvDevicesTreeNodeViewEvents)(base.CurrentState as IRootOrganizationCctvDevicesTreeNodeViewState)).OnAssignCctvDevicesCommand();
			((RoutedCommandEventArgs)e).Handled = true;
		}

		/// <summary>
		/// Reports AssignCctvDevicesCommandState and marks the query handled.
		/// </summary>
		private void AssignCctvDevicesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignCctvDevicesCommandState;
			((RoutedCommandEventArgs)e).Handled = true;
		}

		private void CreateStates()
		{
			StateAssigningCctvDevices = CreateOrganizationAssignCctvDeviceViewState();
		}

		private IRootTreeNodeViewState CreateOrganizationAssignCctvDeviceViewState()
		{
			// The presenter passes itself three times: as the state machine, the actions and the
			// command states.
			return new RootOrganizationCctvDevicesTreeNodeViewAssigningCctvDeviceState(this, this, this);
		}

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationCctvDevicesTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy service = base.Services.GetService<IServerProxy>();
			IRacsOrganizationsService service2 = service.GetService<IRacsOrganizationsService>();
			try
			{
				// The node id is the organization id. ChildNodesCount is the number of assigned
				// devices, or 0 when the service returns null. For example, 3 devices give a count
				// of 3.
				int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();
				IList<OrganizationCctvDevice> cctvDevices = service2.GetCctvDevices(organizationId);
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.CctvDevicePlural,
					ChildNodesCount = ((cctvDevices == null) ? 0 : cctvDevices.Count),
					Id = organizationId,
					ImageKey = "camera",
					ViewType = typeof(IRootOrganizationCctvDevicesTreeNodeView)
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// Nodes can't be added here; children appear only through assignment.
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy service = base.Services.GetService<IServerProxy>();
			IRacsOrganizationsService service2 = service.GetService<IRacsOrganizationsService>();
			try
			{
				// Builds a leaf for the record at LastAddedRowId. Its caption is the device name
				// prefixed with the record ID, and its parent is the organization. It then lets
				// the base add and select the node. An exception is only stored in LastException.
				OrganizationCctvDevice organizationCctvDeviceById = service2.GetOrganizationCctvDeviceById(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = organizationCctvDeviceById.CctvDevice.Name.PrefixWith(organizationCctvDeviceById.ID),
					ChildNodesCount = 0,
					Id = organizationCctvDeviceById.ID,
					ImageKey = "camera",
					ViewType = typeof(ICctvDeviceTreeNodeView),
					ParentIdentity = organizationCctvDeviceById.OrganizationID
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// This node has no document view.
		/// </summary>
		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy service = base.Services.GetService<IServerProxy>();
			IRacsOrganizationsService service2 = service.GetService<IRacsOrganizationsService>();
			try
			{
				int organizationId = (int)((IBaseTreeNodeView)View).GetNodeId();
				List<OrganizationCctvDevice> list = service2.GetCctvDevices(organizationId).ToList();
				// Each assigned device becomes a leaf. Its caption is prefixed with CctvDeviceID,
				// while its Id is the assignment record's ID.
				ChildNodesData = (from organizationCctvDevice in list
					select new TreeNodeData
					{
						Caption = organizationCctvDevice.CctvDevice.Name.PrefixWith(organizationCctvDevice.CctvDeviceID),
						ChildNodesCount = 0,
						Id = ((EntityBase)organizationCctvDevice).ID,
						ImageKey = "camera",
						ViewType = typeof(IOrganizationCctvDeviceTreeNodeAssignView),
						ParentIdentity = organizationId
					}).ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		/// <summary>
		/// Typed wrapper over base.View. The setter stores the value as IRootTreeNodeView.
		/// </summary>
		public new IRootOrganizationCctvDevicesTreeNodeView View
		{
			get
			{
				return (IRootOrganizationCctvDevicesTreeNodeView)base.View;
			}
			set
			{
				base.View = (IRootTreeNodeView)value;
			}
		}

		/// <summary>
		/// The current state reloads the node from the data source first, so the caller gets fresh
		/// NodeData.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)base.CurrentState).UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode => 2;

		/// <summary>
		/// Same forwarding as the command execute handler, without event args.
		/// </summary>
		public void OnAssignCctvDevicesCommand()
		{
			((IRootOrganizationCctvDevicesTreeNodeViewEvents)(base.CurrentState as IRootOrganizationCctvDevicesTreeNodeViewState)).OnAssignCctvDevicesCommand();
		}

		public AssignViewDialogResult ShowModalAssigningCctvDevicesView()
		{
			int num = (int)((IBaseTreeNodeView)View).GetNodeId();
			IViewPresenterManager service = base.Services.GetService<IViewPresenterManager>();
			// The assign presenter is created with the organization id as its key, and the same id
			// is passed as the dialog parameter.
			IOrganizationCctvDeviceAssignViewPresenter organizationCctvDeviceAssignViewPresenter = service.CreatePresenterInstance<IOrganizationCctvDeviceAssignViewPresenter>(num.ToString());
			((IDialogPresenter)organizationCctvDeviceAssignViewPresenter).ShowDialog(AssignDialogResultCallback, new AssignViewParameters
			{
				Id = num
			}, (Dratara.Application.Views.Core.IBaseView)null);
			// On success, the last of AssignedRowIds becomes LastAddedRowId. For example, ids [5,
			// 9, 12] set it to 12.
			if (_modalAssignViewResult == AssignViewDialogResult.Success)
			{
				LastAddedRowId = ((IEnumerable<int>)((IAssignViewPresenter)organizationCctvDeviceAssignViewPresenter).AssignedRowIds).Last();
			}
			return _modalAssignViewResult;
		}

		private void AssignDialogResultCallback(object result)
		{
			// Stores the dialog result, cast to AssignViewDialogResult.
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		public void ShowAssigningError()
		{
			// Combines the standard assigning error text with LastException and shows it on the
			// parent tree view.
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			((IBaseView)((IBaseTreeNodeView)View).ParentTreeView).ShowError(errorText);
		}

		public CommandState AssignCctvDevicesCommandState { get; set; }

		public IRootTreeNodeViewState StateAssigningCctvDevices { get; private set; }

		protected override bool SortChildsByCaption
		{
			get
			{
				// Every read makes a server call for the navigation tree sort field. The result is
				// true only when that field is Name.
				IServerProxy service = base.Services.GetService<IServerProxy>();
				ISystemParametersService service2 = service.GetService<ISystemParametersService>();
				SortByField navigationTreeSortByField = service2.GetNavigationTreeSortByField();
				return navigationTreeSortByField == SortByField.Name;
			}
		}
	}
}
