/*
 * Builds the tree view's popup menus: each menu is tied to the shared bar manager and lists its
 * buttons, and most buttons get a caption, an icon and a click handler.
 */
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  /// <summary>
  ///   This control displays the structure of the database as a tree. It contains
  ///   all data dealing with the RACS 4 controller network.
  /// </summary>
  public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
  {
    /// <summary>
    /// Passing true to LinkPersistInfo starts a new group, so a separator line is drawn above that
    /// button.
    /// </summary>
    private void InitializeComponentPart3()
    {
      // networkRootMenu
      networkRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bRootOpenNetwork),
        new LinkPersistInfo(bRootAddNewNetwork, true),
        new LinkPersistInfo(btnNetworkRootShowControllerCreationWizard),
        new LinkPersistInfo(btnRootNetworkSendConfiguration, true)
      });
      networkRootMenu.Manager = barManager;
      networkRootMenu.MenuCaption = "Network Menu";
      networkRootMenu.Name = "networkRootMenu";
      // bRootOpenNetwork
      bRootOpenNetwork.Caption = "Open";
      bRootOpenNetwork.Id = 2;
      bRootOpenNetwork.ImageOptions.ImageIndex = 2;
      bRootOpenNetwork.Name = "bRootOpenNetwork";
      bRootOpenNetwork.ItemClick += BRootOpenNetworkItemClick;
      // bRootAddNewNetwork
      bRootAddNewNetwork.Caption = "Add new Network";
      bRootAddNewNetwork.Id = 3;
      bRootAddNewNetwork.ImageOptions.ImageIndex = 3;
      bRootAddNewNetwork.Name = "bRootAddNewNetwork";
      bRootAddNewNetwork.ItemClick += BRootAddNewNetworkItemClick;
      // btnNetworkRootShowControllerCreationWizard
      btnNetworkRootShowControllerCreationWizard.Caption = "Controller Creation Wizard";
      btnNetworkRootShowControllerCreationWizard.Id = 173;
      btnNetworkRootShowControllerCreationWizard.ImageOptions.Image = Resources.controller_wizard_16x16;
      btnNetworkRootShowControllerCreationWizard.Name = "btnNetworkRootShowControllerCreationWizard";
      btnNetworkRootShowControllerCreationWizard.ItemClick += BtnNetworkRootShowControllerCreationWizardItemClick;
      // btnRootNetworkSendConfiguration
      btnRootNetworkSendConfiguration.Caption = "Send configuration";
      btnRootNetworkSendConfiguration.Id = 114;
      btnRootNetworkSendConfiguration.ImageOptions.Image = Resources.controller_send_configuration_16x16;
      btnRootNetworkSendConfiguration.Name = "btnRootNetworkSendConfiguration";
      btnRootNetworkSendConfiguration.ItemClick += BtnRootNetworkSendConfigurationItemClick;
      // networkMenu
      networkMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenNetwork),
        new LinkPersistInfo(bEditNetwork, true),
        new LinkPersistInfo(bDeleteNetwork),
        new LinkPersistInfo(bNetworkAddNewController, true),
        new LinkPersistInfo(btnNetworkShowControllerCreationWizard),
        new LinkPersistInfo(btnAccessControllerDiscovery),
        new LinkPersistInfo(btnNetworkSendConfigurationDump, true)
      });
      networkMenu.Manager = barManager;
      networkMenu.MenuCaption = "Network Menu";
      networkMenu.Name = "networkMenu";
      // bOpenNetwork
      bOpenNetwork.Caption = "Open";
      bOpenNetwork.Id = 2;
      bOpenNetwork.ImageOptions.ImageIndex = 2;
      bOpenNetwork.Name = "bOpenNetwork";
      bOpenNetwork.ItemClick += BOpenNetworkItemClick;
      // bEditNetwork
      bEditNetwork.Caption = "Edit";
      bEditNetwork.Id = 3;
      bEditNetwork.ImageOptions.ImageIndex = 0;
      bEditNetwork.Name = "bEditNetwork";
      bEditNetwork.ItemClick += BEditNetworkItemClick;
      // bDeleteNetwork
      bDeleteNetwork.Caption = "Delete";
      bDeleteNetwork.Id = 4;
      bDeleteNetwork.ImageOptions.ImageIndex = 1;
      bDeleteNetwork.Name = "bDeleteNetwork";
      bDeleteNetwork.ItemClick += BDeleteNetworkItemClick;
      // bNetworkAddNewController
      bNetworkAddNewController.Caption = "Add new Controller";
      bNetworkAddNewController.Id = 2;
      bNetworkAddNewController.ImageOptions.ImageIndex = 3;
      bNetworkAddNewController.Name = "bNetworkAddNewController";
      bNetworkAddNewController.ItemClick += BNetworkAddNewControllerItemClick;
      // btnNetworkShowControllerCreationWizard
      btnNetworkShowControllerCreationWizard.Caption = "Controller Creation Wizard";
      btnNetworkShowControllerCreationWizard.Id = 174;
      btnNetworkShowControllerCreationWizard.ImageOptions.Image = Resources.controller_wizard_16x16;
      btnNetworkShowControllerCreationWizard.Name = "btnNetworkShowControllerCreationWizard";
      btnNetworkShowControllerCreationWizard.ItemClick += BtnNetworkShowControllerCreationWizardItemClick;
      // btnAccessControllerDiscovery
      btnAccessControllerDiscovery.Caption = "Discovery Controllers";
      btnAccessControllerDiscovery.Id = 212;
      btnAccessControllerDiscovery.ImageOptions.Image = Resources.controller_discovery_16x161;
      btnAccessControllerDiscovery.Name = "btnAccessControllerDiscovery";
      btnAccessControllerDiscovery.ItemClick += BtnAccessControllerDiscoveryItemClick;
      // btnNetworkSendConfigurationDump
      btnNetworkSendConfigurationDump.Caption = "Send configuration dump";
      btnNetworkSendConfigurationDump.Id = 2;
      btnNetworkSendConfigurationDump.ImageOptions.Image = Resources.controller_send_configuration_16x16;
      btnNetworkSendConfigurationDump.Name = "btnNetworkSendConfigurationDump";
      btnNetworkSendConfigurationDump.ItemClick += BtnNetworkSendConfigurationDumpItemClick;
      // bEnrollNewDevices
      bEnrollNewDevices.Caption = "Enroll new Devices";
      bEnrollNewDevices.Id = 2;
      bEnrollNewDevices.ImageOptions.Image = Resources.unknown_16x16;
      bEnrollNewDevices.Name = "bEnrollNewDevices";
      bEnrollNewDevices.ItemClick += BEnrollNewDevicesItemClick;
      // bAddNewNetwork
      bAddNewNetwork.Caption = "Add new Network";
      bAddNewNetwork.Id = 5;
      bAddNewNetwork.ImageOptions.ImageIndex = 3;
      bAddNewNetwork.Name = "bAddNewNetwork";
      bAddNewNetwork.ItemClick += BAddNewNetworkItemClick;
      // _bAccessControllerSendConfigurationDump
      _bAccessControllerSendConfigurationDump.Id = 3;
      _bAccessControllerSendConfigurationDump.Name = "_bAccessControllerSendConfigurationDump";
      // _bSetClock
      _bSetClock.Id = 4;
      _bSetClock.Name = "_bSetClock";
      // _bRestartController
      _bRestartController.Id = 5;
      _bRestartController.Name = "_bRestartController";
      // _bRestartControllerWithDynamicDataClear
      _bRestartControllerWithDynamicDataClear.Id = 6;
      _bRestartControllerWithDynamicDataClear.Name = "_bRestartControllerWithDynamicDataClear";
      // _bSetCommunicationKey
      _bSetCommunicationKey.Id = 7;
      _bSetCommunicationKey.Name = "_bSetCommunicationKey";
      // _bSetLicenseFile
      _bSetLicenseFile.Id = 8;
      _bSetLicenseFile.Name = "_bSetLicenseFile";
      // barButtonItem6
      barButtonItem6.Caption = "RunTestEnvironment";
      barButtonItem6.Id = 4;
      barButtonItem6.Name = "barButtonItem6";
      // barButtonItem1
      barButtonItem1.Caption = "Test1";
      barButtonItem1.Id = 2;
      barButtonItem1.Name = "barButtonItem1";
      // barButtonItem3
      barButtonItem3.Caption = "Test2";
      barButtonItem3.Id = 3;
      barButtonItem3.Name = "barButtonItem3";
      // credentialDataInputMenu
      credentialDataInputMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenCredentialDataInput),
        new LinkPersistInfo(bEditCredentialDataInput, true),
        new LinkPersistInfo(bDeleteCredentialDataInput)
      });
      credentialDataInputMenu.Manager = barManager;
      credentialDataInputMenu.MenuCaption = "CredentialRader Menu";
      credentialDataInputMenu.Name = "credentialDataInputMenu";
      // bOpenCredentialDataInput
      bOpenCredentialDataInput.Caption = "Open";
      bOpenCredentialDataInput.Id = 2;
      bOpenCredentialDataInput.ImageOptions.ImageIndex = 2;
      bOpenCredentialDataInput.Name = "bOpenCredentialDataInput";
      bOpenCredentialDataInput.ItemClick += BOpenCredentialDataInputItemClick;
      // bEditCredentialDataInput
      bEditCredentialDataInput.Caption = "Edit";
      bEditCredentialDataInput.Id = 3;
      bEditCredentialDataInput.ImageOptions.ImageIndex = 0;
      bEditCredentialDataInput.Name = "bEditCredentialDataInput";
      bEditCredentialDataInput.ItemClick += BEditCredentialDataInputItemClick;
      // bDeleteCredentialDataInput
      bDeleteCredentialDataInput.Caption = "Delete";
      bDeleteCredentialDataInput.Id = 4;
      bDeleteCredentialDataInput.ImageOptions.ImageIndex = 1;
      bDeleteCredentialDataInput.Name = "bDeleteCredentialDataInput";
      bDeleteCredentialDataInput.ItemClick += BDeleteCredentialDataInputItemClick;
      // accessDoorMenu
      accessDoorMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessDoor),
        new LinkPersistInfo(bEditAccessDoor, true),
        new LinkPersistInfo(bDeleteAccessDoor),
        new LinkPersistInfo(btnAccessDoorRemoteCommand, true)
      });
      accessDoorMenu.Manager = barManager;
      accessDoorMenu.MenuCaption = "AccessDoor Menu";
      accessDoorMenu.Name = "accessDoorMenu";
      // bOpenAccessDoor
      bOpenAccessDoor.Caption = "Open";
      bOpenAccessDoor.Id = 5;
      bOpenAccessDoor.ImageOptions.ImageIndex = 2;
      bOpenAccessDoor.Name = "bOpenAccessDoor";
      bOpenAccessDoor.ItemClick += BOpenAccessDoorItemClick;
      // bEditAccessDoor
      bEditAccessDoor.Caption = "Edit";
      bEditAccessDoor.Id = 6;
      bEditAccessDoor.ImageOptions.ImageIndex = 0;
      bEditAccessDoor.Name = "bEditAccessDoor";
      bEditAccessDoor.ItemClick += BEditAccessDoorItemClick;
      // bDeleteAccessDoor
      bDeleteAccessDoor.Caption = "Delete";
      bDeleteAccessDoor.Id = 7;
      bDeleteAccessDoor.ImageOptions.ImageIndex = 1;
      bDeleteAccessDoor.Name = "bDeleteAccessDoor";
      bDeleteAccessDoor.ItemClick += BDeleteAccessDoorItemClick;
      // btnAccessDoorRemoteCommand
      btnAccessDoorRemoteCommand.Caption = "Execute Remote Command";
      btnAccessDoorRemoteCommand.Id = 134;
      btnAccessDoorRemoteCommand.ImageOptions.Image = Resources.remote_command_color_16x16;
      btnAccessDoorRemoteCommand.Name = "btnAccessDoorRemoteCommand";
      btnAccessDoorRemoteCommand.ItemClick += BtnAccessDoorRemoteCommandItemClick;
      // accessControllerPointsMenu
      accessControllerPointsMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessControllerPoints),
        new LinkPersistInfo(bAddAccessPoint, true)
      });
      accessControllerPointsMenu.Manager = barManager;
      accessControllerPointsMenu.MenuCaption = "Points Menu";
      accessControllerPointsMenu.Name = "accessControllerPointsMenu";
      // bOpenAccessControllerPoints
      bOpenAccessControllerPoints.Caption = "Open";
      bOpenAccessControllerPoints.Id = 2;
      bOpenAccessControllerPoints.ImageOptions.ImageIndex = 2;
      bOpenAccessControllerPoints.Name = "bOpenAccessControllerPoints";
      bOpenAccessControllerPoints.ItemClick += BOpenAccessControllerPointsItemClick;
      // bAddAccessPoint
      bAddAccessPoint.Caption = "Add new AccessPoint";
      bAddAccessPoint.Id = 4;
      bAddAccessPoint.ImageOptions.ImageIndex = 3;
      bAddAccessPoint.Name = "bAddAccessPoint";
      bAddAccessPoint.ItemClick += BAddAccessPointItemClick;
      // accessControllerDoorsMenu
      accessControllerDoorsMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessControllerDoors),
        new LinkPersistInfo(bAddAccessDoor, true),
        new LinkPersistInfo(btnRootAddAccessDoorGroup),
        new LinkPersistInfo(btnShowEntryCreator, true)
      });
      accessControllerDoorsMenu.Manager = barManager;
      accessControllerDoorsMenu.MenuCaption = "Doors Menu";
      accessControllerDoorsMenu.Name = "accessControllerDoorsMenu";
      // bOpenAccessControllerDoors
      bOpenAccessControllerDoors.Caption = "Open";
      bOpenAccessControllerDoors.Id = 3;
      bOpenAccessControllerDoors.ImageOptions.ImageIndex = 2;
      bOpenAccessControllerDoors.Name = "bOpenAccessControllerDoors";
      bOpenAccessControllerDoors.ItemClick += BOpenAccessControllerDoorsItemClick;
      // bAddAccessDoor
      bAddAccessDoor.Caption = "Add new AccessDoor";
      bAddAccessDoor.Id = 3;
      bAddAccessDoor.ImageOptions.ImageIndex = 3;
      bAddAccessDoor.Name = "bAddAccessDoor";
      bAddAccessDoor.ItemClick += BAddAccessDoorItemClick;
      // btnRootAddAccessDoorGroup
      btnRootAddAccessDoorGroup.Caption = "Add new AccessDoorGroup";
      btnRootAddAccessDoorGroup.Id = 103;
      btnRootAddAccessDoorGroup.ImageOptions.ImageIndex = 3;
      btnRootAddAccessDoorGroup.Name = "btnRootAddAccessDoorGroup";
      btnRootAddAccessDoorGroup.ItemClick += BtnRootAddAccessDoorGroupItemClick;
      // btnShowEntryCreator
      btnShowEntryCreator.Caption = "Entry Creator";
      btnShowEntryCreator.Id = 172;
      btnShowEntryCreator.ImageOptions.Image = Resources.entry_create_wizard_16x16;
      btnShowEntryCreator.Name = "btnShowEntryCreator";
      btnShowEntryCreator.ItemClick += BtnShowEntryCreatorItemClick;
      // accessControllerReadersMenu
      accessControllerReadersMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessControllerReaders),
        new LinkPersistInfo(bAddCredentialDataInput, true)
      });
      accessControllerReadersMenu.Manager = barManager;
      accessControllerReadersMenu.MenuCaption = "Readers Menu";
      accessControllerReadersMenu.Name = "accessControllerReadersMenu";
      // bOpenAccessControllerReaders
      bOpenAccessControllerReaders.Caption = "Open";
      bOpenAccessControllerReaders.Id = 4;
      bOpenAccessControllerReaders.ImageOptions.ImageIndex = 2;
      bOpenAccessControllerReaders.Name = "bOpenAccessControllerReaders";
      bOpenAccessControllerReaders.ItemClick += BOpenAccessControllerReadersItemClick;
      // bAddCredentialDataInput
      bAddCredentialDataInput.Caption = "Add new Reader";
      bAddCredentialDataInput.Id = 2;
      bAddCredentialDataInput.ImageOptions.ImageIndex = 3;
      bAddCredentialDataInput.Name = "bAddCredentialDataInput";
      bAddCredentialDataInput.ItemClick += BAddCredentialDataInputItemClick;
      // accessControllerInputsMenu
      accessControllerInputsMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessControllerInputs),
        new LinkPersistInfo(bAddInput, true)
      });
      accessControllerInputsMenu.Manager = barManager;
      accessControllerInputsMenu.MenuCaption = "Inputs Menu";
      accessControllerInputsMenu.Name = "accessControllerInputsMenu";
      // bOpenAccessControllerInputs
      bOpenAccessControllerInputs.Caption = "Open";
      bOpenAccessControllerInputs.Id = 5;
      bOpenAccessControllerInputs.ImageOptions.ImageIndex = 2;
      bOpenAccessControllerInputs.Name = "bOpenAccessControllerInputs";
      bOpenAccessControllerInputs.ItemClick += BOpenAccessControllerInputsItemClick;
      // bAddInput
      bAddInput.Caption = "Add new Input";
      bAddInput.Id = 2;
      bAddInput.ImageOptions.ImageIndex = 3;
      bAddInput.Name = "bAddInput";
      bAddInput.ItemClick += BAddInputItemClick;
      // accessControllerOutputsMenu
      accessControllerOutputsMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenOutputs),
        new LinkPersistInfo(bAddOutput, true)
      });
      accessControllerOutputsMenu.Manager = barManager;
      accessControllerOutputsMenu.MenuCaption = "Outputs Menu";
      accessControllerOutputsMenu.Name = "accessControllerOutputsMenu";
      // bOpenOutputs
      bOpenOutputs.Caption = "Open";
      bOpenOutputs.Id = 6;
      bOpenOutputs.ImageOptions.ImageIndex = 2;
      bOpenOutputs.Name = "bOpenOutputs";
      bOpenOutputs.ItemClick += BOpenAccessControllerOutputsItemClick;
      // bAddOutput
      bAddOutput.Caption = "Add new Output";
      bAddOutput.Id = 2;
      bAddOutput.ImageOptions.ImageIndex = 3;
      bAddOutput.Name = "bAddOutput";
      bAddOutput.ItemClick += BAddOutputItemClick;
      // inputMenu
      inputMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenInput),
        new LinkPersistInfo(bEditInput, true),
        new LinkPersistInfo(bDeleteInput)
      });
      inputMenu.Manager = barManager;
      inputMenu.MenuCaption = "Input Menu";
      inputMenu.Name = "inputMenu";
      // bOpenInput
      bOpenInput.Caption = "Open";
      bOpenInput.Id = 2;
      bOpenInput.ImageOptions.ImageIndex = 2;
      bOpenInput.Name = "bOpenInput";
      bOpenInput.ItemClick += BOpenInputItemClick;
      // bEditInput
      bEditInput.Caption = "Edit";
      bEditInput.Id = 3;
      bEditInput.ImageOptions.ImageIndex = 0;
      bEditInput.Name = "bEditInput";
      bEditInput.ItemClick += BEditInputItemClick;
      // bDeleteInput
      bDeleteInput.Caption = "Delete";
      bDeleteInput.Id = 2;
      bDeleteInput.ImageOptions.ImageIndex = 1;
      bDeleteInput.Name = "bDeleteInput";
      bDeleteInput.ItemClick += BDeleteInputItemClick;
      // outputMenu
      outputMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenOutput),
        new LinkPersistInfo(bEditOutput, true),
        new LinkPersistInfo(bDeleteOutput)
      });
      outputMenu.Manager = barManager;
      outputMenu.MenuCaption = "Output Menu";
      outputMenu.Name = "outputMenu";
      // bOpenOutput
      bOpenOutput.Caption = "Open";
      bOpenOutput.Id = 4;
      bOpenOutput.ImageOptions.ImageIndex = 2;
      bOpenOutput.Name = "bOpenOutput";
      bOpenOutput.ItemClick += BOpenOutputItemClick;
      // bEditOutput
      bEditOutput.Caption = "Edit";
      bEditOutput.Id = 5;
      bEditOutput.ImageOptions.ImageIndex = 0;
      bEditOutput.Name = "bEditOutput";
      bEditOutput.ItemClick += BEditOutputItemClick;
      // bDeleteOutput
      bDeleteOutput.Caption = "Delete";
      bDeleteOutput.Id = 3;
      bDeleteOutput.ImageOptions.ImageIndex = 1;
      bDeleteOutput.Name = "bDeleteOutput";
      bDeleteOutput.ItemClick += BDeleteOutputItemClick;
      // credentialFactorMenu
      credentialFactorMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bEditCredentialAuthenticationFactor),
        new LinkPersistInfo(bDeleteCredentialAuthenticationFactor)
      });
      credentialFactorMenu.Manager = barManager;
      credentialFactorMenu.MenuCaption = "CredentialFactor Menu";
      credentialFactorMenu.Name = "credentialFactorMenu";
      // bEditCredentialAuthenticationFactor
      bEditCredentialAuthenticationFactor.Caption = "Edit";
      bEditCredentialAuthenticationFactor.Id = 2;
      bEditCredentialAuthenticationFactor.ImageOptions.ImageIndex = 0;
      bEditCredentialAuthenticationFactor.Name = "bEditCredentialAuthenticationFactor";
      bEditCredentialAuthenticationFactor.ItemClick += BEditCredentialAuthenticationFactorItemClick;
      // bDeleteCredentialAuthenticationFactor
      bDeleteCredentialAuthenticationFactor.Caption = "Delete";
      bDeleteCredentialAuthenticationFactor.Id = 3;
      bDeleteCredentialAuthenticationFactor.ImageOptions.ImageIndex = 1;
      bDeleteCredentialAuthenticationFactor.Name = "bDeleteCredentialAuthenticationFactor";
      bDeleteCredentialAuthenticationFactor.ItemClick += BDeleteCredentialAuthenticationFactorItemClick;
      // deviceMenu
      deviceMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenDevice),
        new LinkPersistInfo(bDeleteDevice, true),
        new LinkPersistInfo(btnReplaceDevice)
      });
      deviceMenu.Manager = barManager;
      deviceMenu.MenuCaption = "Device Menu";
      deviceMenu.Name = "deviceMenu";
      // bOpenDevice
      bOpenDevice.Caption = "Open";
      bOpenDevice.Id = 2;
      bOpenDevice.ImageOptions.ImageIndex = 2;
      bOpenDevice.Name = "bOpenDevice";
      bOpenDevice.ItemClick += BOpenDeviceItemClick;
      // bDeleteDevice
      bDeleteDevice.Caption = "Delete";
      bDeleteDevice.Id = 3;
      bDeleteDevice.ImageOptions.ImageIndex = 1;
      bDeleteDevice.Name = "bDeleteDevice";
      bDeleteDevice.ItemClick += BDeleteDeviceItemClick;
      // btnReplaceDevice
      btnReplaceDevice.Caption = "Replace";
      btnReplaceDevice.Id = 102;
      btnReplaceDevice.Name = "btnReplaceDevice";
      btnReplaceDevice.ItemClick += BtnReplaceDeviceItemClick;
      // deviceObjectMenu
      deviceObjectMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bEditDeviceObject, true),
        new LinkPersistInfo(bDeleteDeviceObject)
      });
      deviceObjectMenu.Manager = barManager;
      deviceObjectMenu.MenuCaption = "ValnerioDeviceObject Menu";
      deviceObjectMenu.Name = "deviceObjectMenu";
      // bEditDeviceObject
      bEditDeviceObject.Caption = "Edit";
      bEditDeviceObject.Id = 2;
      bEditDeviceObject.ImageOptions.ImageIndex = 0;
      bEditDeviceObject.Name = "bEditDeviceObject";
      bEditDeviceObject.ItemClick += BEditDeviceObjectItemClick;
      // bDeleteDeviceObject
      bDeleteDeviceObject.Caption = "Delete";
      bDeleteDeviceObject.Id = 5;
      bDeleteDeviceObject.ImageOptions.ImageIndex = 1;
      bDeleteDeviceObject.Name = "bDeleteDeviceObject";
      bDeleteDeviceObject.ItemClick += BDeleteDeviceObjectItemClick;
      // accessControllerDevicesMenu
      accessControllerDevicesMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenDevices)
      });
      accessControllerDevicesMenu.Manager = barManager;
      accessControllerDevicesMenu.MenuCaption = "Devices Menu";
      accessControllerDevicesMenu.Name = "accessControllerDevicesMenu";
      // bOpenDevices
      bOpenDevices.Caption = "Open";
      bOpenDevices.Id = 2;
      bOpenDevices.ImageOptions.ImageIndex = 2;
      bOpenDevices.Name = "bOpenDevices";
      bOpenDevices.ItemClick += BOpenDevicesItemClick;
      // organizationMenu
      organizationMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenOrganization),
        new LinkPersistInfo(bEditOrganization, true),
        new LinkPersistInfo(bDeleteOrganization)
      });
      organizationMenu.Manager = barManager;
      organizationMenu.Name = "organizationMenu";
      // bOpenOrganization
      bOpenOrganization.Id = 2;
      bOpenOrganization.ImageOptions.ImageIndex = 2;
      bOpenOrganization.Name = "bOpenOrganization";
      // bEditOrganization
      bEditOrganization.Id = 3;
      bEditOrganization.ImageOptions.ImageIndex = 0;
      bEditOrganization.Name = "bEditOrganization";
      // bDeleteOrganization
      bDeleteOrganization.Id = 4;
      bDeleteOrganization.ImageOptions.ImageIndex = 1;
      bDeleteOrganization.Name = "bDeleteOrganization";
      // accessUserPersonRootMenu
      accessUserPersonRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenRootAccessUserPersons),
        new LinkPersistInfo(bAddRootAccessUserPerson, true)
      });
      accessUserPersonRootMenu.Manager = barManager;
      accessUserPersonRootMenu.Name = "accessUserPersonRootMenu";
      // bOpenRootAccessUserPersons
      bOpenRootAccessUserPersons.Caption = "Open";
      bOpenRootAccessUserPersons.Id = 2;
      bOpenRootAccessUserPersons.ImageOptions.ImageIndex = 2;
      bOpenRootAccessUserPersons.Name = "bOpenRootAccessUserPersons";
      bOpenRootAccessUserPersons.ItemClick += BOpenRootAccessUserPersonsItemClick;
      // bAddRootAccessUserPerson
      bAddRootAccessUserPerson.Caption = "Add";
      bAddRootAccessUserPerson.Id = 3;
      bAddRootAccessUserPerson.ImageOptions.ImageIndex = 3;
      bAddRootAccessUserPerson.Name = "bAddRootAccessUserPerson";
      bAddRootAccessUserPerson.ItemClick += BAddRootAccessUserPersonItemClick;
      // alarmZoneMenu
      alarmZoneMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAlarmZone),
        new LinkPersistInfo(bEditAlarmZone, true),
        new LinkPersistInfo(bDeleteAlarmZone),
        new LinkPersistInfo(BarLinkUserDefines.PaintStyle, bAlarmZoneAddAlarmZone, "", true, true, true, 0, null, BarItemPaintStyle.Standard),
        new LinkPersistInfo(btnAlarmZoneRemoteCommand, true)
      });
      alarmZoneMenu.Manager = barManager;
      alarmZoneMenu.MenuCaption = "Alarm Zone Menu";
      alarmZoneMenu.Name = "alarmZoneMenu";
      // bOpenAlarmZone
      bOpenAlarmZone.Caption = "Open";
      bOpenAlarmZone.Id = 2;
      bOpenAlarmZone.ImageOptions.ImageIndex = 2;
      bOpenAlarmZone.Name = "bOpenAlarmZone";
      bOpenAlarmZone.ItemClick += BOpenAlarmZoneItemClick;
      // bEditAlarmZone
      bEditAlarmZone.Caption = "Edit";
      bEditAlarmZone.Id = 3;
      bEditAlarmZone.ImageOptions.ImageIndex = 0;
      bEditAlarmZone.Name = "bEditAlarmZone";
      bEditAlarmZone.ItemClick += BEditAlarmZoneItemClick;
      // bDeleteAlarmZone
      bDeleteAlarmZone.Caption = "Delete";
      bDeleteAlarmZone.Id = 4;
      bDeleteAlarmZone.ImageOptions.ImageIndex = 1;
      bDeleteAlarmZone.Name = "bDeleteAlarmZone";
      bDeleteAlarmZone.ItemClick += BDeleteAlarmZoneItemClick;
      // bAlarmZoneAddAlarmZone
      bAlarmZoneAddAlarmZone.Caption = "Add new AlarmZone";
      bAlarmZoneAddAlarmZone.Id = 130;
      bAlarmZoneAddAlarmZone.ImageOptions.ImageIndex = 3;
      bAlarmZoneAddAlarmZone.Name = "bAlarmZoneAddAlarmZone";
      bAlarmZoneAddAlarmZone.ItemClick += BAlarmZoneAddAlarmZoneItemClick;
      // btnAlarmZoneRemoteCommand
      btnAlarmZoneRemoteCommand.Caption = "Execute Remote Command";
      btnAlarmZoneRemoteCommand.Id = 131;
      btnAlarmZoneRemoteCommand.ImageOptions.Image = Resources.remote_command_color_16x16;
      btnAlarmZoneRemoteCommand.Name = "btnAlarmZoneRemoteCommand";
      btnAlarmZoneRemoteCommand.ItemClick += BtnAlarmZoneRemoteCommandItemClick;
      // alarmZoneRootMenu
      alarmZoneRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bRootOpenAlarmZone),
        new LinkPersistInfo(bRootAddNewAlarmZone, true)
      });
      alarmZoneRootMenu.Manager = barManager;
      alarmZoneRootMenu.MenuCaption = "Alarm Zone Menu";
      alarmZoneRootMenu.Name = "alarmZoneRootMenu";
      // bRootOpenAlarmZone
      bRootOpenAlarmZone.Caption = "Open";
      bRootOpenAlarmZone.Id = 2;
      bRootOpenAlarmZone.ImageOptions.ImageIndex = 2;
      bRootOpenAlarmZone.Name = "bRootOpenAlarmZone";
      bRootOpenAlarmZone.ItemClick += BRootOpenAlarmZoneItemClick;
      // bRootAddNewAlarmZone
      bRootAddNewAlarmZone.Caption = "Add new AlarmZone";
      bRootAddNewAlarmZone.Id = 3;
      bRootAddNewAlarmZone.ImageOptions.ImageIndex = 3;
      bRootAddNewAlarmZone.Name = "bRootAddNewAlarmZone";
      bRootAddNewAlarmZone.ItemClick += BRootAddNewAlarmZoneItemClick;
      // fingerprintDeviceRootMenu
      fingerprintDeviceRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bRootOpenFingerprintDevice),
        new LinkPersistInfo(bRootAddFingerprintDevice, true),
        new LinkPersistInfo(btnSendConfigurationToFingerprintDevices, true)
      });
      fingerprintDeviceRootMenu.Manager = barManager;
      fingerprintDeviceRootMenu.Name = "fingerprintDeviceRootMenu";
      // bRootOpenFingerprintDevice
      bRootOpenFingerprintDevice.Caption = "Open";
      bRootOpenFingerprintDevice.Id = 5;
      bRootOpenFingerprintDevice.ImageOptions.ImageIndex = 2;
      bRootOpenFingerprintDevice.Name = "bRootOpenFingerprintDevice";
      bRootOpenFingerprintDevice.ItemClick += BRootOpenFingerprintItemClick;
      // bRootAddFingerprintDevice
      bRootAddFingerprintDevice.Caption = "Add";
      bRootAddFingerprintDevice.Id = 6;
      bRootAddFingerprintDevice.ImageOptions.ImageIndex = 3;
      bRootAddFingerprintDevice.Name = "bRootAddFingerprintDevice";
      bRootAddFingerprintDevice.ItemClick += BRootAddFingerprintItemClick;
      // btnSendConfigurationToFingerprintDevices
      btnSendConfigurationToFingerprintDevices.Caption = "Send Configuration";
      btnSendConfigurationToFingerprintDevices.Id = 138;
      btnSendConfigurationToFingerprintDevices.ImageOptions.Image = Resources.controller_send_configuration_16x16;
      btnSendConfigurationToFingerprintDevices.Name = "btnSendConfigurationToFingerprintDevices";
      btnSendConfigurationToFingerprintDevices.ItemClick += BtnSendConfigurationToFingerprintDevicesItemClick;
      // fingerprintDeviceMenu
      fingerprintDeviceMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenFingerprintDevice),
        new LinkPersistInfo(bEditFingerprintDevice, true),
        new LinkPersistInfo(bDeleteFingerprintDevice),
        new LinkPersistInfo(btnSynchronizeFingerprintDevice, true),
        new LinkPersistInfo(btnConfigureFingerprintDevice, true)
      });
      fingerprintDeviceMenu.Manager = barManager;
      fingerprintDeviceMenu.Name = "fingerprintDeviceMenu";
      // bOpenFingerprintDevice
      bOpenFingerprintDevice.Caption = "Open";
      bOpenFingerprintDevice.Id = 7;
      bOpenFingerprintDevice.ImageOptions.ImageIndex = 2;
      bOpenFingerprintDevice.Name = "bOpenFingerprintDevice";
      bOpenFingerprintDevice.ItemClick += BOpenFingerprintDeviceItemClick;
      // bEditFingerprintDevice
      bEditFingerprintDevice.Caption = "Edit";
      bEditFingerprintDevice.Id = 8;
      bEditFingerprintDevice.ImageOptions.ImageIndex = 0;
      bEditFingerprintDevice.Name = "bEditFingerprintDevice";
      bEditFingerprintDevice.ItemClick += BEditFingerprintDeviceItemClick;
      // bDeleteFingerprintDevice
      bDeleteFingerprintDevice.Caption = "Delete";
      bDeleteFingerprintDevice.Id = 9;
      bDeleteFingerprintDevice.ImageOptions.ImageIndex = 1;
      bDeleteFingerprintDevice.Name = "bDeleteFingerprintDevice";
      bDeleteFingerprintDevice.ItemClick += BDeleteFingerprintDeviceItemClick;
      // btnSynchronizeFingerprintDevice
      btnSynchronizeFingerprintDevice.Caption = "Configuration dump";
      btnSynchronizeFingerprintDevice.Id = 10;
      btnSynchronizeFingerprintDevice.Name = "btnSynchronizeFingerprintDevice";
      btnSynchronizeFingerprintDevice.ItemClick += BtnSynchronizeFingerprintDeviceItemClick;
      // btnConfigureFingerprintDevice
      btnConfigureFingerprintDevice.Caption = "Configure device";
      btnConfigureFingerprintDevice.Id = 2;
      btnConfigureFingerprintDevice.Name = "btnConfigureFingerprintDevice";
      btnConfigureFingerprintDevice.ItemClick += BtnConfigureFingerprintDevice_ItemClick;
      // accessUserVisitorMenu
      accessUserVisitorMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
      {
        new LinkPersistInfo(bOpenAccessUserVisitor),
        new LinkPersistInfo(bEditAccessUserVisitor, true),
        new LinkPersistInfo(bDeleteAccessUserVisitor),
        new LinkPersistInfo(bAssignAssetToAccessUserVisitor, true)
      });
      accessUserVisitorMenu.Manager = barManager;
      accessUserVisitorMenu.MenuCaption = "Access User Visitor Menu";
      accessUserVisitorMenu.Name = "accessUserVisitorMenu";
      // bOpenAccessUserVisitor
      bOpenAccessUserVisitor.Caption = "Open";
      bOpenAccessUserVisitor.Id = 11;
      bOpenAccessUserVisitor.ImageOptions.ImageIndex = 2;
      bOpenAccessUserVisitor.Name = "bOpenAccessUserVisitor";
      bOpenAccessUserVisitor.ItemClick += BOpenAccessUserVisitorItemClick;
      // bEditAccessUserVisitor
      bEditAccessUserVisitor.Caption = "Edit";
      bEditAccessUserVisitor.Id = 12;
      bEditAccessUserVisitor.ImageOptions.ImageIndex = 0;
      bEditAccessUserVisitor.Name = "bEditAccessUserVisitor";
      bEditAccessUserVisitor.ItemClick += BEditAccessUserVisitorItemClick;
      // bDeleteAccessUserVisitor
      bDeleteAccessUserVisitor.Caption = "Delete";
      bDeleteAccessUserVisitor.Id = 13;
      bDeleteAccessUserVisitor.ImageOptions.ImageIndex = 1;
      bDeleteAccessUserVisitor.Name = "bDeleteAccessUserVisitor";
      bDeleteAccessUserVisitor.ItemClick += BDeleteAccessUserVisitorItemClick;
      // bAssignAssetToAccessUserVisitor
      bAssignAssetToAccessUserVisitor.Caption = "Assign Asset";
    }
  }
}
