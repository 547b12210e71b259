/*
 * Presents the resources folder of a virtual controller and lists its devices as child nodes. The
 * node's id, read from the view and cast to int, is the virtual controller id. Loading the node
 * data also caches the controller's name, which ShowDocumentView later uses in the document
 * caption. The folder image signals whether the physical resources are synchronized, and each
 * device image signals whether that device's state is Ok. Adding a device follows the same two
 * steps as other root nodes: the add dialog records LastAddedRowId, and AddChildNodeAndSelectIt
 * builds the node for that id.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Localization = Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootVirtualControllerDevicesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootVirtualControllerDevicesTreeNodeView>, IRootVirtualControllerDevicesTreeNodeViewPresenter
	{
		private const string DEVICE_FOLDER_IMAGE_KEY = "hardware_resources";
		private const string DEVICE_FOLDER_CONFLICT_IMAGE_KEY = "hardware_resources_conflict";
		private const string DEVICE_IMAGE_KEY = "device";
		private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";

		/// <summary>
		/// Set only by a successful GetNodeDataFromDatasource; until then it is null, and
		/// ShowDocumentView's caption begins with just "_".
		/// </summary>
		private string _virtualControllerName;
		/// <summary>
		/// Built once and returned as-is by GetUsedNodeImages; the keys must match the ImageKey
		/// values that nodes use.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		private AddViewDialogResult _modalAddingViewResult;

		public RootVirtualControllerDevicesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage
				{
					// Three images come from the same system object code with selector bytes 1, 0
					// and 2, plus one special overlay image.
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1054, (byte)1),
					Key = DEVICE_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1054, (byte)0),
					Key = DEVICE_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService().GetSpecialImage(SpecialImage.DeleteWarningOverlay),
					Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1054, (byte)2),
					Key = DEVICE_FOLDER_CONFLICT_IMAGE_KEY
				}
			};
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var deviceService = serverProxy.GetService<IDeviceService>();
			var virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

			try
			{
				var virtualControllerId = (int)View.GetNodeId();
				// Three server calls are made in turn, and any failure among them lands in the
				// catch and leaves NodeData unchanged.
				var arePhysicalResourcesSynchronized = deviceService.AreVirtualControllerPhysicalResourcesSynchronized(virtualControllerId);

				var virtualController = virtualControllerProxyService.GetById(virtualControllerId);
				_virtualControllerName = virtualController.Name;

				var devices = deviceService.GetByVirtualControllerId(virtualControllerId);
				NodeData = new TreeNodeData
				{
					Caption = AccessConfigurationTreeViewLocalization.TreeNodeResourcesText,
					ChildNodesCount = devices == null ? 0 : devices.Count,
					Id = virtualControllerId,
					ImageKey = arePhysicalResourcesSynchronized ? DEVICE_FOLDER_IMAGE_KEY : DEVICE_FOLDER_CONFLICT_IMAGE_KEY,
					ViewType = typeof(IRootVirtualControllerDevicesTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Metóda, ktorá pridá prvok - najčastejšie zobrazí formulár na pridanie prvku a teda ho uloží do databázy.
		/// Vráti výsledok dialógu; pri potvrdení si zapamätá ID pridaného prvku.
		/// </summary>
		/// <returns></returns>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var dataEntityId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var deviceAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceAddViewPresenter>();

			// The check below depends on the callback having set the field by the time ShowDialog
			// returns; otherwise the value from an earlier call is seen.
			deviceAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = dataEntityId });

			if (_modalAddingViewResult == AddViewDialogResult.AcceptChanges)
			{
				// Recorded only on AcceptChanges; AddChildNodeAndSelectIt uses this id.
				LastAddedRowId = deviceAddViewPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		/// <summary>
		/// Metóda volaná pri zatváraní éditačného okna, v nej uložime výsledok.
		/// </summary>
		/// <param name="result">V premennej result bude enumerácia, kde rozlíšime dialóg zatvorený OK tlačítkom, cancel, idnore, yes etc.</param>
		private void AddDialogResultCallback(object result)
		{
			// The untyped result is unboxed as AddViewDialogResult; any other type throws
			// InvalidCastException here.
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				var newDevice = deviceService.GetById(LastAddedRowId);
				// The new device node always gets the normal device image and no children, and it
				// has no ParentIdentity or Entity, unlike nodes built in
				// GetChildNodesDataFromDatasource; this data replaces NodeData before the base
				// method runs.
				NodeData = new TreeNodeData
				{
					Caption = newDevice.Name.PrefixWith(newDevice.ID),
					ChildNodesCount = 0,
					Id = newDevice.ID,
					ImageKey = DEVICE_IMAGE_KEY,
					ViewType = typeof(IVirtualControllerDeviceTreeNodeView)
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception e)
			{
				// On failure the base method is not called, so no node is added.
				LastException = e;
			}
		}

		public override void ShowDocumentView()
		{
			var virtualControllerId = (int)View.GetNodeId();

			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			// One reused document presenter per virtual controller, keyed by its id; for id 12 the
			// key is "12_Devices".
			var deviceMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>($"{virtualControllerId}_Devices")
				?? viewPresenterManager.CreatePresenterInstance<IRacsNetDeviceMasterDetailsViewPresenter>($"{virtualControllerId}_Devices");

			var masterDetailsViewParameters = new MasterDetailsViewParameters
			{
				ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow,
				Id = virtualControllerId,
				Caption = $"{_virtualControllerName}_{Localization.SystemObjectNames.DevicePlural}"
			};

			deviceMasterDetailsViewPresenter.ShowView(ShowMode.ShowHidden, masterDetailsViewParameters);
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				var virtualControllerId = (int)View.GetNodeId();
				// Here the list is not checked for null; a null result throws inside the try and
				// is reported as Error.
				var devices = deviceService.GetByVirtualControllerId(virtualControllerId).ToList();
				// Each child carries its parent controller id and the device entity itself, and
				// its child count is the number of the device's Objects.
				ChildNodesData = devices.ConvertAll(d => new TreeNodeData
				{
					Caption = d.DisplayName.PrefixWith(d.ID),
					ChildNodesCount = d.Objects.Count,
					Id = d.ID,
					ImageKey = d.State == Domain.MainModule.Entities.DeviceStateType.Ok ? DEVICE_IMAGE_KEY : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
					ViewType = typeof(IVirtualControllerDeviceTreeNodeView),
					ParentIdentity = virtualControllerId,
					Entity = d
				}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		public new IRootVirtualControllerDevicesTreeNodeView View
		{
			// Typed cast over the base View; if base.View holds another view type, reading it
			// throws InvalidCastException.
			get { return (IRootVirtualControllerDevicesTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Refreshes through the current state, and that is also where _virtualControllerName
			// gets set, before NodeData is returned.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		#region Overrides of BaseSystemObjectPresenter

		public override short SystemObjectCode
		{
			get { return 1054; }
		}

		protected override bool SortChildsByCaption
		{
			get
			{
				// Read from server settings on each access; true only when the sort field is Name.
				var serverProxy = Services.GetService<IServerProxy>();
				var settingsService = serverProxy.GetService<ISystemParametersService>();
				var sortByField = settingsService.GetNavigationTreeSortByField();
				return sortByField == Domain.MainModule.Entities.SortByField.Name;
			}
		}

		#endregion
	}
}
