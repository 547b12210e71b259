/*
 * Shows the root folder node for fingerprint devices in the navigation tree, along with its device
 * child nodes, and loads counts and lists through server proxy services. Operators with
 * system-administrator scope see only the devices of the communication server that is the parent
 * node; other operators see every device. Load methods fill NodeData or ChildNodesData and return
 * Success or Fail, storing any exception in LastException instead of rethrowing it. Adding a
 * device runs a dialog whose callback sets a result field read after ShowDialog returns, and the
 * new row id then drives AddChildNodeAndSelectIt.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common.State.TreeNodeViewState;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.State.TreeNodeViewState;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
	public class RootFingerprintDevicesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootFingerprintDevicesTreeNodeView>,
		IRootFingerprintDevicesTreeNodeViewPresenter, IRootFingerprintDevicesTreeNodeViewEvents
	{
		#region Identities

		/// <summary>
		/// Image key shared by the root and every child node, so all of them show the single image
		/// registered in _usedNodeImages.
		/// </summary>
		private const string FINGERPRINT_DEVICE_FOLDER = "fingerprint";

		#endregion //Identities

		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by AddDialogResultCallback; ShowModalAddingView reads it right after
		/// ShowDialog returns, so it holds the previous dialog's result unless the callback has run
		/// by then.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;
		private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
		/// <summary>
		/// Set only in the administrator branch of GetNodeDataFromDatasource and used as the
		/// document tab caption prefix.
		/// </summary>
		private string _parentCommunicationServerName;

		#region Constructors

		public RootFingerprintDevicesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : 
			base(services, viewRunParameters)
		{
			BindCommands();

			_usedNodeImages = new TreeNodeImage[]
						{
							new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.FingerprintDevice), Key = FINGERPRINT_DEVICE_FOLDER }
						};
		}

		#endregion //Constructors

		#region Methods

		private void BindCommands()
		{
			ICommandManager commandManager = Services.GetService<ICommandManager>();
			ICommand sendConfigDumpCommand = commandManager.GetCommand(1072);
			
			// The handlers run this presenter's send-configuration action and report its enabled
			// state for the command looked up by id.
			CommandTargetBindings.AddBinding(sendConfigDumpCommand, SendingConfigurationDumpCommandExecuteHandler, SendingConfigurationDumpCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(sendConfigDumpCommand);
		}

		private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			OnSendConfigurationCommand();
			e.Handled = true;
		}

		private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// The reported state is whatever was last assigned to
			// SendingConfigurationDumpCommandState.
			e.CommandState = SendingConfigurationDumpCommandState;
			e.Handled = true;
		}

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootFingerprintDeviceTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serviceProxy = Services.GetService<IServerProxy>();
			var fingerprintDeviceProxyService = serviceProxy.GetService<IFingerprintDeviceProxyService>();
			var communicationServerProxyService = serviceProxy.GetService<ICommunicationServerProxyService>();

			try
			{
				var parentId = 0;
				var count = 0;
				// Administrator scope: parentId becomes the communication server id, count covers
				// only that server's devices, and the server name is cached. Otherwise parentId
				// stays 0 and count is the total device count.
				if (CurrentOperator.HasSystemAdministratorScope)
				{
					parentId = GetCommunicationServerId;
					count = fingerprintDeviceProxyService.GetByCommunicationServerId(GetCommunicationServerId).Count;
					_parentCommunicationServerName = communicationServerProxyService.GetById(GetCommunicationServerId).Name;
				}
				else
				{
					count = fingerprintDeviceProxyService.Count();
				}
				
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.FingerprintDevicePlural,
					ChildNodesCount = count,
					Id = null,
					ParentIdentity = parentId,
					ImageKey = FINGERPRINT_DEVICE_FOLDER,
					ViewType = typeof(IRootFingerprintDevicesTreeNodeView)
				};
				
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				// NodeData keeps its previous value when loading fails.
				LastException = ex;
				return GetDataFromDatasourceResult.Fail;
			}
		}

		public override bool IsSelectedAddAbleNode()
		{
			// Only operators whose scope is AllCommunicationServers may add devices under this
			// node.
			if (CurrentOperator.Scope == CredentialScope.AllCommunicationServers)
				return true;
			
			return false;
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			var fingerprintDeviceAddViewPresenter = Services.GetService<IViewPresenterManager>().
				CreatePresenterInstance<IFingerprintDeviceAddViewPresenter>();

			// The parent communication server id is passed to the add dialog as
			// AddViewParameters.Id.
			fingerprintDeviceAddViewPresenter.ShowDialog(
				AddDialogResultCallback, 
				new AddViewParameters { Id = GetCommunicationServerId});
			
			// LastAddedRowId is updated only on Ok, so a cancelled dialog leaves the earlier id in
			// place.
			if (_modalAddingViewResult == AddViewDialogResult.Ok)
			{
				LastAddedRowId = fingerprintDeviceAddViewPresenter.AddedRowId;
			}
			
			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult) result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var fingerprintDeviceProxyService = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();
			try
			{
				// Relies on LastAddedRowId from a successful ShowModalAddingView. NodeData is
				// overwritten with the new child's data before the base call.
				var fingerprintDevice = fingerprintDeviceProxyService.GetById(LastAddedRowId);
				
				NodeData = new TreeNodeData
				{
					Caption = fingerprintDevice.Name.PrefixWith(fingerprintDevice.ID),
					ChildNodesCount = 0,
					Id = fingerprintDevice.ID,
					ImageKey = FINGERPRINT_DEVICE_FOLDER,
					ViewType = typeof(IFingerprintDeviceTreeNodeView)
				};
				
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				// On failure the base method is skipped, so no child node is added.
				LastException = ex;
			}
		}

		public override void ShowDocumentView()
		{
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var parameters = new MasterDetailsViewParameters
			{
				Caption = GetOpenedDocumentTabCaption,
				ParametersType = CurrentOperator.HasSystemAdministratorScope ? MasterDetailsViewParametersType.ShowWithTargetCommunicationServer : MasterDetailsViewParametersType.ShowWithoutTargetCommunicationServer
			};
			IFingerprintDeviceMasterDetailsViewPresenter presenter;

			if (CurrentOperator.HasSystemAdministratorScope)
			{
				// Administrators get one named document presenter per communication server, for
				// example "SK_5" for parent node id 5, reused if it already exists; other
				// operators share a single unnamed instance.
				var viewName = string.Format("SK_{0}", View.GetParentNodeId());
				presenter = viewPresenterManager.GetPresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>(viewName) ??
							viewPresenterManager.CreatePresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>(viewName);
				parameters.Id = (int)View.GetParentNodeId();
			}
			else
			{
				presenter = viewPresenterManager.GetPresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>() ??
							viewPresenterManager.CreatePresenterInstance<IFingerprintDeviceMasterDetailsViewPresenter>();
			}
			
			presenter.ShowView(ShowMode.OnlyShow, parameters);
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var fingerprintDeviceProxyService = Services.GetService<IServerProxy>().GetService<IFingerprintDeviceProxyService>();

			try
			{
				// Same scope split as the count in GetNodeDataFromDatasource, so the child list
				// matches the reported ChildNodesCount.
				var fingerprintDevices = CurrentOperator.HasSystemAdministratorScope ? fingerprintDeviceProxyService.GetByCommunicationServerId(GetCommunicationServerId).ToList() : fingerprintDeviceProxyService.GetAll().ToList();

				// Each device becomes a leaf node whose caption is its name prefixed with its ID.
				ChildNodesData = fingerprintDevices.ConvertAll(fingerprintDevice =>
					new TreeNodeData
					{
						Caption = fingerprintDevice.Name.PrefixWith(fingerprintDevice.ID),
						ChildNodesCount = 0,
						Id = fingerprintDevice.ID,
						ImageKey = FINGERPRINT_DEVICE_FOLDER,
						ViewType = typeof(IFingerprintDeviceTreeNodeView)
					}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Fail;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion //Methods

		#region Properties

		public IRootFingerprintDevicesTreeNodeView View
		{
			get { return (IRootFingerprintDevicesTreeNodeView) base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Retorna os dados do nó da árvore
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			// Runs the current state's view refresh from the data source before returning
			// NodeData.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}
		
		public TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			// The load result is ignored, so after a failure this returns the previous NodeData.
			GetNodeDataFromDatasource();
			return NodeData;
		}

		protected virtual int GetCommunicationServerId
		{
			get
			{
				// Read from the view on every access, so it follows the current parent node.
				return (int)View.GetParentNodeId();
			}
		}

		protected virtual string GetOpenedDocumentTabCaption
		{
			get
			{
				// If no server name was cached (non-administrator scope), the null name
				// concatenates as empty and the caption starts with "_".
				return _parentCommunicationServerName + "_" + SystemObjectNames.FingerprintDevicePlural;
			}
		}
		#endregion //Properties

		#region Events
		public override short SystemObjectCode
		{
			get
			{
				return (short)CommonSystemObjectCodes.FingerprintDevice;
			}
		}

		public void OnSendConfigurationCommand()
		{
			try
			{
				// A new synchronization presenter is created on every command execution.
				var syncPresenter = Services.GetService<IViewPresenterManager>().
				CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();

				// Synchronization is requested for fingerprint devices on the communication server
				// that is this node's parent.
				syncPresenter.ShowDialog(
					ConfigurationSynchronizationDialogResultCallback,
					new SynchronizationMasterDetailsViewParameters
					{
						ParametersType = ConfigSynchronizationViewParameterType.SyncByResourceAndCommunicationServerId,
						ObjectType = (short)CommonSystemObjectCodes.FingerprintDevice,
						CommunicationServerId = (int)View.GetParentNodeId()
					});
			}
			catch (Exception ex)
			{
				// Errors from opening the dialog are stored in LastException and not rethrown.
				LastException = ex;
			}
		}

		private void ConfigurationSynchronizationDialogResultCallback(object result)
		{
			_modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
		}

		public CommandState SendingConfigurationDumpCommandState { get; set; }

		protected override bool SortChildsByCaption
		{
			get
			{
				// System parameters are queried on every access; children sort by caption only
				// when the configured field is EntityName.
				return Services.GetService<IServerProxy>().GetService<ISystemParametersService>().
					GetNavigationTreeSortByField() == SortByField.EntityName;
			}
		}

		#endregion //Events
	}
}
