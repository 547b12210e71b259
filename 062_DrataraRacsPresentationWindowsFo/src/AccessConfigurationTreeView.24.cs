/*
 * Pushes caller-supplied caption text into the context-menu bar items of the access configuration
 * tree view, which derives from the core TreeView and implements IAccessConfigurationTreeView.
 * Each property here is write-only: its setter copies the one string it receives into the Caption
 * of one or more DevExpress bar items, so one string labels the same action on the menus of many
 * node kinds. Nothing is stored besides the captions themselves, and text flows only from the
 * caller into the menus. The setters do not depend on one another and may be called in any order;
 * calling one again replaces the text it set before.
 */
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.EventViewer;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Application.Views.TreeView.Core.Objects.Manageable;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core.Components;
using Dratara.Racs.Application.Presenters.StandardView.Common;

using Dratara.Domain.Core;
using System.Windows.Forms;
using Dratara.Application.Services.Images;
using Dratara.Racs.Presentation.WindowsForms.Common.Import;
using DevExpress.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView,
                                                       IAccessConfigurationTreeView
	{
        #region Public Properties

        #region PopupMenuItemAddInputText

        /// <summary>
        /// Labels the add-input action on nine menu items: the per-node items for access points,
        /// doors, access zones, alarm zones, power supplies, main boards, automation points and
        /// virtual terminals, plus the general bAddInput item.
        /// </summary>
        public string PopupMenuItemAddInputText
        {
            set
            {
                // A chained assignment evaluates from the right. bAddInput gets value first, and
                // each earlier Caption receives the result of the assignment to its right. In C#
                // that result is the assigned value itself, not a re-read of Caption, so all nine
                // items get the same string even if a Caption setter changed what it stored.
                btnAccessPointInputAdd.Caption =
                btnAccessDoorInputAdd.Caption =
                btnAccessZoneInputAdd.Caption =
                btnAlarmZoneInputAdd.Caption =
                _btnPowerSupplyInputAdd.Caption =
                _btnMainBoardInputAdd.Caption =
                _btnAutomationPointInputAdd.Caption =
                btnVirtualTerminalInputAdd.Caption =
                bAddInput.Caption =
                value;
            }
        }

        #endregion

        #region PopupMenuItemAddDisplayText

        /// <summary>
        /// Only the single display item is labelled; no per-node item shares this text.
        /// </summary>
        public string PopupMenuItemAddDisplayText
        {
            set
            {
                btnAddDisplay.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddFunctionKeyText

        /// <summary>
        /// One string captions nine items: the access-controller function-key item and the per-node
        /// items for doors, points, zones, power supplies, main boards, alarm zones, automation
        /// points and virtual terminals. Items named ...Assign and ...Add alike get this add text,
        /// so giving one menu different wording means taking its item out of the chain.
        /// </summary>
        public string PopupMenuItemAddFunctionKeyText
        {
            set
            {
                bAddNewAccessControllerFunctionKeys.Caption =
                btnAccessDoorFunctionKeyAssign.Caption =
                btnAccessPointFunctionKeyAssign.Caption =
                btnAccessZoneFunctionKeyAssign.Caption =
                _btnPowerSupplyFunctionKeyAssign.Caption =
                _btnMainBoardFunctionKeyAssign.Caption =
                btnAlarmZoneFunctionKeyAssign.Caption =
                _btnAutomationPointFunctionKeyAssign.Caption =
                btnVirtualTerminalFunctionKeyAdd.Caption =
                value;
            }
        }

        #endregion

        #region PopupMenuItemAddControlCommandText

        /// <summary>
        /// Eight items share the add-control-command text: seven per node kind plus the root item
        /// _btnRootAddNewControlCommand. Unlike the input, output and function-key chains, no
        /// virtual-terminal item is in this one.
        /// </summary>
        public string PopupMenuItemAddControlCommandText
        {
            set
            {
                _btnAccessPointControlCommandAdd.Caption =
                _btnAccessDoorControlCommandAdd.Caption =
                _btnAccessZoneControlCommandAdd.Caption =
                _btnPowerSupplyControlCommandAdd.Caption =
                _btnMainBoardControlCommandAdd.Caption =
                _btnAlarmZoneControlCommandAdd.Caption =
                _btnAutomationPointControlCommandAdd.Caption =
                _btnRootAddNewControlCommand.Caption =
                value;
            }
        }

        #endregion

        #region PopupMenuItemAddCommunicationServerText

        /// <summary>
        /// The communication-server and network add items each have a caption of their own, set by
        /// this setter and the next.
        /// </summary>
        public string PopupMenuItemAddCommunicationServerText
        {
            set
            {
                _btnCommunicationServerAdd.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddNetworkText

        public string PopupMenuItemAddNetworkText
        {
            set
            {
                _btnRootAddNewNetwork.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddOutputText

        /// <summary>
        /// Nine add-output items, mirroring the add-input chain. The growing indentation is only
        /// layout; the expression is still one right-to-left chain ending at value.
        /// </summary>
        public string PopupMenuItemAddOutputText
        {
            set
            {
                btnAccessPointOutputAdd.Caption =
                    btnAccessDoorOutputAdd.Caption =
                        btnAccessZoneOutputAdd.Caption =
                            _btnPowerSupplyOutputAdd.Caption =
                                _btnMainBoardOutputAdd.Caption =
                                    btnAlarmZoneOutputAdd.Caption =
                                        _btnAutomationPointOutputAdd.Caption =
                                            btnVirtualTerminalOutputAdd.Caption =
                                                bAddOutput.Caption =
                                                    value;
            }
        }

        #endregion

        #region PopupMenuItemAddPersonText

        /// <summary>
        /// The root, user-group and person-group add items share one person caption; the visitor
        /// setter below does the same for the three visitor items.
        /// </summary>
        public string PopupMenuItemAddPersonText
        {
            set
            {
                bAccessUserGroupAccessUserPersonAdd.Caption =
                    bAddRootAccessUserPerson.Caption =
                        _btnUserPersonGroupAdd.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddVisitorText

        public string PopupMenuItemAddVisitorText
        {
            set
            {
                bAccessUserGroupAccessUserVisitorAdd.Caption =
                    bAddRootAccessUserVisitor.Caption =
                        _btnUserVisitorGroupAdd.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddScheduleText

        public string PopupMenuItemAddScheduleText
        {
            set
            {
                bRootAddNewSchedule.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAddScheduleBaseOnText

        public string PopupMenuItemAddScheduleBaseOnText
        {
            set
            {
                bRootAddNewScheduleBaseOn.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAssignAssetText

        /// <summary>
        /// Asset assignment is offered from person, visitor and asset-return control zone nodes,
        /// and all three items carry this one caption.
        /// </summary>
        public string PopupMenuItemAssignAssetText
        {
            set
            {
                bAccessUserPersonAccessUserAssetAssign.Caption =
                    bAssignAssetToAccessUserVisitor.Caption =
                        _btnAssetReturnControlZoneAssetAssign.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAssignCredentialText

        /// <summary>
        /// The credential-assign caption is shared by the person, visitor and asset user items.
        /// </summary>
        public string PopupMenuItemAssignCredentialText
        {
            set
            {
                bAssignCredentialToAccessUserPerson.Caption =
                    bAssignCredentialToAccessUserVisitor.Caption =
                        bAssignCredentialToAccessUserAsset.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAssignExitPointText

        /// <summary>
        /// Written as three separate statements rather than a chain, with the same effect: each
        /// Caption gets value. Access zones, perimeter zones and global access zones each get an
        /// exit-point item.
        /// </summary>
        public string PopupMenuItemAssignExitPointText
        {
            set
            {
                bAccessZoneAssignExitPoint.Caption = value;
                btnPerimeterZoneAssignExitPoint.Caption = value;
                _btnGlobalAccessZoneExitAccessPointAssign.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAssignInternalPointText

        /// <summary>
        /// Only access and perimeter zones get an internal-point item, so this setter changes two
        /// captions and has no global-zone counterpart.
        /// </summary>
        public string PopupMenuItemAssignInternalPointText
        {
            set
            {
                bAccessZoneAssignInternalPoint.Caption = value;
                btnPerimeterZoneAssignInternalPoint.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemAssignEntryPointText

        /// <summary>
        /// Covers the same three zone kinds as the exit-point setter, using their entry-point
        /// items.
        /// </summary>
        public string PopupMenuItemAssignEntryPointText
        {
            set
            {
                bAccessZoneAssignEntryPoint.Caption = value;
                btnPerimeterZoneAssignEntryPoint.Caption = value;
                _btnGlobalAccessZoneEntryAccessPointAssign.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemVisitAssignStartPointText

        /// <summary>
        /// Visit zones have separate start and end assign items, set by this setter and the next.
        /// They share a single unassign item, which is captioned by PopupMenuItemRemoveAssignText.
        /// </summary>
        public string PopupMenuItemVisitAssignStartPointText
        {
            set
            {
                _btnVisitZoneStartPointAssign.Caption = value;
            }
        }
        #endregion

        #region PopupMenuItemVisitAssignEndPointText

        public string PopupMenuItemVisitAssignEndPointText
        {
            set
            {
                _btnVisitZoneEndPointAssign.Caption = value;
            }
        }
        #endregion

        #region PopupMenuItemEnrollDevicesText

        /// <summary>
        /// The enroll-devices text goes only to the bEnrollNewDevices item.
        /// </summary>
        public string PopupMenuItemEnrollDevicesText
		{
			set
			{
				bEnrollNewDevices.Caption = value;
			}
		}

		#endregion

        #region PopupMenuItemAddAccessControllerText

        /// <summary>
        /// Captions the add-controller item shown on network nodes.
        /// </summary>
        public string PopupMenuItemAddAccessControllerText
        {
            set
            {
                _btnNetworkAddNewController.Caption = value;
            }
        }
		#endregion

		#region PopupMenuItemDiscoveryControllerText

		/// <summary>
		/// The discovery text labels both the controller initialize item and the virtual-controller
		/// search-and-recognize item, so both menus read the same.
		/// </summary>
		public string PopupMenuItemDiscoveryControllerText
		{
			set
			{
				btnControllerInitialize.Caption =
				_btnKoneVirtualControllerSearchAndRecognize.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemInitializePortVirtualControllerText

		public string PopupMenuItemInitializePortVirtualControllerText
		{
			set
			{
				_btnPortVirtualControllerInitialize.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAlarmSystemTerminalInitialize

		/// <summary>
		/// Both alarm-system terminal initialize items share this caption, one item per terminal
		/// kind.
		/// </summary>
		public string PopupMenuItemAlarmSystemTerminalInitialize
		{
			set
			{
				btnIntegraTerminalInitialize.Caption =
				btnGalaxyTerminalInitialize.Caption = value;
			}
		}

		#endregion

		#region PopupMeuItemVirtualControllerDeviceInitialize

		/// <summary>
		/// Both virtual-controller device initialize items receive this text through one chain.
		/// </summary>
		public string PopupMeuItemVirtualControllerDeviceInitialize
		{
			set
			{
				btnVirtualControllerDeviceInitialize.Caption =
				_btnVirtualControllerRacsDeviceInitialize.Caption = value;
			}
		}

		#endregion


		#region PopupMenuItemKoneAccessControllerInitializeText

		/// <summary>
		/// The initialize text is written to the single item named ...Synchronize; no other item
		/// changes.
		/// </summary>
		public string PopupMenuItemKoneAccessControllerInitializeText
		{
			set
			{
				_btnKoneVirtualControllerSynchronize.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemRemoveAssignText

		/// <summary>
		/// Sixteen remove or unassign items share one caption. They cover alarm and access zone
		/// points, credential access rights, point doors and credential data inputs, and user
		/// credentials for persons, visitors and assets. The chain also reaches perimeter zone
		/// points, the asset-return zone lists, global zone entry and exit points and visit zone
		/// points. Giving any of them distinct wording requires cutting it from this chain.
		/// </summary>
		public string PopupMenuItemRemoveAssignText
        {
            set
            {
                bAlarmZoneAccessPoint_RemoveAssign.Caption =
                bAccessZoneAccessPointRemoveAssign.Caption =
                    bAccessCredentialAccessRightsRemoveAssign.Caption =
                        bAccessPointAccessDoorRemoveAssign.Caption =
                            bAccessPointCredentialDataInputAssign_Remove.Caption =
                                bAccessPointCredentialDataInputs_RemoveAssign.Caption =
                                    bRemoveAssignedCredentialToAccessUserPerson.Caption =
                                        bRemoveAssignedCredentialToAccessUserVisitor.Caption =
                                            bRemoveAssignedCredentialToAccessUserAsset.Caption =
                                                btnPerimeterZoneRemoveAssignedPoint.Caption =
                                                    _btnAssetReturnControlZoneAccessPointUnassign.Caption =
                                                        _btnAssetReturnControlZoneAssetUnassign.Caption =
                                                            _btnAssetReturnControlZoneExcPersonUnassign.Caption =
                                                                _btnGlobalAccessZoneEntryPointUnassign.Caption =
                                                                    _btnGlobalAccessZoneExitPointUnassign.Caption =
                                                                        _btnVisitZonePointUnassign.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemSendConfigurationDumpText

        /// <summary>
        /// Seven configuration-dump items, each set in its own statement: the controller, root
        /// network and network items, the key-depositor root and terminal items, a communication
        /// server and the communication-servers root.
        /// </summary>
        public string PopupMenuItemSendConfigurationDumpText
        {
            set
            {
                _bAccessControllerSendConfigurationDump.Caption = value;
                _btnRootNetworkSendConfigurationDump.Caption = value;
                _btnNetworkSendConfigurationDump.Caption = value;
                _btnKeyDepositorRootTerminalConfigurationDump.Caption = value;
                _btnKeyDepositorTerminalConfigurationDump.Caption = value;
                _btnCommunicationServerConfigurationDump.Caption = value;
                _btnRootCommunicationServersConfigurationDump.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemUpdateFirmwareText

        /// <summary>
        /// Five update-firmware items share the text: the communication server and its root, the
        /// general _bUpdateFirmware item, and the root network and network items. The extra
        /// indentation is only layout.
        /// </summary>
        public string PopupMenuItemUpdateFirmwareText
        {
            set
            {
                _btnCommunicationServerUpdateFirmware.Caption =
                    _btnRootCommunicationServersUpdateFirmware.Caption =
                                _bUpdateFirmware.Caption =
                                    _btnRootNetworkUpdateFirmware.Caption =
                                        _btnNetworkUpdateFirmware.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemExportWaitingEventsText

        /// <summary>
        /// The export-waiting-events text goes to the single
        /// _btnZsrkVirtualControllerRegisterEvents item.
        /// </summary>
        public string PopupMenuItemExportWaitingEventsText
        {
            set
            {
                _btnZsrkVirtualControllerRegisterEvents.Caption = value;
            }
        }
        #endregion

        #region PopupMenuItemSendConfigurationDumpToFingerprintDeviceText

        /// <summary>
        /// Sending configuration to fingerprint devices and synchronizing a fingerprint device show
        /// the same caption.
        /// </summary>
        public string PopupMenuItemSendConfigurationDumpToFingerprintDeviceText
		{
			set
			{
				btnSendConfigurationToFingerprintDevices.Caption =
				btnSynchronizeFingerprintDevice.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAccessCredentialAssignAccesUserText

		public string PopupMenuItemAccessCredentialAssignAccesUserText
		{
			set
			{
				_btnAccessCredentialAssignAccesUser.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowAuthorisedPersonsText

		/// <summary>
		/// Only the asset node's show-authorized-persons item takes this text.
		/// </summary>
		public string PopupMenuItemShowAuthorisedPersonsText
		{
			set
			{
				btnAssetShowAuthorizedPersons.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowCredentialsWithAccessForDoors

		/// <summary>
		/// Labels the door item that lists credentials having access to that door.
		/// </summary>
		public string PopupMenuItemShowCredentialsWithAccessForDoor
		{
			set
			{
                _btnShowAccessDoorCredentialsWithAccess.Caption = value;
            }
		}

        #endregion

        #region PopupMenuItemShowAccessPreviewText

        public string PopupMenuItemShowAccessPreviewText
        {
            set
            {
                _btnShowPresentAccessPreview.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemResetCredentialAPBText

        /// <summary>
        /// Reset-APB appears on credential, person and visitor nodes, three items in one chain.
        /// </summary>
        public string PopupMenuItemResetCredentialAPBText
        {
            set
            {
                _btnResetCredentialAPB.Caption =
                    _btnResetCredentialAPBUserPerson.Caption =
                        _btnResetCredentialAPBUserVisitor.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemSetCredentialUsageLimitsText

        /// <summary>
        /// Setting and reading usage limits are captioned by separate setters, so each action can
        /// carry its own wording.
        /// </summary>
        public string PopupMenuItemSetCredentialUsageLimitsText
        {
            set
            {
                _btnSetCredentialUsageLimits.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemReadCredentialUsageLimitsText

        public string PopupMenuItemReadCredentialUsageLimitsText
        {
            set
            {
                _btnReadCredentialUsageLimits.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemExecuteDoorAllowedUserse

        public string PopupMenuItemExecuteDoorAllowedUsersCommandText
        {
            set
            {
                _btnShowAccessDoorAllowedUsers.Caption = value;
            }
        }

		#endregion

		#region PopupMenuItemAddCredentialDataInputText

		/// <summary>
		/// The add credential data input item has its own caption. Its assign counterpart is
		/// captioned by PopupMenuItemAssignTerminalText further down.
		/// </summary>
		public string PopupMenuItemAddCredentialDataInputText
		{
			set
			{
				bAccessPointCredentialDataInput_Add.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemConfigureZonesText

		/// <summary>
		/// Two zone-mapping items, one per alarm-system terminal kind, share this caption.
		/// </summary>
		public string PopupMenuItemConfigureZonesText
		{
			set
			{
				btnAlarmSystemTerminalConfigureZonesMapping.Caption =
				btnGalaxyTerminalConfigureZonesMapping.Caption = value;
			}
		}

        #endregion

        #region PopupMenuItemShowInputsStateText

        /// <summary>
        /// This setter and the three that follow each caption one item: input state, device status,
        /// output pattern and output-state refresh.
        /// </summary>
        public string PopupMenuItemShowInputsStateText
        {
            set
            {
                _btnInputReadState.Caption = value;
            }
        }

		#endregion

        #region PopupMenuItemShowDeviceStatusText

        public string PopupMenuItemShowDeviceStatusText
        {
            set
            {
                _btnShowDeviceStatus.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemSetOutputPatternText

        public string PopupMenuItemSetOutputPatternText
        {
            set
            {
                _btnSetOutputPattern.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemRefreshOutputStateText

        public string PopupMenuItemRefreshOutputStateText
        {
            set
            {
                _btnRefreshOutputState.Caption = value;
            }
        }

        #endregion

        #region PopupMenuItemSchedulesPreviewText

        public string PopupMenuItemSchedulesPreviewText
        {
            set
            {
                bRootSchedulesPreview.Caption = value;
            }
        }

		#endregion

		#region PopupMenuItemSetClockText

		/// <summary>
		/// A one-line chain: btnKeyDepositorTerminalSetClock gets value first, then _bSetClock gets
		/// the same string from that assignment's result.
		/// </summary>
		public string PopupMenuItemSetClockText
		{
			set
			{
				_bSetClock.Caption = btnKeyDepositorTerminalSetClock.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemRestartText

		/// <summary>
		/// Plain restart and restart with dynamic data clear are separate items with separate
		/// captions, so the two commands can be told apart in the menu.
		/// </summary>
		public string PopupMenuItemRestartText
		{
			set
			{
				_bRestartController.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemRestartWithDynamicDataClearText

		public string PopupMenuItemRestartWithDynamicDataClearText
		{
			set
			{
				_bRestartControllerWithDynamicDataClear.Caption = value;
			}
		}

        /// <summary>
        /// This setter and the five after it sit inside the restart-with-clear region without
        /// regions of their own, so folding that region also hides them. Each one captions a single
        /// item.
        /// </summary>
        public string PopupMenuItemAddFingerprintDeviceText
        {
            set
            {
                bRootAddFingerprintDevice.Caption = value;
            }
        }

        public string PopupMenuItemEditWeeklyScheduleText
        {
            set
            {
                bEditWeeklySchedules.Caption = value;
            }
        }
        public string PopupMenuItemAddExcelptionScheduleText
        {
            set
            {
                bAddNewExceptionSchedule.Caption = value;
            }
        }
        public string PopupMenuItemAddAccessRuleText
        {
            set
            {
                bAccessRightsMenuNewRule.Caption = value;
            }
        }
        /// <summary>
        /// The arming-point text goes to bArmingPoints_AssignEntryPoint. That item is separate from
        /// the zone entry-point items captioned by PopupMenuItemAssignEntryPointText.
        /// </summary>
        public string PopupMenuItemAssignArmingPoint
        {
            set
            {
                bArmingPoints_AssignEntryPoint.Caption = value;
            }
        }
        
        public string PopupMenuItemEditCalendarDateListText
        {
            set
            {
                bEditCalendarDateList.Caption = value;
            }
        }

		#endregion

		#region PopupMenuItemAssignAccessDoorText

		public string PopupMenuItemAssignAccessDoorText
		{
			set
			{
				bAccessPointAssignDoor.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAssignInputText

		public string PopupMenuItemAssignInputText
		{
			set
			{
			}
		}

		#endregion

		#region PopupMenuItemAssignFunctionKeyText

		public string PopupMenuItemAssignFunctionKeyText
		{
			set
			{
			}
		}

		#endregion

		#region PopupMenuItemAssignControlCommandText

		public string PopupMenuItemAssignControlCommandText
		{
			set
			{
			}
		}

		#endregion

		#region PopupMenuItemAssignOutputText

		public string PopupMenuItemAssignOutputText
		{
			set
			{
			}
		}

		#endregion

		#region PopupMenuItemAssignTerminalText

		/// <summary>
		/// The assign-terminal text labels bAccessPointCredentialDataInput_Assign, the assign
		/// counterpart of the add item set by PopupMenuItemAddCredentialDataInputText.
		/// </summary>
		public string PopupMenuItemAssignTerminalText
		{
			set
			{
				bAccessPointCredentialDataInput_Assign.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemReplaceDeviceText

		public string PopupMenuItemReplaceDeviceText
		{
			set
			{
				btnReplaceDevice.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddDoorGroupText

		/// <summary>
		/// Door groups can be added both at the root and inside an existing group, and both items
		/// carry this text.
		/// </summary>
		public string PopupMenuItemAddDoorGroupText
		{
			set
			{
				btnRootAddAccessDoorGroup.Caption = 
                btnAccessDoorGroupAddGroup.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddAutomationPointText

		/// <summary>
		/// Like door groups, automation points can be added at the root or within a group. The
		/// one-line chain sets btnAutomationPointGroupAddPoint first and copies the same string to
		/// the root item.
		/// </summary>
		public string PopupMenuItemAddAutomationPointText
		{
			set
			{
				_bRootAddNewAutomationPoint.Caption = btnAutomationPointGroupAddPoint.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddAutomationPointGroupText

		/// <summary>
		/// Follows the same root-or-group pattern for adding automation point groups.
		/// </summary>
		public string PopupMenuItemAddAutomationPointGroupText
		{
			set
			{
				_bRootAddNewAutomationPointGroup.Caption = btnAutomationPointGroupAddGroup.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemRemoveRightsFromGroupText

		/// <summary>
		/// Removing and assigning group access rights are captioned by separate setters, this one
		/// and the next.
		/// </summary>
		public string PopupMenuItemRemoveRightsFromGroupText
		{
			set
			{
				btnRemoveAccessRightsFromGroup.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAssignAccessRightsToGroupText

		public string PopupMenuItemAssignAccessRightsToGroupText
		{
			set
			{
				bAssignAccessRightsToGroup.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemSetCommunicationKeyText

		/// <summary>
		/// The communication key and license file items each have their own setter and caption.
		/// </summary>
		public string PopupMenuItemSetCommunicationKeyText
		{
			set
			{
				_bSetCommunicationKey.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemSetLicenseFileText

		public string PopupMenuItemSetLicenseFileText
		{
			set
			{
				_bSetLicenseFile.Caption = value;
			}
		}

        #endregion

        #region PopupMenuItemExecuteRemoteCommandText

        /// <summary>
        /// Nine remote-command items share this text: main board, power supply, access point, door,
        /// door group, access zone, alarm zone, automation point and control command nodes. Door
        /// groups appear here although no input or output chain includes them.
        /// </summary>
        public string PopupMenuItemExecuteRemoteCommandText 
        {
            set
            {
                btnMainBoardRemoteCommand.Caption =
                btnPowerSupplyRemoteCommand.Caption =
                    btnAccessPointRemoteCommand.Caption =
                        btnAccessDoorRemoteCommand.Caption =
                            btnAccessDoorGroupRemoteCommand.Caption =
                                btnAccessZoneRemoteCommand.Caption =
                                    btnAlarmZoneRemoteCommand.Caption =
                                        btnAutomationPointRemoteCommand.Caption =
                                            btnControlCommandRemoteCommand.Caption =
                                                value;
            }
        }

        #endregion

        #region PopupMenuItemAssignAccessRightsToCredentialsText

        /// <summary>
        /// Credentials and persons get separate assign-access-rights items, captioned by this
        /// setter and the next.
        /// </summary>
        public string PopupMenuItemAssignAccessRightsToCredentialsText
		{
			set
			{
				btnAssignAccessRightsToCredentials.Caption = value;
			}
		}

        #endregion

        #region PopupMenuItemAssignAccessRightsToPersonsText

        public string PopupMenuItemAssignAccessRightsToPersonsText
        {
            set
            {
                btnAssignAccessRightsToPersons.Caption = value;
            }
        }

		#endregion

		#region PopupMenuItemAddCompositeCommandText

		/// <summary>
		/// The composite-command root add item, and in the next setters the add-remote-command,
		/// add-control-command and execute items, each take their own caption.
		/// </summary>
		public string PopupMenuItemAddCompositeCommandText
		{
			set
			{
				btnCompositeCommandRootAdd.Caption = value;
			}
		}

		#endregion

        #region PopupMenuItemAddCompositeCommandRemoteCommandText

        public string PopupMenuItemAddCompositeCommandRemoteCommandText
        {
            set
            {
                btnCompositeCommandAddRemoteCommand.Caption = value;
            }
        }

		#endregion

		#region PopupMenuItemAddCompositeCommandControlCommandText

		public string PopupMenuItemAddCompositeCommandControlCommandText
		{
			set
			{
				btnCompositeCommandAddControlCommand.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemCommandCompositionExecuteText

		public string PopupMenuItemCommandCompositionExecuteText
		{
			set
			{
				btnCompositeCommandExecute.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowEntryCreatorText

		public string PopupMenuItemShowEntryCreatorText
		{
			set
			{
				btnShowEntryCreator.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowControllerCreatorText

		/// <summary>
		/// Two separate statements give the root network item and the network item the same
		/// controller-wizard caption.
		/// </summary>
		public string PopupMenuItemShowControllerCreatorText
		{
			set
			{
				_btnNetworkRootShowControllerCreationWizard.Caption = value;
				_btnNetworkShowControllerCreationWizard.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowPersonOnlineCreatorText

		/// <summary>
		/// The person online-creation wizard is offered from the user node and from the person
		/// group, and both items are set by one chain.
		/// </summary>
		public string PopupMenuItemShowPersonOnlineCreatorText
		{
			set
			{
				btnUserShowPersonOnlineCreationWizard.Caption = _btnShowUserPersonGroupOnlineCreationWizard.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowPersonOnlineEditText

		/// <summary>
		/// Online edit and online delete have separate setters and captions.
		/// </summary>
		public string PopupMenuItemShowPersonOnlineEditText
		{
			set
			{
				btnPersonEditOnline.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemShowPersonOnlineDeleteText

		public string PopupMenuItemShowPersonOnlineDeleteText
		{
			set
			{
				btnPersonDeleteOnline.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddPosTerminalText

		public string PopupMenuItemAddPosTerminalText
		{
			set
			{
				btnPosTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddFeederText

		public string PopupMenuItemAddFeederText
		{
			set
			{
				btnFeederAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddDeviceText

		public string PopupMenuItemAddDeviceText
		{
			set
			{
				btnVirtualControllerAddDevice.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddHireVirtualTerminalText

		/// <summary>
		/// From here down to the key-depositor terminal, each virtual terminal kind that is added
		/// at the root has its own setter and item.
		/// </summary>
		public string PopupMenuItemAddHireVirtualTerminalText
		{
			set
			{
				btnHireTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddPortVirtualTerminalText

		public string PopupMenuItemAddPortVirtualTerminalText
		{
			set
			{
				btnPortTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddPortProfileText

		/// <summary>
		/// Port profiles, templates and master groups are each added from their own root item.
		/// </summary>
		public string PopupMenuItemAddPortProfileText
		{
			set
			{
				btnPortProfileRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddPortTemplateText

		public string PopupMenuItemAddPortTemplateText
		{
			set
			{
				_btnPortTemplateRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddPortMasterGroupText

		public string PopupMenuItemAddPortMasterGroupText
		{
			set
			{
				_btnPortMasterGroupRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddIntegraVirtualTerminalText

		public string PopupMenuItemAddIntegraVirtualTerminalText
		{
			set
			{
				_btnIntegraTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddGalaxyVirtualTerminalText

		public string PopupMenuItemAddGalaxyVirtualTerminalText
		{
			set
			{
				_btnGalaxyTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddOtisVirtualTerminalText

		public string PopupMenuItemAddOtisVirtualTerminalText
		{
			set
			{
				btnOtisTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemAddKeyDepositorTerminalText

		public string PopupMenuItemAddKeyDepositorTerminalText
		{
			set
			{
				_btnKeyDepositorTerminalRootAdd.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemControllerDiscoveryText

		/// <summary>
		/// Captions discovery on a network node. This is separate from
		/// PopupMenuItemDiscoveryControllerText, which captions the initialize and
		/// search-and-recognize items.
		/// </summary>
		public string PopupMenuItemControllerDiscoveryText
		{
			set
			{
				_btnNetworkAccessControllerDiscovery.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemMoveAccessControllerText

		public string PopupMenuItemMoveAccessControllerText
		{
			set
			{
				BtnMoveAccessController.Caption = value;
			}
		}

		#endregion

		#region PopupMenuItemFindUserText

		/// <summary>
		/// Find-user appears on person, visitor and asset nodes, and all three items take this text
		/// through one chain.
		/// </summary>
		public string PopupMenuItemFindUserText
		{
			set
			{
				_btnAccessUserPersonFindUser.Caption = 
                _btnAccessUserVisitorFindUser.Caption =
                _btnAccessUserAssetFindUser.Caption = value;
			}
		}

		#endregion

		#endregion
	}
}
