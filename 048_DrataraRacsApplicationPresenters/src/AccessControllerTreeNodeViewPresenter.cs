/*
 * Presents one access controller as a node in the tree: it loads the controller and its network to
 * build the node's caption, image and styling, and routes the controller commands (initialize,
 * configuration dump, clock, restart, communication key, license, firmware, hardware resources,
 * network move) to a set of state objects. The command manager's handlers forward each command to
 * the current state, which calls back into the public Show…, Log… and operation methods here.
 * Modal dialogs report through callbacks that store their result in fields, which are read right
 * after ShowDialog returns. A restart then waits on event-log notifications for the controller's
 * system-ready event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
  /// <summary>
  /// Acts as the actions, command-state and FSM provider for its own state objects, each of which
  /// is handed this presenter through those interfaces. It also implements the event-log observer,
  /// but registers itself only while a restart is waiting.
  /// </summary>
  public abstract class AccessControllerTreeNodeViewPresenter :
    TreeNodeViewPresenter<IAccessControllerTreeNodeView>,
    IAccessControllerTreeNodeViewPresenter,
    IEventLogObserver, IAccessControllerTreeNodeViewPresenterActions, IAccessControllerTreeNodeViewPresenterCommandStates, IAccessControllerTreeNodeViewPresenterFSM
  {
    #region Constants

    /// <summary>
    /// Keys of the four controller images. GetAccessControllerImageKey picks one of them from two
    /// facts: whether the controller or its network is disabled, and whether the last configuration
    /// succeeded. The constructor pairs each key with its raster image in UsedNodeImages.
    /// </summary>
    protected const string ACCESS_CONTROLLER_NORMAL_IMAGE_KEY = "access_controller";
    protected const string ACCESS_CONTROLLER_DISABLED_IMAGE_KEY = "access_controller_disabled";
    protected const string ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY = "access_controller_not_synchronize";

    protected const string ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY =
      "access_controller_disabled_not_synchronize";

    /// <summary>
    /// Keys for the child folder images, each paired with a system object image in the constructor.
    /// The elevator and floor constants reuse the access point and door key strings.
    /// </summary>
    protected const string ACCESS_POINTS_FOLDER_IMAGE_KEY = "access_point";
    protected const string ELEVATOR_ACCESS_POINTS_FOLDER_IMAGE_KEY = "access_point";
    protected const string AUTOMATION_POINTS_FOLDER_IMAGE_KEY = "automation_point";
    protected const string ACCESS_DOORS_FOLDER_IMAGE_KEY = "access_door";
    protected const string ACCESS_FLOORS_FOLDER_IMAGE_KEY = "access_door";
    protected const string CREDENTIAL_READERS_FOLDER_IMAGE_KEY = "credential_data_input";
    protected const string INPUT_FOLDER_IMAGE_KEY = "input";
    protected const string OUTPUT_FOLDER_IMAGE_KEY = "output";
    protected const string DEVICES_FOLDER_IMAGE_KEY = "hardware_resources";
    protected const string FUNKTIONKEY_FOLDER_IMAGE_KEY = "function_key";
    protected const string DISPLAY_FOLDER_IMAGE_KEY = "display";
    protected const string UNKNOW_FOLDER_IMAGE_KEY = "unknown";

    #endregion

    /// <summary>
    /// Built once in the constructor and handed out by GetUsedNodeImages, so the tree can know
    /// every key that NodeData.ImageKey may name.
    /// </summary>
    protected readonly IList<TreeNodeImage> UsedNodeImages;

    /// <summary>
    /// Each modal dialog writes its result into one of these fields through a callback, and the
    /// calling method reads the field right after ShowDialog returns. The fields keep their values
    /// between calls, so a value only speaks for the dialog that has just closed.
    /// </summary>
    private AddViewDialogResult _modalAddingViewResult;
    private EditViewDialogResult _modalEditingViewResult;
    private EditViewDialogResult _modalSetClockViewResult;
    /// <summary>
    /// Shared by the communication key, network selection, license and firmware dialogs, whose
    /// callbacks all write this one field.
    /// </summary>
    private EditViewDialogResult _modalSetCommunicationKeyViewResult;
    private StandardDialogResult _modalControllerInitializationViewResult;
    private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;

    /// <summary>
    /// Set by GetNodeDataFromDatasource. ReadCurrentOperatorNodeAccessLevel, the clock, key,
    /// license and network dialogs, and the operator activity log read its ID, Name or NetworkID,
    /// so they need a successful node load first.
    /// </summary>
    protected AccessController AccessController;
    /// <summary>
    /// Message of the last failed restart or dialog operation. ShowRestartingError displays it, and
    /// LogRestartingError and LogOperatorActivityRestartControllerError write it.
    /// </summary>
    private string _lastErrorMessage;
    /// <summary>
    /// Written by the event-log Update callback and polled by the restart wait loop, which runs on
    /// a task thread. Reset to false before each wait.
    /// </summary>
    private bool _systemReadyEventOccurred;
    /// <summary>
    /// Passed to Restart as its clear-dynamic-data argument. It is changed only through
    /// EnableClearDynamicDataFlag and DisableClearDynamicDataFlag.
    /// </summary>
    private bool _clearDynamicDataOnRestart;
    /// <summary>
    /// Refilled with all network list items on every GetNodeDataFromDatasource call.
    /// </summary>
    private IList<Network> _networks;

    /// <summary>
    /// Runs after the base constructor. Command states are set before the commands are bound, so a
    /// state query already finds a value. The operation states are created next and the image list
    /// last.
    /// </summary>
    protected AccessControllerTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
      : base(services, viewRunParameters)
    {
      InitCommandStates();
      BindCommands();

      CreateStates();

      // Each image comes from the system image service by object type. The four controller
      // variants pass an extra byte to get their variant, and the unknown key uses the invalid
      // special image.
      UsedNodeImages = new List<TreeNodeImage>
      {
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessController), Key = ACCESS_CONTROLLER_NORMAL_IMAGE_KEY},
        new TreeNodeImage
        {
          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessController, (byte)0),
          Key = ACCESS_CONTROLLER_DISABLED_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessController, (byte)1),
          Key = ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY
        },
        new TreeNodeImage
        {
          Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessController, (byte)2),
          Key = ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY
        },
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessPointDevice), Key = ACCESS_POINTS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ElevatorAccessPointDevice), Key = ACCESS_POINTS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AutomationPointDevice), Key = AUTOMATION_POINTS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessDoorDevice), Key = ACCESS_DOORS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessFloorDevice), Key = ACCESS_DOORS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ControllerCredentialReaderInterface), Key = CREDENTIAL_READERS_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ControllerHardwareResource, (byte)1), Key = DEVICES_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ControllerInput), Key = INPUT_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ControllerOutput), Key = OUTPUT_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.ControllerFunctionKey), Key = FUNKTIONKEY_FOLDER_IMAGE_KEY},
        new TreeNodeImage {Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.DisplayDevice), Key = DISPLAY_FOLDER_IMAGE_KEY},
        new TreeNodeImage
        {
          Image = (Image)GetSystemImageService().GetSpecialImage(SpecialImage.Invalid),
          Key = UNKNOW_FOLDER_IMAGE_KEY
        }
      };
    }

    private void InitCommandStates()
    {
      // ShowAccessControllerCommands starts as Always and the others as CanExecute. The properties
      // have public setters, and the query handlers below report whatever value is current when
      // the command manager asks.
      ShowAccessControllerCommandsCommandState = CommandState.Always;
      InitializeControllerCommandState = CommandState.CanExecute;
      ConfigureHardwareResourcesCommandState = CommandState.CanExecute;
      SendingConfigurationDumpCommandState = CommandState.CanExecute;
      UpdateFirmwareCommandState = CommandState.CanExecute;
      SetClockCommandState = CommandState.CanExecute;
      RestartControllerCommandState = CommandState.CanExecute;
      SetCommunicationKeyCommandState = CommandState.CanExecute;
      AssignNetworkCommandState = CommandState.CanExecute;
    }

    private void CreateStates()
    {
      // Builds the seven operation states once; they live as long as the presenter. The idle,
      // node-update and child-filling states come from the override hooks further down.
      StateInitializingController = CreateTreeNodeViewInitializingControllerState();
      StateSendingConfigurationDump = CreateTreeNodeViewSendingConfigurationDumpState();
      StateSettingClock = CreateTreeNodeViewSettingClockState();
      StateRestartController = CreateTreeNodeViewRestartingState();
      StateSetCommunicationKey = CreateTreeNodeViewChangingCommunicationKeyState();
      StateSetLicenseFile = CreateTreeNodeViewChangingLicenseState();
      StateUpdateFirmware = CreateTreeNodeViewUpdatingFirmwareState();
    }

    private ITreeNodeViewState CreateTreeNodeViewInitializingControllerState()
    {
      // Each state receives this presenter three times, once for each of the roles the class
      // implements: actions, command states and FSM.
      return new AccessControllerTreeNodeViewInitializingState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewSendingConfigurationDumpState()
    {
      return new AccessControllerTreeNodeViewSendingConfigurationDumpState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewSettingClockState()
    {
      return new AccessControllerTreeNodeViewSettingClockState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewRestartingState()
    {
      return new AccessControllerTreeNodeViewRestartingState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewChangingCommunicationKeyState()
    {
      return new AccessControllerTreeNodeViewChangingCommunicationKeyState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewChangingLicenseState()
    {
      return new AccessControllerTreeNodeViewChangingLicenseState(this, this, this);
    }

    private ITreeNodeViewState CreateTreeNodeViewUpdatingFirmwareState()
    {
      return new AccessControllerTreeNodeViewUpdatingFirmwareState(this, this, this);
    }

    private void BindCommands()
    {
      // Each of the ten commands is looked up by id, bound to this presenter's execute and
      // state-query handlers, and then registered with the command source adapter.
      var commandMgr =
        Services.GetService<ICommandManager>();

      var showAccessControllerCommandsCommand =
        commandMgr.GetCommand((short)CommandId.ShowAccessControllerCommands);

      var moveAccessControllerCommand =
        commandMgr.GetCommand((short)CommandId.MoveControllerToOtherNetwork);

      var initializeControllerCommand =
        commandMgr.GetCommand((short)CommandId.InitializeController);

      var updateConfigurationCommand =
        commandMgr.GetCommand((short)CommandId.UpdateConfiguration);

      var setClockInTheControllerCommand =
        commandMgr.GetCommand((short)CommandId.SetClockInTheController);

      var restartControllerCommand =
        commandMgr.GetCommand((short)CommandId.RestartSelectedController);

      var setCommunicationKeyCommand =
        commandMgr.GetCommand((short)CommandId.SetCommunicationKey);

      var setLicenseCommand =
        commandMgr.GetCommand((short)CommandId.SetLicenseFile);

      var updateDeviceFirmwareCommand =
        commandMgr.GetCommand((short)CommandId.UpdateDeviceFirmware);

      var configureHardwareResourcesCommand =
        commandMgr.GetCommand((short)CommandId.ConfigureControllerHardwareResources);

      // Handler names don't always match the command ids. The move command's state query reports
      // AssignNetworkCommandState, and the UpdateConfiguration id goes to the configuration dump
      // handlers.
      CommandTargetBindings.AddBinding(showAccessControllerCommandsCommand, ShowAccessControllerCommandsCommandExecuteHandler,
        ShowAccessControllerCommandsCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(moveAccessControllerCommand, MoveAccessControllerCommandExecuteHandler,
        MoveAccessControllerCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(initializeControllerCommand, InitializeControllerCommandExecuteHandler,
        InitializeControllerCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(updateConfigurationCommand, SendingConfigurationDumpCommandExecuteHandler,
        SendingConfigurationDumpCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(setClockInTheControllerCommand, SetClockCommandExecuteHandler,
        SetClockCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(restartControllerCommand, RestartCommandExecuteHandler,
        RestartCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(setCommunicationKeyCommand, SetCommunicationKeyCommandExecuteHandler,
        SetCommunicationKeyCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(setLicenseCommand, SetLicenseFileCommandExecuteHandler,
        SetLicenseFileCommandStateQueryHandler);
      CommandTargetBindings.AddBinding(updateDeviceFirmwareCommand, UpdateFirmwareCommandExecuteHandler,
        UpdateFirmwareCommandStateQueryHandler);

      CommandTargetBindings.AddBinding(configureHardwareResourcesCommand, ConfigureHardwareResourcesCommandExecuteHandler,
        ConfigureHardwareResourcesCommandStateQueryHandler);

      // Each command also gets this second binding, with CommandSourceAdapter, in addition to its
      // target binding above.
      CommandSourceAdapter.AddBinding(showAccessControllerCommandsCommand);
      CommandSourceAdapter.AddBinding(moveAccessControllerCommand);
      CommandSourceAdapter.AddBinding(initializeControllerCommand);
      CommandSourceAdapter.AddBinding(updateConfigurationCommand);
      CommandSourceAdapter.AddBinding(setClockInTheControllerCommand);
      CommandSourceAdapter.AddBinding(restartControllerCommand);
      CommandSourceAdapter.AddBinding(setCommunicationKeyCommand);
      CommandSourceAdapter.AddBinding(setLicenseCommand);
      CommandSourceAdapter.AddBinding(updateDeviceFirmwareCommand);
      CommandSourceAdapter.AddBinding(configureHardwareResourcesCommand);
    }

    /// <summary>
    /// State query handlers copy the matching property into the event and mark it handled.
    /// </summary>
    private void ShowAccessControllerCommandsCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = ShowAccessControllerCommandsCommandState;
      e.Handled = true;
    }
    /// <summary>
    /// Only marks the event handled. Its state is Always from InitCommandStates.
    /// </summary>
    private void ShowAccessControllerCommandsCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      e.Handled = true;
    }

    private void MoveAccessControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = AssignNetworkCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Execute handlers forward to the current state only when it implements
    /// IAccessControllerTreeNodeViewState. Otherwise nothing runs, yet the event is still marked
    /// handled.
    /// </summary>
    private void MoveAccessControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnAssignNetworkCommand();
      e.Handled = true;
    }

    private void InitializeControllerCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnInitializeCommand();
      e.Handled = true;
    }

    private void InitializeControllerCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = InitializeControllerCommandState;
      e.Handled = true;
    }

    private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSendConfigurationDumpCommand();
      e.Handled = true;
    }

    private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = SendingConfigurationDumpCommandState;
      e.Handled = true;
    }

    private void SetClockCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetClockCommand();
      e.Handled = true;
    }

    private void SetClockCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = SetClockCommandState;
      e.Handled = true;
    }

    private void RestartCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnRestartControllerCommand();
      e.Handled = true;
    }

    private void RestartCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = RestartControllerCommandState;
      e.Handled = true;
    }

    private void SetCommunicationKeyCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetCommunicationKeyCommand();
      e.Handled = true;
    }

    private void SetCommunicationKeyCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = SetCommunicationKeyCommandState;
      e.Handled = true;
    }

    private void SetLicenseFileCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetLicenseFileCommand();
      e.Handled = true;
    }

    private void SetLicenseFileCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = SetLicenseFileCommandState;
      e.Handled = true;
    }

    private void UpdateFirmwareCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnUpdateFirmwareCommand();
      e.Handled = true;
    }

    private void UpdateFirmwareCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = UpdateFirmwareCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// The hardware resources command maps to the state's
    /// OnShowControllerHardwareResourcesConfigurationViewCommand.
    /// </summary>
    private void ConfigureHardwareResourcesCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnShowControllerHardwareResourcesConfigurationViewCommand();
      e.Handled = true;
    }

    private void ConfigureHardwareResourcesCommandStateQueryHandler(object sender, CommandStateEventArgs e)
    {
      e.CommandState = ConfigureHardwareResourcesCommandState;
      e.Handled = true;
    }

    /// <summary>
    /// Base-class hooks that return the controller's idle, node-update and child-filling states,
    /// built with the same three-role arguments as the others.
    /// </summary>
    protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
    {
      return new AccessControllerTreeNodeViewIdleState(this, this, this);
    }

    protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
    {
      return new AccessControllerTreeNodeViewUpdatingNodeViewState(this, this, this);
    }

    protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
    {
      return new AccessControllerTreeNodeViewFillingChildNodesState(this, this, this);
    }

    /// <summary>
    /// Loads the controller for the node's id and its network, then fills NodeData. Outcomes:
    /// Success with NodeData set; Failure when no controller has that id; Error with LastException
    /// set when any proxy call or property access throws.
    /// </summary>
    public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
    {
      var serverProxy =
        Services.GetService<IServerProxy>();

      var accessControllerService =
        serverProxy.GetService<IAccessControllerProxyService>();

      var networkService =
        serverProxy.GetService<INetworkProxyService>();

      try
      {
        // Filled before the controller is read, so _networks is refreshed even when the controller
        // turns out missing.
        _networks = networkService.GetAllListItems();
        // Child nodes are offered only when the operator may manage at least one controller object
        // type.
        var hasAccessPointsPermission = OperatorHasPermissionToAnyControllerObjects();

        var nodeId = (int)View.GetNodeId();
        AccessController = accessControllerService.GetById(nodeId);

        // No controller with this id returns Failure rather than Error, and LastException is left
        // untouched.
        if (AccessController == null)
        {
          return GetDataFromDatasourceResult.Failure;
        }

        // NetworkID.Value throws when the controller has no network. The catch below then turns
        // that into Error with LastException set.
        var network = networkService.GetById(AccessController.NetworkID.Value);

        if (AccessController != null)
        {
          // Example: controller 12 is initialized, the permission check passes, neither controller
          // nor network is disabled and the last configuration succeeded. That gives
          // ChildNodesCount 1, key access_controller, and all Use flags false. Disable the network
          // and the Use flags become true, with key access_controller_disabled. The colours and
          // italic style are always filled in.
          NodeData = new TreeNodeData
          {
            Caption = AccessController.Name.PrefixWith(AccessController.ID),
            ChildNodesCount = hasAccessPointsPermission && AccessController.IsInitialized ? 1 : 0,
            Id = AccessController.ID,
            Entity = AccessController,
            ImageKey = GetAccessControllerImageKey(AccessController, network),
            ViewType = typeof(IAccessControllerTreeNodeView),
            UseFontStyle = AccessController.Disable || network.Disable,
            UseForeColor = AccessController.Disable || network.Disable,
            UseFocusedForeColor = AccessController.Disable || network.Disable,
            ForeColor = RacsSystemColors.GetFor(MiscColors.InactiveCaption),
            FocusedForeColor = RacsSystemColors.GetFor(MiscColors.InactiveCaptionText),
            FontStyle = FontStyle.Italic
          };

          return GetDataFromDatasourceResult.Success;
        }

        return GetDataFromDatasourceResult.Failure;
      }
      catch (Exception ex)
      {
        // Any exception from the proxies or entity access ends here, and the caller reads
        // LastException.
        LastException = ex;
        return GetDataFromDatasourceResult.Error;
      }
    }

    /// <summary>
    /// Scope 0 gives read-write access at once. For a null operator, CurrentOperator?.Scope == 0 is
    /// false, so it falls to the else branch and gets no read-write, as does an operator without
    /// ScopeIdentity. Any other operator has the server check whether its organization reaches this
    /// controller, using AccessController.ID, so the controller must already be loaded.
    /// </summary>
    public override void ReadCurrentOperatorNodeAccessLevel()
    {
      if (CurrentOperator?.Scope == 0)
      {
        HasCurrentOperatorNodeReadWriteAccessLevel = true;
      }
      else
      {
        if (CurrentOperator == null || !CurrentOperator.ScopeIdentity.HasValue)
        {
          HasCurrentOperatorNodeReadWriteAccessLevel = false;
        }
        else
        {
          var serverProxy =
            Services.GetService<IServerProxy>();

          var accessControllerService =
            serverProxy.GetService<IAccessControllerProxyService>();

          HasCurrentOperatorNodeReadWriteAccessLevel =
            accessControllerService.HasOrganizationSufficientAccessLevel(
              CurrentOperator.ScopeIdentity.Value, AccessController.ID);
        }
      }
    }

    /// <summary>
    /// The disabled test comes first, so the sync state only chooses between the two variants
    /// within each branch. Example: network disabled and last configuration failed gives
    /// access_controller_disabled_not_synchronize; both enabled and last configuration failed gives
    /// access_controller_not_synchronize.
    /// </summary>
    private string GetAccessControllerImageKey(AccessController accessController, Network network)
    {
      if (accessController.Disable || network.Disable)
      {
        if (!accessController.LastConfigurationEndedWithSuccess)
        {
          return ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY;
        }

        return ACCESS_CONTROLLER_DISABLED_IMAGE_KEY;
      }

      if (!accessController.LastConfigurationEndedWithSuccess)
      {
        return ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY;
      }

      return ACCESS_CONTROLLER_NORMAL_IMAGE_KEY;
    }

    /// <summary>
    /// True as soon as any one of the nine controller object types reports ManageCommand as Always.
    /// Because || short-circuits at the first match, the permission cache is asked at most nine
    /// times. Virtual, so a derived presenter can supply its own test.
    /// </summary>
    protected virtual bool OperatorHasPermissionToAnyControllerObjects()
    {
      return CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.AccessPointDevice,
               (short)CommandPermission.ManageCommand) == CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.AutomationPointDevice,
               (short)CommandPermission.ManageCommand) ==
             CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.AccessDoorDevice,
               (short)CommandPermission.ManageCommand) == CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.ControllerCredentialReaderInterface,
               (short)CommandPermission.ManageCommand) == CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.ControllerInput,
               (short)CommandPermission.ManageCommand) == CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.ControllerOutput,
               (short)CommandPermission.ManageCommand) == CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.ControllerHardwareResource,
               (short)CommandPermission.ManageCommand) ==
             CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.ControllerFunctionKey,
               (short)CommandPermission.ManageCommand) ==
             CommandState.Always ||
             CommandPermissionCache.Instance.HasPermission((short)RacsSystemObjectId.DisplayDevice,
               (short)CommandPermission.ManageCommand) == CommandState.Always;
    }

    /// <summary>
    /// Shows a wait dialog, reloads the controller by node id, stamps the current operator as
    /// UpdatedBy and deletes it. The delete uses the base DeleteWithAutoUnlink setting and false as
    /// its third argument. Known exception types map to specific results, and the finally closes
    /// the wait dialog on every path.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
    {
      var serverProxy =
        Services.GetService<IServerProxy>();

      var accessControllerService =
        serverProxy.GetService<IAccessControllerProxyService>();

      var viewLoader =
        Services.GetService<IViewLoader>();

      try
      {
        viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
          StandardWaitDialogMessages.PleaseWaitTitle);

        var nodeId = (int)View.GetNodeId();
        var accessController = accessControllerService.GetById(nodeId);

        if (accessController != null)
        {
          // Stamped before Delete so the deletion carries the operator. A null CurrentOperator
          // throws here and ends as Error.
          accessController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessControllerService.Delete(accessController, DeleteWithAutoUnlink, false);
          // Recorded only after Delete returns, so a failed delete leaves LastDeletedRowId
          // unchanged.
          LastDeletedRowId = nodeId;
          return DeleteSelectedRowDataFromDatasourceResult.Success;
        }

        // The controller is already gone: nothing is deleted and DeleteInvalidRow is returned.
        return DeleteSelectedRowDataFromDatasourceResult.DeleteInvalidRow;
      }
      catch (OptimisticConcurrencyException ex)
      {
        // The specific catches must precede the general Exception catch, as C# requires. Each one
        // keeps the exception in LastException for the caller.
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.Concurrency;
      }
      catch (DatabaseDeleteTransactionException ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.DatabaseTransactionFailure;
      }
      catch (UnlinkRelatedObjectsException ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailure;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceResult.Error;
      }
      finally
      {
        viewLoader.CloseWaitDialog();
      }
    }

    /// <summary>
    /// Same flow as DeleteNodeDataFromDatasource, but passes true as the third Delete argument and
    /// maps every exception to Error.
    /// </summary>
    public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
    {
      var serverProxy =
        Services.GetService<IServerProxy>();

      var accessControllerService =
        serverProxy.GetService<IAccessControllerProxyService>();

      var viewLoader =
        Services.GetService<IViewLoader>();

      try
      {
        viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
          StandardWaitDialogMessages.PleaseWaitTitle);

        var nodeId = (int)View.GetNodeId();
        var accessController = accessControllerService.GetById(nodeId);

        if (accessController != null)
        {
          accessController.ModificationInfo.UpdatedBy = CurrentOperator.ID;
          accessControllerService.Delete(accessController, DeleteWithAutoUnlink, true);
          LastDeletedRowId = nodeId;
          return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
        }

        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.DeleteInvalidRow;
      }
      catch (Exception ex)
      {
        LastException = ex;
        return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
      }
      finally
      {
        viewLoader.CloseWaitDialog();
      }
    }

    /// <summary>
    /// Creates a fresh add presenter. ShowDialog's callback stores the result, which is read right
    /// after. On Ok, the new controller's id becomes LastAddedRowId, which AddChildNodeAndSelectIt
    /// then loads.
    /// </summary>
    public override AddViewDialogResult ShowModalAddingView()
    {
      var accessControllerAddViewPresenter = Services.GetService<IViewPresenterManager>()
        .CreatePresenterInstance<IAccessControllerAddViewPresenter>();

      accessControllerAddViewPresenter.ShowDialog(AddDialogResultCallback, null);

      if (_modalAddingViewResult == AddViewDialogResult.Ok)
      {
        LastAddedRowId = accessControllerAddViewPresenter.AddedRowId;
      }

      return _modalAddingViewResult;
    }

    private void AddDialogResultCallback(object result)
    {
      _modalAddingViewResult = (AddViewDialogResult)result;
    }

    /// <summary>
    /// Builds NodeData for the controller just added, without the permission check: ChildNodesCount
    /// is 5 and the image is the normal key whatever the sync state. The base class then adds and
    /// selects the node. Any failure, such as a missing controller or network, is stored in
    /// LastException and the base call is skipped.
    /// </summary>
    public override void AddChildNodeAndSelectIt()
    {
      var serverProxy =
        Services.GetService<IServerProxy>();

      var accessControllerService =
        serverProxy.GetService<IAccessControllerProxyService>();

      var networkService =
        serverProxy.GetService<INetworkProxyService>();

      try
      {
        var accessController = accessControllerService.GetById(LastAddedRowId);
        var network = networkService.GetById(accessController.NetworkID.Value);

        NodeData = new TreeNodeData
        {
          Caption = accessController.Name.PrefixWith(accessController.ID),
          ChildNodesCount = 5,
          Id = accessController.ID,
          Entity = accessController,
          ImageKey = ACCESS_CONTROLLER_NORMAL_IMAGE_KEY,
          ViewType = typeof(IAccessControllerTreeNodeView),
          UseFontStyle =
            accessController.Disable ||
            network.Disable,
          UseForeColor =
            accessController.Disable ||
            network.Disable,
          UseFocusedForeColor = accessController.Disable || network.Disable,
          FocusedForeColor = RacsSystemColors.GetFor(MiscColors.InactiveCaptionText),
          ForeColor = RacsSystemColors.GetFor(MiscColors.InactiveCaption),
          FontStyle = FontStyle.Italic
        };

        base.AddChildNodeAndSelectIt();
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Returns Yes only when the operator confirms the controller delete prompt.
    /// </summary>
    public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
    {
      if (Services.GetService<IViewLoader>()
        .QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessControllerDeleteConfirmation,
          StandardMessageBoxTitles.Confirmation))
      {
        return AcceptQueryMessageDialogResult.Yes;
      }

      return AcceptQueryMessageDialogResult.No;
    }

    /// <summary>
    /// Reuses an existing initialization presenter or creates one, shows it for this node, and
    /// returns what its callback stored. An exception gives Failure with LastException set.
    /// </summary>
    public virtual StandardDialogResult ShowControllerInitializationDialogView()
    {
      try
      {
        var nodeId = (int)View.GetNodeId();
        var controllerInitializationView = Services.GetService<IViewPresenterManager>()
                                             .GetPresenterInstance<IControllerInitializationViewPresenter>() ??
                                           Services.GetService<IViewPresenterManager>()
                                             .CreatePresenterInstance<IControllerInitializationViewPresenter>();
        controllerInitializationView.ShowDialog(ControllerInitializationDialogResultCallback,
          new ControllerInitializationViewParameters(nodeId), null);
        return _modalControllerInitializationViewResult;
      }
      catch (Exception ex)
      {
        LastException = ex;

        return StandardDialogResult.Failure;
      }
    }

    private void ControllerInitializationDialogResultCallback(object result)
    {
      _modalControllerInitializationViewResult = (StandardDialogResult)result;
    }

    /// <summary>
    /// Always opens a new synchronization view, listing the delta commands for this one controller:
    /// object type AccessController, id taken from the node.
    /// </summary>
    public virtual ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView()
    {
      try
      {
        var nodeId = (int)View.GetNodeId();
        Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>()
              .ShowDialog(ConfigurationSynchronizationDialogResultCallback,
                new SynchronizationMasterDetailsViewParameters
                {
                  ParametersType = ConfigSynchronizationViewParameterType.SelectedControllerDeltaCommands,
                  ObjectType = (short)RacsSystemObjectId.AccessController,
                  Id = nodeId
                });
        return _modalConfigurationSynchronizationViewResult;
      }
      catch (Exception ex)
      {
        LastException = ex;

        return ConfigurationSynchronizationViewDialogResult.Failure;
      }
    }

    private void ConfigurationSynchronizationDialogResultCallback(object result)
    {
      _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
    }

    /// <summary>
    /// Shows the clock dialog for AccessController.ID. Ok gives Success and any other result gives
    /// Cancel. An exception gives Error with its message in _lastErrorMessage. The finally closes
    /// the wait dialog on every path.
    /// </summary>
    public OperationResult ShowSetControllerClockView()
    {
      var viewLoader = Services.GetService<IViewLoader>();

      try
      {
        var accessControllerSetClockViewPresenter = Services.GetService<IViewPresenterManager>()
          .CreatePresenterInstance<IAccessControllerSetClockViewPresenter>();

        accessControllerSetClockViewPresenter.ShowDialog(SetClockDialogResultCallback,
          new EditViewParameters { Id = AccessController.ID });

        if (_modalSetClockViewResult == EditViewDialogResult.Ok)
        {
          return OperationResult.Success;
        }

        return OperationResult.Cancel;
      }
      catch (Exception ex)
      {
        _lastErrorMessage = ex.Message;
        return OperationResult.Error;
      }
      finally
      {
        viewLoader.CloseWaitDialog();
      }
    }

    private void SetClockDialogResultCallback(object result)
    {
      _modalSetClockViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Steps: open a wait dialog, reload the controller, build a communication adapter for its
    /// network and session, send Restart with the current clear flag, then wait for system-ready.
    /// Every exit closes the dialog. A communication error copies CommunicationErrorMessage, a nack
    /// copies NackErrorMessage, and a failed wait sets the timeout text. A missing controller or
    /// null reply returns Error and leaves _lastErrorMessage as it was.
    /// </summary>
    public OperationResult RestartController()
    {
      var viewLoader = Services.GetService<IViewLoader>();

      try
      {
        viewLoader.ShowWaitDialog(null,
          TreeViewAccessControllerNodeLocalization.WaitDialogRestartingCaption,
          StandardWaitDialogMessages.PleaseWaitTitle);


        var nodeId = (int)View.GetNodeId();

        var serverProxy = Services.GetService<IServerProxy>();
        var accessController = serverProxy.GetService<IAccessControllerProxyService>().GetById(nodeId);

        if (accessController == null)
        {
          viewLoader.CloseWaitDialog();
          return OperationResult.Error;
        }

        // GetValueOrDefault gives network 0 when the controller has no NetworkID.
        var communicationServiceAdapter =
          serverProxy.GetService<ICommunicationServiceAdapterFactory>()
            .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), CurrentSessionToken);

        // The restart goes to AddressWithPort with the controller's CommunicationKey, together
        // with the operator id.
        var result = communicationServiceAdapter.Restart(accessController.AddressWithPort,
          accessController.CommunicationKey, CurrentOperator.ID, _clearDynamicDataOnRestart);

        if (result == null)
        {
          viewLoader.CloseWaitDialog();
          return OperationResult.Error;
        }

        if (result.IsCommunicationError)
        {
          viewLoader.CloseWaitDialog();
          _lastErrorMessage = result.CommunicationErrorMessage;

          return OperationResult.Error;
        }

        if (!result.IsAck)
        {
          viewLoader.CloseWaitDialog();
          _lastErrorMessage = result.NackErrorMessage;

          return OperationResult.Error;
        }

        // Reached only after an acknowledged restart. It blocks the caller until the wait and its
        // continuation finish.
        var success = WaitForSystemReadyEvent(communicationServiceAdapter, accessController);

        viewLoader.CloseWaitDialog();

        if (!success)
        {
          _lastErrorMessage = StandardErrorMessages.OperationTimeoutErrorText;
          return OperationResult.Error;
        }


        return OperationResult.Success;
      }
      catch (Exception ex)
      {
        viewLoader.CloseWaitDialog();
        _lastErrorMessage = ex.Message;
        return OperationResult.Error;
      }
    }

    /// <summary>
    /// Starts a task that registers this presenter as an event-log observer and sleeps in
    /// one-second steps until Update sets the flag. The finally unregisters the observer on every
    /// exit. The task then passes through TimeoutAfter(30000) and a continuation, and Wait blocks
    /// until that continuation ends. Only a Faulted task leads to a GetMode poll, and only a null,
    /// communication-error or non-ack reply counts as a timeout. So a faulted task whose GetMode is
    /// acknowledged still returns true.
    /// </summary>
    private bool WaitForSystemReadyEvent(ICommunicationServiceAdapter communicationServiceAdapter,
      AccessController accessController)
    {
      var operationTimeout = false;

      // Reset before the task starts; otherwise a true left by an earlier restart would end this
      // wait at once.
      _systemReadyEventOccurred = false;

      Task.Factory.StartNew(() =>
      {
        try
        {
          EventLogChangesNotifier.Instance.RegistryObserver(this);

          while (!_systemReadyEventOccurred)
          {
            Thread.Sleep(1000);
          }
        }
        finally
        {
          EventLogChangesNotifier.Instance.UnRegisterObserver(this);
        }
      }, CancellationToken.None)
        .TimeoutAfter(30000)
        .ContinueWith(task =>
        {
          if (task.Status == TaskStatus.Faulted)
          {
            // Handle(ex => true) marks every inner exception as handled, so the fault is observed
            // and doesn't escape the continuation.
            task.Exception.Handle(ex => true);
            var res = communicationServiceAdapter.GetMode(accessController.AddressWithPort,
              accessController.CommunicationKey);
            if (res == null || res.IsCommunicationError || !res.IsAck)
            {
              // operationTimeout is captured by the lambda, so the value set here is what the
              // method returns after Wait.
              operationTimeout = true;
            }
          }
        }, CancellationToken.None, TaskContinuationOptions.AttachedToParent, TaskScheduler.Default)
        .Wait();
      return !operationTimeout;
    }

    /// <summary>
    /// Same pattern as the clock dialog, without a wait dialog. The key callback writes the shared
    /// _modalSetCommunicationKeyViewResult, which is read here.
    /// </summary>
    public OperationResult ShowSetControllerCommunicationKeyView()
    {
      try
      {
        var accessControllerChangeKeyViewPresenter = Services.GetService<IViewPresenterManager>()
          .CreatePresenterInstance<IAccessControllerChangeKeyViewPresenter>();

        accessControllerChangeKeyViewPresenter.ShowDialog(SetCommunicationKeyDialogResultCallback,
          new EditViewParameters { Id = AccessController.ID });

        if (_modalSetCommunicationKeyViewResult == EditViewDialogResult.Ok)
        {
          return OperationResult.Success;
        }

        return OperationResult.Cancel;
      }
      catch (Exception ex)
      {
        _lastErrorMessage = ex.Message;
        return OperationResult.Error;
      }
    }

    public void OnUpdateFirmwareCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnUpdateFirmwareCommand();
    }

    /// <summary>
    /// Lets the operator pick a network, and returns early on -1 or on the controller's current
    /// network. Otherwise it runs MoveControllerToOtherNetworkCommand with the operator and
    /// session. On success the tree is refocused on the controller under its new server and
    /// network; on failure the command's error message is shown.
    /// </summary>
    public void OnAssignNetworkCommand()
    {
      var networkId = ShowSelectNetworkView();

      // cancel
      if (networkId == -1 || networkId == AccessController.NetworkID)
      {
        return;
      }
      var serverProxy =
        Services.GetService<IServerProxy>();
      var newNetwork = serverProxy.GetService<INetworkProxyService>().GetById(networkId);

      var networkChangeCommand = new MoveControllerToOtherNetworkCommand(
        serverProxy,
        AccessController,
        newNetwork,
        CurrentOperator.ID,
        CurrentSessionToken
      );

      var result = networkChangeCommand.Execute();

      if (result)
      {
        // A network without a communication server leads to server 0 through GetValueOrDefault.
        var communicationServerId =  newNetwork.CommunicationServerID;

        ChangeFocusedControlledNode(communicationServerId.GetValueOrDefault(), networkId, AccessController.ID);
      }
      else
      {
        GetViewLoader().ShowError(networkChangeCommand.CommandErrorMessage);
      }
    }

    public void OnShowControllerHardwareResourcesConfigurationViewCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)
        ?.OnShowControllerHardwareResourcesConfigurationViewCommand();
    }

    /// <summary>
    /// The selection dialog opens on the current network, or 0 when there is none, and reports
    /// through the shared key callback. Any result other than Ok gives -1, which
    /// OnAssignNetworkCommand treats as cancel.
    /// </summary>
    private int ShowSelectNetworkView()
    {
      var networkViewPresenter =
        Services
          .GetService<IViewPresenterManager>()
          .CreatePresenterInstance<INetworkSelectViewPresenter>();

      networkViewPresenter.ShowDialog(SetCommunicationKeyDialogResultCallback,
        new AssignViewParameters {Id = AccessController.NetworkID.GetValueOrDefault()});

      if (_modalSetCommunicationKeyViewResult != EditViewDialogResult.Ok)
      {
        return -1;
      }

      return networkViewPresenter.NetworkId;
    }

    /// <summary>
    /// Announces the data change, removes this node and rebuilds the path down to the moved
    /// controller. It collapses the parent, then focuses and expands in turn the communication
    /// server, its root-networks node and the network, each looked up by type and id, and finally
    /// focuses the controller. Collapse followed by Expand re-expands a node before its child is
    /// focused. Failures close the wait dialog and are logged, not shown.
    /// </summary>
    private void ChangeFocusedControlledNode(int communicationServerId, int networkId, int controllerId)
    {
      var viewLoader = GetViewLoader();

      try
      {
        viewLoader.ShowWaitDialog(View.ParentTreeView,
          StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle);

        // Raised before RemoveNodeView takes this node out of the tree.
        NotifyEventNodeDataUpdated();

        RemoveNodeView();
        View.ParentTreeView.CollapseCurrentNodeParent();
        Expand();

        View.ParentTreeView.ChangeFocusedNodeToSpecified(
          typeof(CommunicationServer), communicationServerId);

        Expand();

        View.ParentTreeView.ChangeFocusedNodeToSpecifiedView(
          typeof(IRootNetworksTreeNodeView), communicationServerId);

        Collapse();
        Expand();


        View.ParentTreeView.ChangeFocusedNodeToSpecified(
          typeof(Network), networkId);

        Collapse();
        Expand();


        View.ParentTreeView.ChangeFocusedNodeToSpecified(
          typeof(AccessController), controllerId);

        viewLoader.CloseWaitDialog();
      }
      catch (Exception exception)
      {
        viewLoader.CloseWaitDialog();
        Logger.Error(exception.Message);
      }
    }

    private IViewLoader GetViewLoader()
    {
      return Services.GetService<IViewLoader>();
    }

    /// <summary>
    /// Passes SetCommunicationKeyDialogResultCallback, so the license result lands in
    /// _modalSetCommunicationKeyViewResult, which is the field read here.
    /// </summary>
    public OperationResult ShowSetControllerLicenseView()
    {
      try
      {
        var accessControllerSetLicenseViewPresenter = Services.GetService<IViewPresenterManager>()
          .CreatePresenterInstance<IAccessControllerSetLicenseViewPresenter>();

        accessControllerSetLicenseViewPresenter.ShowDialog(SetCommunicationKeyDialogResultCallback,
          new EditViewParameters { Id = AccessController.ID });

        return _modalSetCommunicationKeyViewResult == EditViewDialogResult.Ok
          ? OperationResult.Success
          : OperationResult.Cancel;
      }
      catch (Exception ex)
      {
        _lastErrorMessage = ex.Message;
        return OperationResult.Error;
      }
    }

    /// <summary>
    /// Reuses or creates the firmware list presenter for all device firmware in this controller.
    /// Its callback writes _modalSetCommunicationKeyViewResult, and that value decides between
    /// Success and Cancel.
    /// </summary>
    public OperationResult ShowUpdateFirmwareView()
    {
      try
      {
        var nodeId = (int)View.GetNodeId();

        var viewPresenterManager = Services.GetService<IViewPresenterManager>();
        var updateFirmwareListViewPresenter =
          viewPresenterManager.GetPresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>() ??
          viewPresenterManager.CreatePresenterInstance<IAccessControllerUpdateFirmwareListViewPresenter>();

        updateFirmwareListViewPresenter.ShowDialog(UpdateFirmwareViewDialogResultCallback,
          new AccessControllerUpdateFirmwareListViewParameters
          {
            ParametersType = AccessControllerUpdateFirmwareListViewParameterType.AllDeviceFirmwareListInController,
            ObjectType = (short)RacsSystemObjectId.AccessController,
            ObjectId = nodeId
          });

        return _modalSetCommunicationKeyViewResult == EditViewDialogResult.Ok
          ? OperationResult.Success
          : OperationResult.Cancel;
      }
      catch (Exception ex)
      {
        _lastErrorMessage = ex.Message;
        return OperationResult.Error;
      }
    }

    private void UpdateFirmwareViewDialogResultCallback(object result)
    {
      _modalSetCommunicationKeyViewResult = (EditViewDialogResult)result;
    }

    private void SetCommunicationKeyDialogResultCallback(object result)
    {
      _modalSetCommunicationKeyViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Returns false while no controller is loaded, so it can be called before the first node load.
    /// </summary>
    public bool IsCurrentControllerInitialized()
    {
      if (AccessController == null)
      {
        return false;
      }

      return AccessController.IsInitialized;
    }

    /// <summary>
    /// Public feedback helpers. The Show methods put up a message box and the Log methods write to
    /// the logger. Restart errors use _lastErrorMessage and initialization errors use
    /// LastException.
    /// </summary>
    public void ShowRestartingSuccess()
    {
      Services.GetService<IViewLoader>()
        .ShowInfo(TreeViewAccessControllerNodeLocalization.MessageRestartingSuccess,
          StandardMessageBoxTitles.Information);
    }

    public void LogRestartingSuccess()
    {
      Logger.Info("Controller restarting successfully");
    }

    public void ShowRestartingError()
    {
      Services.GetService<IViewLoader>()
        .ShowError(_lastErrorMessage, StandardMessageBoxTitles.Error);
    }

    public void LogRestartingError()
    {
      Logger.Error("Error while restarting controller. Error message: {0}".FormatWith(_lastErrorMessage));
    }

    public void ShowInitializingSuccess()
    {
      Services.GetService<IViewLoader>()
        .ShowInfo(TreeViewAccessControllerNodeLocalization.MessageInitializingControllerSuccess,
          StandardMessageBoxTitles.Information);
    }

    public void LogInitializingSuccess()
    {
      Logger.Info("Controller initialized successfully");
    }

    /// <summary>
    /// LastException must be set, or reading Message throws. The message is passed through Wrap
    /// with "." and 80 before display.
    /// </summary>
    public void ShowInitializingError()
    {
      Services.GetService<IViewLoader>()
        .ShowError(LastException.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
    }

    public void LogInitializingError()
    {
      Logger.Error("Error while initializing controller. Error message: {0}".FormatWith(LastException.Message));
    }

    /// <summary>
    /// Writes an operator activity entry for the restart command on this controller. The error
    /// variant adds _lastErrorMessage as its first text argument.
    /// </summary>
    public void LogOperatorActivityRestartControllerSuccess()
    {
      Services.GetService<IServerProxy>().GetService<IOperatorActivityLogger>()
        .Log(CurrentSessionToken, (short)CommandId.RestartSelectedController,
          (short)RacsSystemObjectId.AccessController, AccessController.ID, AccessController.Name, "", "");
    }

    public void LogOperatorActivityRestartControllerError()
    {
      Services.GetService<IServerProxy>().GetService<IOperatorActivityLogger>()
        .Log(CurrentSessionToken, (short)CommandId.RestartSelectedController,
          (short)RacsSystemObjectId.AccessController, AccessController.ID, AccessController.Name, _lastErrorMessage, "");
    }

    /// <summary>
    /// Reads the network through AccessController.Network, not the network fetched by id in
    /// GetNodeDataFromDatasource. True only when neither the controller nor that network is
    /// disabled.
    /// </summary>
    public virtual bool IsCurrentControllerEnable()
    {
      return !AccessController.Network.Disable && !AccessController.Disable;
    }

    /// <summary>
    /// These two set the flag that RestartController passes as its clear-dynamic-data argument.
    /// </summary>
    public void DisableClearDynamicDataFlag()
    {
      _clearDynamicDataOnRestart = false;
    }

    public void EnableClearDynamicDataFlag()
    {
      _clearDynamicDataOnRestart = true;
    }

    /// <summary>
    /// Returns the operator's answer to the service-mode prompt.
    /// </summary>
    public bool ShowSwitchControllerToServiceModeQueryConfirmation()
    {
      return Services.GetService<IViewLoader>()
        .QueryConfirmation(TreeViewAccessControllerNodeLocalization.SwitchControllerToServiceModeConfirmationText,
          StandardMessageBoxTitles.Confirmation);
    }

    /// <summary>
    /// Reuses or creates the hardware resources presenter and shows it for this node. Errors only
    /// set LastException, and nothing is returned.
    /// </summary>
    public void ShowControllerHardwareResourcesConfigurationView()
    {
      try
      {
        var nodeId = (int)View.GetNodeId();
        var viewPresenterManager = Services.GetService<IViewPresenterManager>();
        var controllerHardwareResourcesConfigurationViewPresenter =
          viewPresenterManager.GetPresenterInstance<IAccessControllerHardwareResourcesConfigurationViewPresenter>() ??
          viewPresenterManager.CreatePresenterInstance<IAccessControllerHardwareResourcesConfigurationViewPresenter>();

        controllerHardwareResourcesConfigurationViewPresenter.ShowDialog(
          ControllerHardwareResourcesConfigurationDialogResultCallback,
          new EditViewParameters { Id = nodeId });
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    public bool ShowDiscoveryControllerDevicesQueryConfirmation()
    {
      return Services.GetService<IViewLoader>()
        .QueryConfirmation(
          TreeViewAccessControllerNodeLocalization.DiscoveryDevicesAfterHardwareConfigurationTextConfirmation,
          StandardMessageBoxTitles.Confirmation);
    }

    /// <summary>
    /// The dialog result is ignored.
    /// </summary>
    private void ControllerHardwareResourcesConfigurationDialogResultCallback(object result)
    {
    }

    /// <summary>
    /// The presenter is created with the node id string as its key. On Ok, LastUpdatedRowId records
    /// the edited id.
    /// </summary>
    public override EditViewDialogResult ShowModalEditingView()
    {
      var nodeId = (int)View.GetNodeId();

      var accessControllerEditViewPresenter = Services.GetService<IViewPresenterManager>()
        .CreatePresenterInstance<IAccessControllerEditViewPresenter>(nodeId.ToString());

      accessControllerEditViewPresenter.ShowDialog(EditDialogResultCallback,
        new EditViewParameters { Id = nodeId });

      if (_modalEditingViewResult == EditViewDialogResult.Ok)
      {
        LastUpdatedRowId = nodeId;
      }

      return _modalEditingViewResult;
    }

    private void EditDialogResultCallback(object result)
    {
      _modalEditingViewResult = (EditViewDialogResult)result;
    }

    /// <summary>
    /// Gets or creates the presenter keyed by the node id string, so each controller keeps one
    /// document view. The caption is the controller name as freshly loaded; a missing controller
    /// throws on Name and ends in LastException.
    /// </summary>
    public override void ShowDocumentView()
    {
      var nodeId = (int)View.GetNodeId();

      var viewPresenterManager = Services.GetService<IViewPresenterManager>();

      var accessControllerMasterDetailsViewPresenter =
        viewPresenterManager.GetPresenterInstance<IAccessControllerMasterDetailsViewPresenter>(nodeId.ToString()) ??
        viewPresenterManager.CreatePresenterInstance<IAccessControllerMasterDetailsViewPresenter>(nodeId.ToString());

      var accessControllerService =
        Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>();

      try
      {
        var accessController = accessControllerService.GetById(nodeId);

        accessControllerMasterDetailsViewPresenter.ShowView(
          ShowMode.Standard,
          new MasterDetailsViewParameters
          {
            ParametersType = MasterDetailsViewParametersType.Tree,
            Id = nodeId,
            Caption = accessController.Name
          });
      }
      catch (Exception ex)
      {
        LastException = ex;
      }
    }

    /// <summary>
    /// Returns Success without reading anything.
    /// </summary>
    public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
    {
      return GetDataFromDatasourceResult.Success;
    }

    /// <summary>
    /// ToArray copies the list, so callers can't change UsedNodeImages through the result.
    /// </summary>
    public override TreeNodeImage[] GetUsedNodeImages()
    {
      return UsedNodeImages.ToArray();
    }

    /// <summary>
    /// Hides the base View behind the controller view type. The getter casts and the setter stores
    /// into the base.
    /// </summary>
    public IAccessControllerTreeNodeView View
    {
      get { return (IAccessControllerTreeNodeView)base.View; }
      set { base.View = value; }
    }

    /// <summary>
    /// First makes the current state reread from the datasource, then returns NodeData as it stands
    /// after that call. CurrentState must implement IBaseTreeNodeViewState, or the cast throws.
    /// </summary>
    public TreeNodeData GetNodeData()
    {
      ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

      return NodeData;
    }

    // the controllers' code (1041), as their lists and documents tell their changes under it (RacsSystemObjectId numbers no codes)
    public override short SystemObjectCode => (short)Dratara.Domain.Core.RacsSystemObjectCodes.AccessController;

    /// <summary>A controller edited or deleted elsewhere (its document) while its node is the current one is read again, or its node removed.</summary>
    public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
    {
      // Only edits and deletes trigger a reread. key isn't consulted.
      if (observableEventType != Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
        ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
    }

    /// <summary>
    /// The On… methods forward to the current state like the execute handlers do, and do nothing
    /// when it isn't an IAccessControllerTreeNodeViewState.
    /// </summary>
    public void OnInitializeCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnInitializeCommand();
    }

    public void OnSendConfigurationDumpCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSendConfigurationDumpCommand();
    }

    public void OnSetClockCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetClockCommand();
    }

    public void OnRestartControllerCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnRestartControllerCommand();
    }

    /// <summary>
    /// Restart with dynamic data clear has no binding in BindCommands and is forwarded only from
    /// here.
    /// </summary>
    public void OnRestartControllerWithDynamicDataClearCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnRestartControllerWithDynamicDataClearCommand();
    }

    public void OnSetCommunicationKeyCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetCommunicationKeyCommand();
    }

    public void OnSetLicenseFileCommand()
    {
      (CurrentState as IAccessControllerTreeNodeViewState)?.OnSetLicenseFileCommand();
    }

    /// <summary>
    /// Read by the state query handlers. Their public setters let any code holding this presenter
    /// change what the handlers report.
    /// </summary>
    public CommandState ShowAccessControllerCommandsCommandState
    {
      get; set;
    }

    public CommandState InitializeControllerCommandState
    {
      get; set;
    }

    public CommandState SendingConfigurationDumpCommandState
    {
      get; set;
    }

    public CommandState SetClockCommandState
    {
      get; set;
    }

    public CommandState RestartControllerCommandState
    {
      get; set;
    }

    public CommandState SetCommunicationKeyCommandState
    {
      get; set;
    }

    public CommandState SetLicenseFileCommandState
    {
      get; set;
    }

    public CommandState UpdateFirmwareCommandState
    {
      get; set;
    }

    public CommandState ConfigureHardwareResourcesCommandState
    {
      get; set;
    }

    public CommandState AssignNetworkCommandState
    {
      get; set;
    }

    #region TreeNodeViewStates

    /// <summary>
    /// Created once in CreateStates. The private setters keep them fixed for the presenter's
    /// lifetime.
    /// </summary>
    public ITreeNodeViewState StateInitializingController { get; private set; }

    public ITreeNodeViewState StateSendingConfigurationDump { get; private set; }

    public ITreeNodeViewState StateSettingClock { get; private set; }
    public ITreeNodeViewState StateRestartController { get; private set; }
    public ITreeNodeViewState StateSetCommunicationKey { get; private set; }
    public ITreeNodeViewState StateSetLicenseFile { get; private set; }
    public ITreeNodeViewState StateUpdateFirmware { get; private set; }
    #endregion

    #region IEventLogObserver Members

    /// <summary>
    /// Sets the flag when any new entry has a ControllerID equal to this controller's ID and
    /// IsSystemReadyEvent returns true. Entries without a ControllerID, or for other controllers,
    /// are skipped, and Any stops at the first match. It runs while the presenter is registered
    /// during WaitForSystemReadyEvent, and it never resets the flag to false.
    /// </summary>
    public void Update(IList<EventLogEntry> newEntries)
    {
      if (newEntries.Any(entry =>
      {
        if (entry.ControllerID.HasValue)
        {
          if (entry.ControllerID.Value == AccessController.ID)
          {
            return entry.IsSystemReadyEvent();
          }
        }

        return false;
      }))
      {
        _systemReadyEventOccurred = true;
      }
    }
    #endregion
  }
}
