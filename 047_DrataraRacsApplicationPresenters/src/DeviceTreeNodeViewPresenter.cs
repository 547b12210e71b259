/*
 * Presents one device as a node in a navigation tree. It loads the device and its subdevices and
 * device objects through the server's device service and turns them into TreeNodeData with image
 * keys, fonts and colours. It also handles delete confirmation and deletion, opens the device's
 * details view, and runs three device commands: replace, show input read state and show device
 * state. The constructor binds these commands; execution goes to the current state object and
 * state queries are answered from three CommandState properties. GetNodeDataFromDatasource fills
 * _device, which the dialog, replace and status methods read, so node data must be loaded before
 * they run. Most failures are stored in LastException and returned as result values.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions;
using Dratara.Racs.Application.Presenters.TreeView.Common.NavigationTreeComparers;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Tree node presenter whose view states are built in CreateStates and in the two factory
	/// overrides; the presenter itself handles datasource access and dialogs, and the states decide
	/// when these are called.
	/// </summary>
	public class DeviceTreeNodeViewPresenter : TreeNodeViewPresenter<IDeviceTreeNodeView>, 
		IDeviceTreeNodeViewPresenter, IDeviceTreeNodeViewEvents
	{
		#region Private Members

		/// <summary>
		/// Keys that link each node's ImageKey to an entry in _usedNodeImages; every key returned
		/// by the node and child builders must be registered in that array.
		/// </summary>
		private const string DEVICE_IMAGE_KEY = "device";		
		private const string DEVICE_OBJECT_IMAGE_KEY = "device_object";
        private const string DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY = "device_missing";
		private const string DEVICE_TERMINAL_IMAGE_KEY = "credential_data_input";
		private const string DEVICE_OBJECT_CDI_IMAGE_KEY = "device_object_cdi";
		private const string DEVICE_OBJECT_KBD_IMAGE_KEY = "device_object_keyboard";
		private const string DEVICE_OBJECT_IN_IMAGE_KEY = "input";
		private const string DEVICE_OBJECT_OUT_IMAGE_KEY = "output";
		private const string DEVICE_OBJECT_LCD_IMAGE_KEY = "display";
		private const string DEVICE_OBJECT_PWR_IMAGE_KEY = "power_supply";

		/// <summary>
		/// Built once in the constructor from the system image service and handed out unchanged by
		/// GetUsedNodeImages.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;		
		/// <summary>
		/// Set by AssignDialogResultCallback and read right after the device select dialog returns.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Kept apart from _modalAssignViewResult, so the input read state dialog and the device
        /// select dialog do not overwrite each other's answer.
        /// </summary>
        private AssignViewDialogResult _modalInputReadStateViewResult;
		/// <summary>
		/// Filled by GetNodeDataFromDatasource and kept as the node's current device; it stays null
		/// until that method has found the device.
		/// </summary>
		private Device _device;
		/// <summary>
		/// Written by both modal dialogs when the user picks Select, and read by Replace as the
		/// target device.
		/// </summary>
		private int _selectedDeviceId;

		#endregion

		#region Constructors and Destructor

		public DeviceTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Command states are set to Disabled before the bindings exist, so the first state
			// query answers Disabled.
			InitCommandStates();
			BindCommands();
			// States are created after the commands are bound; each state receives this presenter
			// for all three of its constructor arguments.
			CreateStates();
			// Ten images: the device, the missing-device image, a generic object image, a terminal
			// image, and six per-kind object images; CDI and keyboard use variants 0 and 1 of the
			// DeviceObject image.
			_usedNodeImages = new TreeNodeImage[]
				{
					new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.Device, 0), Key = DEVICE_IMAGE_KEY
						},
					new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetSpecialImage(Dratara.Application.Services.Images.SpecialImage.EntityNotExistingOnPhysicalSide), Key = DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY
						},
                    new TreeNodeImage()
                        {
                            Image = (Image)GetSystemImageService().GetSpecialImage(Dratara.Application.Services.Images.SpecialImage.GenericObject), Key = DEVICE_OBJECT_IMAGE_KEY
                        },
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CardPositionInTerminal, null), Key = DEVICE_TERMINAL_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.DeviceObject, 0), Key = DEVICE_OBJECT_CDI_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.DeviceObject, 1), Key = DEVICE_OBJECT_KBD_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessControllerInput, null), Key = DEVICE_OBJECT_IN_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessControllerOutput, null), Key = DEVICE_OBJECT_OUT_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.DeviceDisplay, null), Key = DEVICE_OBJECT_LCD_IMAGE_KEY
						},
						new TreeNodeImage()
						{
							Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PowerSupply, null), Key = DEVICE_OBJECT_PWR_IMAGE_KEY
						}
				};
		}

		#endregion

		#region Initialization

		private void InitCommandStates()
		{
			DeviceReplaceCommandState = CommandState.Disabled;
			InputStatusCommandState = CommandState.Disabled;
			ShowDeviceStateCommandState = CommandState.Disabled;
		}

		private void BindCommands()
		{
			// Each command is bound twice: as a target, so this presenter handles execute and
			// state queries, and as a source through CommandSourceAdapter.
			ICommandManager commandManager = Services.GetService<ICommandManager>();
			ICommand commandReplaceDevice = commandManager.GetCommand(CommandNames.ReplaceDeviceCommandName);
			ICommand commandShowInputStatus = commandManager.GetCommand(CommandNames.ShowInputReadStateCommandName);
			ICommand commandShowDeviceStatus = commandManager.GetCommand(CommandNames.ShowDeviceStateCommandName);

			CommandTargetBindings.AddBinding(commandReplaceDevice, ReplaceDeviceCommandExecuteHandler, ReplaceDeviceCommandStateQueryHandler);
			CommandTargetBindings.AddBinding(commandShowInputStatus, ShowInputStatusCommandExecuteHandler, ShowInputStatusCommandStateQueryHandler);
			CommandTargetBindings.AddBinding(commandShowDeviceStatus, ShowDeviceStateCommandExecuteHandler, ShowDeviceStateCommandStateQueryHandler);

			CommandSourceAdapter.AddBinding(commandReplaceDevice);
			CommandSourceAdapter.AddBinding(commandShowInputStatus);
			CommandSourceAdapter.AddBinding(commandShowDeviceStatus);
		}

		/// <summary>
		/// Execution is not handled here; it is passed to the current state, which decides what
		/// replacing means in that state. Handled stops other targets from also running it.
		/// </summary>
		private void ReplaceDeviceCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnReplaceCommand();
			e.Handled = true;
		}

		/// <summary>
		/// Reports whatever DeviceReplaceCommandState holds at the moment; the states change that
		/// property to enable or disable the command.
		/// </summary>
		private void ReplaceDeviceCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = DeviceReplaceCommandState;
			e.Handled = true;
		}

		/// <summary>
		/// Forwards the input read state command to the current state, like the replace handler.
		/// </summary>
		private void ShowInputStatusCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnInputReadStateCommand();
			e.Handled = true;			
		}

		private void ShowInputStatusCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = InputStatusCommandState;
			e.Handled = true;
		}

		/// <summary>
		/// Forwards the device status command to the current state.
		/// </summary>
		private void ShowDeviceStateCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnDeviceStatusCommand();
			e.Handled = true;
		}

		private void ShowDeviceStateCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = ShowDeviceStateCommandState;
			e.Handled = true;
		}

		#endregion

		#region StateCreation

		/// <summary>
		/// All four extra states are kept in properties that have private setters, so these
		/// instances last as long as the presenter.
		/// </summary>
		private void CreateStates()
		{
			StateSelectDeviceToReplace = CreateSelectDeviceToReplaceViewState();
			StateReplacing = CreateReplacingViewState();
			StateShowingInputStatus = CreateShowingInputStatusViewState();
			StateShowingDeviceStatus = CreateShowingDeviceStatusViewState();
		}

		private ITreeNodeViewState CreateSelectDeviceToReplaceViewState()
		{
			return new DeviceTreeNodeViewSelectDeviceToReplaceState(this, this, this);
		}

		private ITreeNodeViewState CreateReplacingViewState()
		{
			return new DeviceTreeNodeViewReplacingState(this, this, this);
		}

		private ITreeNodeViewState CreateShowingInputStatusViewState()
		{
			return new DeviceTreeNodeViewShowingInputStatusState(this, this, this);
		}

		private ITreeNodeViewState CreateShowingDeviceStatusViewState()
		{
			return new DeviceTreeNodeViewShowingDeviceStatusState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			return new DeviceTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new DeviceTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		#endregion

		#region PresenterSpecific

		/// <summary>
		/// The node id from the view is cast to int, so a non-int id throws and is reported as
		/// DatabaseException. A virtual device gets the missing image, italic strikeout text and
		/// the grayed colour. ChildNodesCount adds objects and subdevices, for example 3 objects
		/// and 1 subdevice give 4.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				int deviceId = (int)View.GetNodeId();
				// Storing the device here is what later lets the dialogs, Replace and
				// ShowDeviceStatus work with it.
				_device = deviceService.GetById(deviceId);

				if (_device != null)
				{
					NodeData = new TreeNodeData()
						{
							Caption = _device.DisplayName.PrefixWith(_device.ID), 
							ChildNodesCount = _device.Objects.Count + _device.Devices.Count, 
							Id = _device.ID, 
							ImageKey = _device.State == BaseDevice.States.Virtual ? DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY : DEVICE_IMAGE_KEY, 
							ViewType = typeof(IDeviceTreeNodeView), 
							Entity = _device,
							UseFontStyle = _device.State == BaseDevice.States.Virtual, 
							FontStyle = _device.State == BaseDevice.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
							UseForeColor = _device.State == BaseDevice.States.Virtual, 
							ForeColor = _device.State == BaseDevice.States.Virtual ? RacsSystemColors.GetFor(MiscColors.GrayedText) : Color.Black
						};

					return GetDataFromDatasourceResult.Success;
				}

				// A null lookup means the row is gone, for example deleted by someone else, and is
				// reported as such, not as an error.
				return GetDataFromDatasourceResult.RowDoesNotExistAnymore;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.DatabaseException;
			}
		}

		/// <summary>
		/// Loads the device again by node id before deleting it. Specific exceptions come before
		/// the general catch, so concurrency, in-use and unlink failures each map to their own
		/// result and everything else becomes GenericDatabaseError.
		/// </summary>
		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				int objectID = (int)View.GetNodeId();
				Device deviceToDelete = deviceService.GetById(objectID);

				if (deviceToDelete != null)
				{
					Delete(deviceService, deviceToDelete, DeleteWithAutoUnlink, false);
					// The id is remembered only after a successful delete.
					LastDeletedRowId = objectID;
					return DeleteSelectedRowDataFromDatasourceResult.Success;
				}
				else
				{
					return DeleteSelectedRowDataFromDatasourceResult.AlreadyDeletedByOtherOperator;
				}
			}
			catch (OptimisticConcurrencyException oce)
			{
				LastException = oce;
				return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
			}
			catch (DatabaseDeleteTransactionException dtex)
			{
				LastException = dtex;
				return DeleteSelectedRowDataFromDatasourceResult.RowIsUsedByOtherObjectsCanNotBeDeleted;
			}
			catch (UnlinkRelatedObjectsException urox)
			{
				LastException = urox;
				return DeleteSelectedRowDataFromDatasourceResult.ErrorUnlinkingRelatedObjects;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.GenericDatabaseError;
			}
		}

		/// <summary>
		/// Virtual, so a subclass can change how the delete is sent to the service; the auto-unlink
		/// flag comes from the presenter's DeleteWithAutoUnlink setting.
		/// </summary>
		protected virtual void Delete(IDeviceService deviceService, Device device, bool deleteWithAutoUnlink, bool clientWins)
		{
			deviceService.Delete(device, deleteWithAutoUnlink, false);
		}

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
		}

		/// <summary>
		/// Adding, adding child nodes, editing and the concurrency view are not offered for device
		/// nodes; calling any of them throws NotSupportedException.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Maps the yes/no confirmation to the result enum; any answer other than confirm counts as
		/// No.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();
			if (viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.DeviceDeleteConfirmation, StandardMessageBoxTitles.Confirmation))
				return AcceptQueryMessageDialogResult.Yes;
			return AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			throw new NotSupportedException();
		}

		public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Reuses a details presenter already registered under this device id, or creates one, so
		/// one device does not open two presenter instances. The caption joins controller and
		/// device names with an underscore, for example "C1_Door", or "_Door" when no controller is
		/// found. Errors are only stored in LastException and no message is shown here.
		/// </summary>
		public override void ShowDocumentView()
		{
			int objectID = (int)View.GetNodeId();
			IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
			IDeviceMasterDetailsViewPresenter presenter =
				presenterManager.GetPresenterInstance<IDeviceMasterDetailsViewPresenter>(objectID.ToString()) ??
				presenterManager.CreatePresenterInstance<IDeviceMasterDetailsViewPresenter>(objectID.ToString());

			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();
			IAccessControllerProxyService accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();
			IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();

			try
			{
				Device device = deviceService.GetById(objectID);
				string controllerName = GetControllerName(device, accessControllerProxyService, virtualControllerProxyService);

				presenter.ShowView(ShowMode.Modal, new MasterDetailsViewParameters()
													   {
														   ParametersType = MasterDetailsViewParametersType.EditParameters,
														   Id = objectID,
														   Caption = "{0}_{1}".FormatWith(controllerName, device.DisplayName)
													   });
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// The access controller is checked first, so when both ids are set only the access
		/// controller's name is used. A missing id or a failed lookup leaves the empty string.
		/// </summary>
		private static string GetControllerName(Device device, IAccessControllerProxyService accessControllerProxyService, IVirtualControllerProxyService virtualControllerProxyService)
		{
			string controllerName = string.Empty;
			if (device.AccessControllerID.HasValue)
			{
				AccessController controller = accessControllerProxyService.GetById(device.AccessControllerID.Value);
				if (controller != null)
					controllerName = controller.Name;
			}
			else if (device.VirtualControllerID.HasValue)
			{
				VirtualController controller = virtualControllerProxyService.GetById(device.VirtualControllerID.Value);
				if (controller != null)
					controllerName = controller.Name;
			}
			return controllerName;
		}

		/// <summary>
		/// Runs seven queries, one for subdevices and one for each of six object kinds. Children
		/// are then added in a fixed order: subdevices, displays, credential data inputs,
		/// keyboards, output devices, input devices and power supplies. If any query throws,
		/// ChildNodesData is left unchanged and DatabaseException is returned.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				int deviceId = (int)View.GetNodeId();
				List<Device> subdevices = new List<Device>(deviceService.GetSubdevices(deviceId));
				List<DeviceObject> powerSuppliesObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.PowerSupply));
				List<DeviceObject> displayObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.Display));
				List<DeviceObject> inObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.ControllerInputDevice));
				List<DeviceObject> keyboardObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.Keyboard));
				List<DeviceObject> outdevObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.ControllerOutputDevice));
				List<DeviceObject> indevObjs = new List<DeviceObject>(deviceService.GetDeviceObjectsByDeviceId(deviceId, DeviceObject.ObjectKinds.CredentialDataInput));

				List<TreeNodeData> childrenData = new List<TreeNodeData>();

				// A subdevice gets the device image only when it is Physical, so any other state
				// shows the missing image, while the italic strikeout font applies only to
				// Virtual. Subdevice nodes do not set a fore colour.
				childrenData.AddRange(subdevices.ConvertAll(subdevice => new TreeNodeData()
					{
						Caption = subdevice.DisplayName.PrefixWith(subdevice.ID),
						ChildNodesCount = subdevice.Objects.Count + subdevice.Devices.Count,
						Id = subdevice.ID,
						ImageKey = subdevice.State == BaseDevice.States.Physical ? DEVICE_IMAGE_KEY : DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY,
						ViewType = typeof(IDeviceTreeNodeView),
						Entity = subdevice,
						UseFontStyle = subdevice.State == BaseDevice.States.Virtual,
						FontStyle = subdevice.State == BaseDevice.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
					}));

				// Device objects are leaves (ChildNodesCount 0) and carry ParentIdentity so the
				// object node knows its device. The gray colour only shows when ShouldUseForeColor
				// returns true.
				childrenData.AddRange(displayObjs.ConvertAll(deviceObject => new TreeNodeData()
					{
						Caption = GetChildNodeCaption(deviceObject),
						ChildNodesCount = 0,
						Id = deviceObject.ID,
						ImageKey = GetChildNodeImageKey(deviceObject),
						ViewType = typeof(IDeviceObjectTreeNodeView),
						ParentIdentity = deviceId,
						Entity = deviceObject,
						UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
						FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = ShouldUseForeColor(deviceObject),
						ForeColor = Color.Gray
					}));

				childrenData.AddRange(indevObjs.ConvertAll(deviceObject => new TreeNodeData()
					{
						Caption = GetChildNodeCaption(deviceObject),
						ChildNodesCount = 0,
						Id = deviceObject.ID,
						ImageKey = GetChildNodeImageKey(deviceObject),
						ViewType = typeof(IDeviceObjectTreeNodeView),
						ParentIdentity = deviceId,
						Entity = deviceObject,
						UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
						FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = ShouldUseForeColor(deviceObject),
						ForeColor = Color.Gray
					}));

				childrenData.AddRange(keyboardObjs.ConvertAll(deviceObject => new TreeNodeData()
					{
						Caption = GetChildNodeCaption(deviceObject),
						ChildNodesCount = 0,
						Id = deviceObject.ID,
						ImageKey = GetChildNodeImageKey(deviceObject),
						ViewType = typeof(IDeviceObjectTreeNodeView),
						ParentIdentity = deviceId,
						Entity = deviceObject,
						UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
						FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = ShouldUseForeColor(deviceObject),
						ForeColor = Color.Gray
					}));

				childrenData.AddRange(outdevObjs.ConvertAll(deviceObject => new TreeNodeData()
				{
					Caption = GetChildNodeCaption(deviceObject),
					ChildNodesCount = 0,
					Id = deviceObject.ID,
					ImageKey = GetChildNodeImageKey(deviceObject),
					ViewType = typeof(IDeviceObjectTreeNodeView),
					ParentIdentity = deviceId,
					Entity = deviceObject,
					UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
					FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
					UseForeColor = ShouldUseForeColor(deviceObject),
					ForeColor = Color.Gray
				}));
				childrenData.AddRange(inObjs.ConvertAll(deviceObject => new TreeNodeData()
					{
						Caption = GetChildNodeCaption(deviceObject),
						ChildNodesCount = 0,
						Id = deviceObject.ID,
						ImageKey = GetChildNodeImageKey(deviceObject),
						ViewType = typeof(IDeviceObjectTreeNodeView),
						ParentIdentity = deviceId,
						Entity = deviceObject,
						UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
						FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = ShouldUseForeColor(deviceObject),
						ForeColor = Color.Gray
					}));

				childrenData.AddRange(powerSuppliesObjs.ConvertAll(deviceObject => new TreeNodeData()
					{
						Caption = GetChildNodeCaption(deviceObject),
						ChildNodesCount = 0,
						Id = deviceObject.ID,
						ImageKey = GetChildNodeImageKey(deviceObject),
						ViewType = typeof(IDeviceObjectTreeNodeView),
						ParentIdentity = deviceId,
						Entity = deviceObject,
						UseFontStyle = deviceObject.State == BaseDeviceObject.States.Virtual,
						FontStyle = deviceObject.State == BaseDeviceObject.States.Virtual ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
						UseForeColor = ShouldUseForeColor(deviceObject),
						ForeColor = Color.Gray
					}));

				// The array is assigned only after all seven groups have been built.
				ChildNodesData = childrenData.ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.DatabaseException;
			}
		}

		/// <summary>
		/// Virtual hook; here an object is shown in gray when it is assigned to an object.
		/// </summary>
		protected virtual bool ShouldUseForeColor(DeviceObject deviceObject)
		{
			return deviceObject.AssignedToObject;
		}

		/// <summary>
		/// For example an object used in a function gets its id-prefixed display name followed by
		/// the localized used text in parentheses.
		/// </summary>
		private string GetChildNodeCaption(DeviceObject deviceObject)
		{
			string caption = deviceObject.DisplayName.PrefixWith(deviceObject.ID);
			if (deviceObject.UsedInFunction)
				caption += " (" + AccessConfigurationTreeViewLocalization.ObjectUsedText + ")";

			return caption;
		}

		/// <summary>
		/// A physical object gets the image for its kind, and an unlisted kind falls back to the
		/// CDI image. A non-physical object of any of the six listed kinds gets the missing image,
		/// and any other kind again falls back to CDI.
		/// </summary>
		private string GetChildNodeImageKey(DeviceObject deviceObject)
		{
			if (deviceObject.State == DeviceObject.States.Physical)
			{
				switch(deviceObject.ObjectKind)
				{
					case DeviceObject.ObjectKinds.ControllerInputDevice: return DEVICE_OBJECT_IN_IMAGE_KEY;
					case DeviceObject.ObjectKinds.ControllerOutputDevice: return DEVICE_OBJECT_OUT_IMAGE_KEY;
					case DeviceObject.ObjectKinds.CredentialDataInput: return DEVICE_OBJECT_CDI_IMAGE_KEY;
					case DeviceObject.ObjectKinds.Keyboard: return DEVICE_OBJECT_KBD_IMAGE_KEY;
					case DeviceObject.ObjectKinds.Display: return DEVICE_OBJECT_LCD_IMAGE_KEY;
					case DeviceObject.ObjectKinds.PowerSupply: return DEVICE_OBJECT_PWR_IMAGE_KEY;
				}

				return DEVICE_OBJECT_CDI_IMAGE_KEY;
			}

			if (deviceObject.ObjectKind == DeviceObject.ObjectKinds.ControllerInputDevice ||
				deviceObject.ObjectKind == DeviceObject.ObjectKinds.ControllerOutputDevice ||
				deviceObject.ObjectKind == DeviceObject.ObjectKinds.Display ||
				deviceObject.ObjectKind == DeviceObject.ObjectKinds.PowerSupply ||
                deviceObject.ObjectKind == DeviceObject.ObjectKinds.Keyboard ||
				deviceObject.ObjectKind == DeviceObject.ObjectKinds.CredentialDataInput)
				return DEVICE_NOT_EXISTING_ON_PHYSICAL_SIDE_IMAGE_KEY;

			return DEVICE_OBJECT_CDI_IMAGE_KEY;
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		/// <summary>
		/// Only a device that still exists and is Virtual may be deleted. Any failure while
		/// checking, such as a server error, answers false so the delete is not offered.
		/// </summary>
		public override bool IsSelectedDeletableNode()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();

			try
			{
				int objectID = (int)View.GetNodeId();
				Device deviceToDelete = deviceService.GetById(objectID);

				return deviceToDelete != null && deviceToDelete.State == BaseDevice.States.Virtual;
			}
			catch
			{
				return false;
			}
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Replaces the base View with a typed one; the getter casts, so a base view of another
		/// type throws InvalidCastException.
		/// </summary>
		public IDeviceTreeNodeView View
		{
			get
			{
				return (IDeviceTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Asks the current state to refresh from the datasource first, so the returned NodeData is
		/// whatever that refresh left, and may be from an earlier load if the state did not reload.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode
		{
			get { return SystemObjectCodes.Device; }
		}

		/// <summary>
		/// Needs _device from GetNodeDataFromDatasource, because the dialog is keyed and
		/// parameterised by its id. The result field is read right after ShowDialog returns, so the
		/// callback must have run by then; otherwise the value from an earlier call is returned.
		/// Only a Select answer updates _selectedDeviceId.
		/// </summary>
		public AssignViewDialogResult ShowModalDeviceSelectView()
		{
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IDeviceSelectViewPresenter selectDevicePresenter = viewPresenterManager.CreatePresenterInstance<Dratara.Racs.Application.Presenters.StandardView.IDeviceSelectViewPresenter>(_device.ID.ToString());
			selectDevicePresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters() { Id = _device.ID }, null);

			if (_modalAssignViewResult == AssignViewDialogResult.Select)
			{
				_selectedDeviceId = selectDevicePresenter.DeviceId;
			}

			return _modalAssignViewResult;
		}

		/// <summary>
		/// Works like ShowModalDeviceSelectView but keeps its own result field; a Select answer
		/// still writes the same _selectedDeviceId that Replace reads.
		/// </summary>
		public AssignViewDialogResult ShowModalInputReadStatus()
		{
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IDeviceObjectInputReadStateViewPresenter inputStatePresenter = viewPresenterManager.CreatePresenterInstance<Dratara.Racs.Application.Presenters.StandardView.IDeviceObjectInputReadStateViewPresenter>(_device.ID.ToString());
			inputStatePresenter.ShowDialog(InputReadStateDialogResultCallback, new AssignViewParameters() { Id = _device.ID }, null);

			if (_modalInputReadStateViewResult == AssignViewDialogResult.Select)
			{
				_selectedDeviceId = inputStatePresenter.DeviceId;
			}

			return _modalInputReadStateViewResult;
		}

		private void InputReadStateDialogResultCallback(object result)
		{
			_modalInputReadStateViewResult = (AssignViewDialogResult)result;
		}

		/// <summary>
		/// Replaces the current device with the device chosen in the select dialog. The target's
		/// Signature, ExternalAddress and Description are copied onto the source, the hardware
		/// resource changes are resolved, and then the target is deleted.
		/// </summary>
		public OperationResult Replace()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IDeviceService deviceService = serverProxy.GetService<IDeviceService>();
			IViewLoader viewLoader = Services.GetService<IViewLoader>();

			try
			{
				viewLoader.ShowWaitDialog(View.ParentTreeView, AccessConfigurationTreeViewLocalization.WaitDialogReplacingDeviceText, StandardWaitDialogMessages.PleaseWaitTitle);
				
				int srcDeviceId = _device.ID;
				int trgDeviceId = _selectedDeviceId;
								
				// Both devices are loaded hierarchically so the resolver sees their child devices
				// and objects.
				Device srcDevice = deviceService.GetByIdHierarchical(srcDeviceId);
				Device trgDevice = deviceService.GetByIdHierarchical(trgDeviceId);

                srcDevice.Signature = trgDevice.Signature;
				srcDevice.ExternalAddress = trgDevice.ExternalAddress;
				srcDevice.Description = trgDevice.Description;

                // AccessControllerID.Value throws when the source device has no access controller,
                // so replacement needs a device that sits under an access controller.
                DeviceReplacementHardwareResourcesChangesResolver resolver = new DeviceReplacementHardwareResourcesChangesResolver(
                             CurrentOperator.ID, srcDevice.AccessControllerID.Value,
                             new List<Device>() { srcDevice }, new List<Device>() { trgDevice },
                                                             deviceService);
                resolver.Resolve();

                // The target is deleted only after Resolve has finished, with auto-unlink on and
                // the third flag true.
                deviceService.Delete(trgDevice, true, true);
				viewLoader.CloseWaitDialog();

				return OperationResult.Success;
			}
			catch (DeviceReplaceNoReferenceToObjectException dex)
			{
				viewLoader.CloseWaitDialog();
				LastException = dex;
				return OperationResult.Fault;
			}
		}

		/// <summary>
		/// Queries the live device state through the device's access controller network, using its
		/// address, communication key and the device's internal address. A communication error is
		/// shown first, then a NACK, and otherwise the display state as info. All three cases
		/// return Success.
		/// </summary>
		public OperationResult ShowDeviceStatus()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();
			try
			{
				viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.LoadingDataText, StandardWaitDialogMessages.PleaseWaitTitle);
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				Dratara.Infrastructure.Communication.MC16.Adapter.ICommunicationServiceAdapterFactory communicationServicesAdapterFactory = serverProxy.GetService<Dratara.Infrastructure.Communication.MC16.Adapter.ICommunicationServiceAdapterFactory>();
				// A missing network id becomes 0 through GetValueOrDefault;
				// _device.AccessController must be loaded, or a NullReferenceException follows and
				// ends up in the general catch.
				Dratara.Infrastructure.Communication.MC16.Adapter.ICommunicationServiceAdapter communicationServicesAdapter = communicationServicesAdapterFactory.CreateForNetwork(_device.AccessController.NetworkID.GetValueOrDefault(), CurrentSessionToken);
				Dratara.Infrastructure.Communication.MC16.Commands.GetDeviceStateResult getStateResult = communicationServicesAdapter.GetDeviceStateCommand(_device.AccessController.AddressWithPort, _device.AccessController.CommunicationKey, (int)_device.InternalAddress);
				viewLoader.CloseWaitDialog();
				if (getStateResult.IsCommunicationError)
					viewLoader.ShowError(getStateResult.CommunicationErrorMessage);
				else if (!getStateResult.IsAck)
					viewLoader.ShowError(getStateResult.NackErrorMessage);
				else
				{
                    viewLoader.ShowInfo(getStateResult.DisplayState);
				}

				return OperationResult.Success;
			}
			catch (Dratara.Infrastructure.Communication.MC16.Adapter.CommunicationServiceUnavailableException cse)
			{
				viewLoader.CloseWaitDialog();
				viewLoader.ShowError(cse.Message);
				return OperationResult.Fault;
			}
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                LastException = ex;
                return OperationResult.Fault;
            }
		}

		/// <summary>
		/// Builds its text from LastException, so it should follow a failed Replace that set it.
		/// </summary>
		public void ShowReplacingError()
		{
			string errorMessage = ExceptionHelper.GetErrorText(StandardErrorMessages.UpdatingRowErrorText, LastException);
			IViewLoader viewLoader = Services.GetService<IViewLoader>();
			viewLoader.ShowError(errorMessage);
		}

		/// <summary>
		/// Writes the same text as ShowReplacingError to the log.
		/// </summary>
		public void LogReplacingError()
		{
			string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.UpdatingRowErrorText, LastException);
			Logger.Error(errorText);
		}

		private void AssignDialogResultCallback(object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}

		#endregion

		#region IDeviceTreeNodeViewPresenterFSM Members

		/// <summary>
		/// States created once in CreateStates, through which the state machine moves for the
		/// device commands.
		/// </summary>
		public ITreeNodeViewState StateSelectDeviceToReplace
		{
			get; private set;
		}

		public ITreeNodeViewState StateReplacing
		{
			get; private set;
		}

		public ITreeNodeViewState StateShowingInputStatus
		{
			get; private set;
		}

		public ITreeNodeViewState StateShowingDeviceStatus
		{
			get; private set;
		}

		#endregion

		#region IDeviceTreeNodeViewPresenterActions Members

		/// <summary>
		/// Forwards to the current state, like the replace command handler.
		/// </summary>
		public void OnReplaceCommand()
		{
			((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnReplaceCommand();
		}   

		/// <summary>
		/// Throws InvalidOperationException when the current state is not a device state, and does
		/// not pass the command on.
		/// </summary>
		public void OnInputReadStateCommand()
		{
            if (CurrentState is IDeviceTreeNodeViewState)
                ((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnInputReadStateCommand();
            else
                throw new InvalidOperationException();
		}

		public void OnDeviceStatusCommand()
		{
            if (CurrentState is IDeviceTreeNodeViewState)
                ((IDeviceTreeNodeViewEvents)CurrentState as IDeviceTreeNodeViewState).OnDeviceStatusCommand();
            else
                throw new InvalidOperationException();
		}

		#endregion

		#region IDeviceTreeNodeViewPresenterCommandStates Members

		/// <summary>
		/// Publicly settable, so states can enable or disable the commands; the query handlers
		/// report the current value.
		/// </summary>
		public CommandState DeviceReplaceCommandState
		{
			get; set;
		}

		public CommandState InputStatusCommandState
		{
			get; set;
		}

		public CommandState ShowDeviceStateCommandState
		{
			get; set;
		}

		#endregion

		/// <summary>
		/// Calls the server for the system parameter on every read; it is true only when the
		/// navigation tree is set to sort by caption.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField navTreeSortByField = systemParametersService.GetNavigationTreeSortByField();

				return navTreeSortByField == SortByField.Caption;
			}
		}
	}
}
