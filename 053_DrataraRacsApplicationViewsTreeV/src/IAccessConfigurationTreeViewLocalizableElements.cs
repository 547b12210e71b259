/*
 * Declares write-only caption strings for the access configuration tree's popup menu items, so
 * text can be pushed into the view one way without being read back. Every member is a string with
 * only a setter. An implementer applies or keeps each value as it sees fit.
 */
using Dratara.Application.Views.TreeView.Core;

namespace Dratara.Racs.Application.Views.TreeView;

/// <summary>
/// IAccessConfigurationTreeView inherits this interface, so every access configuration tree view
/// must accept all of these captions.
/// </summary>
public interface IAccessConfigurationTreeViewLocalizableElements
{
	/// <summary>
	/// Captions for the open, edit, delete and commands items. Every setter below follows the same
	/// shape: one string per menu item.
	/// </summary>
	string PopupMenuItemOpenText { set; }
	string PopupMenuItemEditText { set; }
	string PopupMenuItemDeleteText { set; }
	string PopupMenuItemCommandsText { set; }


	/// <summary>
	/// Captions for the Add… items, from virtual controller servers through power supplies. The
	/// show-occupancy and show-battery-voltage captions sit among them.
	/// </summary>
	string PopupMenuItemAddVirtualControllerServerText { set; }
	string PopupMenuItemAddVirtualControllerText { set; }
	string PopupMenuItemAddAccessCredentialText { set; }
	string PopupMenuItemAddAccessDoorText{ set; }
	string PopupMenuItemAddAccessPointText { set; }
	string PopupMenuItemAddAuthenticationFactorTypeText { set; }
	string PopupMenuItemAddAuthenticationPolicyText { set; }
	string PopupMenuItemAddAccessRightsText {set;}
	string PopupMenuItemAddAccessRightsGroupText { set; }
	string PopupMenuItemAssignAccessRightsGroupToCredentialText { set; }
	string PopupMenuItemAddAccessRightsBaseOnText { set; }
	string PopupMenuItemAddAccessZoneText { set; }
	string PopupMenuItemShowAccessZoneOccupancyText { set; }
	string PopupMenuItemAddPerimeterZoneText { set; }
	string PopupMenuItemAddPowerSupplyText { set; }
	string PopupMenuItemShowCurrentBatteryVoltagePowerSupplyText { set; }

	/// <summary>
	/// A second run of Add… captions, for alarm zones, assets, calendars, groups, inputs, outputs,
	/// persons, schedules and similar objects.
	/// </summary>
	string PopupMenuItemAddAlarmZoneText { set; }
	string PopupMenuItemAddAssetText { set; }
	string PopupMenuItemAddAuthenticationFactorText { set; }
	string PopupMenuItemAddCalendarText { set; }
	string PopupMenuItemAddCalendarBaseOnText { set; }
	string PopupMenuItemAddCredentialReadersText { set; }
	string PopupMenuItemAddGroupText { set; }
	string PopupMenuItemAddInputText { set; }
	string PopupMenuItemAddDisplayText { set; }
	string PopupMenuItemAddFunctionKeyText { set; }
	string PopupMenuItemAddControlCommandText { set; }
	string PopupMenuItemAddNetworkText { set; }
	string PopupMenuItemAddCommunicationServerText { set; }
	string PopupMenuItemAddOutputText { set; }
	string PopupMenuItemAddPersonText { set; }
	string PopupMenuItemAddVisitorText { set; }
	string PopupMenuItemAddScheduleText { set; }
	string PopupMenuItemAddScheduleBaseOnText { set; }
	/// <summary>
	/// Captions for Assign… items and for enrolling devices.
	/// </summary>
	string PopupMenuItemAssignAssetText { set; }
	string PopupMenuItemAssignCredentialText { set; }
	string PopupMenuItemAssignExitPointText { set; }
	string PopupMenuItemAssignInternalPointText { set; }
	string PopupMenuItemAssignEntryPointText { set; }
	string PopupMenuItemEnrollDevicesText { set; }
	
	/// <summary>
	/// Controller-related captions. The members without a Text suffix, spelled as they stand, are
	/// still plain string setters like the rest.
	/// </summary>
	string PopupMenuItemAddAccessControllerText { set; }
	string PopupMenuItemDiscoveryControllerText { set; }
	string PopupMenuItemAlarmSystemTerminalInitialize{ set; }
	string PopupMeuItemVirtualControllerDeviceInitialize { set; }
	string PopupMenuItemKoneAccessControllerInitializeText { set; }


	/// <summary>
	/// Caption for removing an assignment.
	/// </summary>
	string PopupMenuItemRemoveAssignText { set; }

	/// <summary>
	/// Caption for sending a configuration dump. A separate setter below covers the
	/// fingerprint-device dump.
	/// </summary>
	string PopupMenuItemSendConfigurationDumpText { set; }


	string PopupMenuItemUpdateFirmwareText { set; }

	string PopupMenuItemExportWaitingEventsText { set; }

	string PopupMenuItemSendConfigurationDumpToFingerprintDeviceText { set; }
	string PopupMenuItemShowAccessPreviewText { set; }
	/// <summary>
	/// Credential APB reset caption, named as it stands.
	/// </summary>
	string PopupMenuItemResetCredentialAPBText { set; }
	string PopupMenuItemAccessCredentialAssignAccesUserText { set; }
	string PopupMenuItemShowAuthorisedPersonsText { set; }
	string PopupMenuItemShowCredentialsWithAccessForDoor { set; }
	
	string PopupMenuItemSchedulesPreviewText { set; }

	string PopupMenuItemSetClockText { set; }

	string PopupMenuItemRestartText { set; }

	string PopupMenuItemRestartWithDynamicDataClearText { set; }


	string PopupMenuItemAddFingerprintDeviceText { set; }

	string PopupMenuItemEditWeeklyScheduleText { set; }


	/// <summary>
	/// Named as it stands; it takes the caption like every other Add… setter.
	/// </summary>
	string PopupMenuItemAddExcelptionScheduleText { set; }


	string PopupMenuItemAddAccessRuleText { set; }


	string PopupMenuItemAssignArmingPoint { set; }


	string PopupMenuItemEditCalendarDateListText { set; }
	string PopupMenuItemAssignAccessDoorText { set; }
	string PopupMenuItemAssignInputText { set; }
	string PopupMenuItemAssignFunctionKeyText { set; }
	string PopupMenuItemAssignControlCommandText { set; }
	string PopupMenuItemAssignOutputText { set; }

	string PopupMenuItemAssignTerminalText { set; }

    string PopupMenuItemReplaceDeviceText { set; }

    string PopupMenuItemAddDoorGroupText { set; }

	string PopupMenuItemAddAutomationPointText { set; }
	string PopupMenuItemAddAutomationPointGroupText { set; }




	/// <summary>
	/// Captions for removing rights from a group and for assigning access rights to groups,
	/// credentials and persons.
	/// </summary>
	string PopupMenuItemRemoveRightsFromGroupText { set; }

	string PopupMenuItemAssignAccessRightsToGroupText { set; }

	string PopupMenuItemSetCommunicationKeyText { set; }

	string PopupMenuItemSetLicenseFileText { set; }

	string PopupMenuItemExecuteRemoteCommandText { set; }

	string PopupMenuItemAssignAccessRightsToCredentialsText { set; }

	string PopupMenuItemAssignAccessRightsToPersonsText { set; }

	/// <summary>
	/// Three related composite command captions: the command itself, its remote-command entry and
	/// its control-command entry.
	/// </summary>
	string PopupMenuItemAddCompositeCommandText { set; }
	string PopupMenuItemAddCompositeCommandRemoteCommandText { set; }
	string PopupMenuItemAddCompositeCommandControlCommandText { set; }

	string PopupMenuItemCommandCompositionExecuteText { set; }

	/// <summary>
	/// Captions for the entry, controller and person-online creators, and for person-online edit
	/// and delete.
	/// </summary>
	string PopupMenuItemShowEntryCreatorText { set; }

    string PopupMenuItemShowControllerCreatorText { set; }

	string PopupMenuItemShowPersonOnlineCreatorText { set; }

	string PopupMenuItemShowPersonOnlineEditText { set; }

	string PopupMenuItemShowPersonOnlineDeleteText { set; }

	string PopupMenuItemAddPosTerminalText { set; }

	string PopupMenuItemAddFeederText { set; }

	string PopupMenuItemAddDeviceText { set; }

	/// <summary>
	/// Captions for adding the various virtual terminals, port profiles, groups and templates,
	/// named as they stand.
	/// </summary>
	string PopupMenuItemAddHireVirtualTerminalText { set; }
	string PopupMenuItemAddPortVirtualTerminalText { set; }
	string PopupMenuItemAddPortProfileText { set; }
	string PopupMenuItemAddPortMasterGroupText { set; }
	string PopupMenuItemAddPortTemplateText { set; }
	string PopupMenuItemAddIntegraVirtualTerminalText { set; }
	string PopupMenuItemAddGalaxyVirtualTerminalText { set; }
	string PopupMenuItemAddOtisVirtualTerminalText { set; }
    string PopupMenuItemAddKeyDepositorTerminalText { set; }
	string PopupMenuItemControllerDiscoveryText { set; }

	/// <summary>
	/// The set and read setters for credential usage limits are separate, so each menu item gets
	/// its own text.
	/// </summary>
	string PopupMenuItemSetCredentialUsageLimitsText { set; }
	
	string PopupMenuItemReadCredentialUsageLimitsText { set; }

	string PopupMenuItemExecuteDoorAllowedUsersCommandText { set; }

	string PopupMenuItemAddCredentialDataInputText { set; }

	string PopupMenuItemConfigureZonesText { set; }

	string PopupMenuItemShowInputsStateText { set; }

	string PopupMenuItemShowDeviceStatusText { set; }

	string PopupMenuItemSetOutputPatternText { set; }

	string PopupMenuItemRefreshOutputStateText { set; }

	string PopupMenuItemMoveAccessControllerText { set; }

	string PopupMenuItemFindUserText { set; }

	string PopupMenuButtonPrintCardText { set; }

	string PopupMenuItemAddDirectoryServiceTerminalText { set; }

	string PopupMenuItemAddAssetReturnControlZoneText { set; }

	string PopupMenuItemAssignAccessPointText { set; }

	string PopupMenuItemAssignAccessUserPersonText { set; }

	string PopupMenuItemAddGlobalAccessZoneText { set; }

	string PopupMenuItemAccessControllerHardwareResourcesText { set; }

	string PopupMenuItemFingerprintDeviceConfigurationText { set; }

	string PopupMenuItemAddVisitZoneText { set; }
	string PopupMenuItemVisitAssignStartPointText { set; }
	string PopupMenuItemVisitAssignEndPointText { set; }

	string PopupMenuItemInitializePortVirtualControllerText { set; }

	/// <summary>
	/// Captions for the Kone group controller items, floors, lifts and the elevator factor type
	/// mapping.
	/// </summary>
	string PopupMenuItemAddKoneGroupControllerGroupText { set; }
	string PopupMenuItemAddKoneGroupControllerDopText { set; }
	string PopupMenuItemAddKoneGroupControllerCallTypeText { set; }
	string PopupMenuItemAddKoneTurnstileDisplayText { set; }

	string PopupMenuItemAddFloorText { set; }
	string PopupMenuItemAddLiftText { set; }

	string PopupMenuItemAddElevatorFactorTypeMapping { set; }

	/// <summary>
	/// Fps terminal captions without a Text suffix. They are still plain string setters.
	/// </summary>
	string PopupMenuItemAddFpsIxdalinTerminal { set; }
	string PopupMenuItemAddFpsSiemensTerminal { set; }
	string PopupMenuItemAddFpsEsserTerminal { set; }
	string PopupMenuItemAddFpsSchrackTerminal { set; }
	string PopupMenuItemAddFpsPolon6000Terminal { set; }
	string PopupMenuItemAddFpsPolon4000Terminal { set; }
	string PopupMenuItemFireProtectionSystemTerminalInitialize { set; }

}
