/*
 * Supplies the text for the tree view's popup menu items. Each write-only property takes one
 * string and writes it into the Caption of one or more DevExpress bar items declared elsewhere in
 * this partial class. No property keeps the string itself, so the items' captions are the only
 * state, and a later call simply overwrites them. Where several menus offer the same action, one
 * chained assignment labels all of their items at once, so a single setter call relabels, for
 * example, every delete entry across the device, zone and controller menus. The setters can run in
 * any order, but each one needs its bar items to exist already, since a null field would throw on
 * the Caption write.
 */
using DevExpress.XtraTreeList;
using Dratara.Application.Commands;
using Dratara.Application.Commands.Concrete;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Commands.Concrete;
using Dratara.Racs.Domain.MainModule.DomainServices;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Presentation.WindowsForms.Common;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Presentation.WindowsForms.Core.ApplicationView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.Cctv;
using Dratara.Racs.Domain.MainModule.Dto;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.Windows.Threading;
using Dratara.Application.Services.Core;
using Dratara.Presentation.Components;
using Dratara.Racs.Domain.AccessRulesBasicGenerationModule;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Application.Services.Environment;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Application.Services.Configuration;
using System.Runtime.Caching;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Domain.Cctv.Common;
using Dratara.Application.Views.TreeView;
using DevExpress.XtraBars;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region ROOT MENU CAPTIONS
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
    {
        #region CONTROLLER ROOT
        /// <summary>
        /// Write-only: callers can set this caption through IAccessConfigurationTreeView but cannot
        /// read it back here, because the bar item's Caption holds the only copy of the text.
        /// </summary>
        public string PopupMenuItemAddVirtualControllerServerText { set { _btnVirtualControllerServerRootAdd.Caption = value; } }
        /// <summary>
        /// Sets only the single add-controller item. The server-root item above gets its own text,
        /// so the two captions can differ.
        /// </summary>
        public string PopupMenuItemAddVirtualControllerText { set { _btnVirtualControllerAdd.Caption = value; } }

        #endregion

        #region CREDENTIAL ROOT 
        /// <summary>
        /// The value is passed through unchanged, so null or empty text becomes the caption exactly
        /// as given.
        /// </summary>
        public string PopupMenuItemAddAccessCredentialText
        {
            set { bRootAddNewAccessCredential.Caption = value; }
        }
        #endregion

        #region ACCESS DOOR ROOT
        public string PopupMenuItemAddAccessDoorText
        {
            // One caption serves two items: the add-door entry and the add-door entry in the door
            // group menu. C# evaluates the chained assignment right to left, and each assignment
            // yields value itself rather than re-reading Caption, so both items receive the same
            // string.
            set { bAddAccessDoor.Caption = btnAccessDoorGroupAddDoor.Caption = value; }
        }
        #endregion

        #region ACCESS POINT ROOT
        public string PopupMenuItemAddAccessPointText
        {
            // Only the access point add item is relabelled. Access point delete entries take their
            // text from PopupMenuItemDeleteText instead.
            set { bAddAccessPoint.Caption = value; }
        }
        #endregion

        #region AUTHENTICATION FACTOR TYPE ROOT

        public string PopupMenuItemAddAuthenticationFactorTypeText
        {
            // Sets the add item for authentication factor types. Its delete counterpart is
            // labelled by the shared delete setter.
            set { bAddRootAuthenticationFactorType.Caption = value; }
        }
        #endregion

        #region AUTHENTICATION POLICY ROOT

        public string PopupMenuItemAddAuthenticationPolicyText
        {
            // Same pattern for authentication policies: one add item, one string.
            set { bAddRootAuthenticationPolicy.Caption = value; }
        }
        #endregion

        #region ACCESS RIGHTS ROOT
        public string PopupMenuItemAddAccessRightsText
        {
            set
            {
                // The basic and advanced creation items share one label, so the two menu entries
                // show identical text. Nothing in this setter tells them apart.
                bRootAddNewAccessRightsBasic.Caption =
                bRootAddNewAccessRightsAdvanced.Caption = value;

            }
        }

        /// <summary>
        /// Sets only the root add item for access rights groups. Deleting a group uses the shared
        /// delete text.
        /// </summary>
        public string PopupMenuItemAddAccessRightsGroupText
        {
            set
            {
                btnRootAddNewAccessRightsGroup.Caption = value;
            }
        }

        /// <summary>
        /// Labels the item that assigns an access rights group to a credential, independent of the
        /// add captions above.
        /// </summary>
        public string PopupMenuItemAssignAccessRightsGroupToCredentialText
        {
            set
            {
                btnAssignAccessRightsGroupToCredential.Caption = value;
            }
        }

        /// <summary>
        /// The base-on variants get a separate string from plain creation, so "add" and "add based
        /// on" can read differently.
        /// </summary>
        public string PopupMenuItemAddAccessRightsBaseOnText
        {
            set
            {
                // Both the basic and advanced base-on items receive the same value in one chained
                // statement.
                bRootAddNewAccessRightsBaseOnBasic.Caption =
                bRootAddNewAccessRightsBaseOnAdvanced.Caption = value;
            }
        }
        #endregion

        #region ACCESS ZONE ROOT
        public string PopupMenuItemAddAccessZoneText
        {
            // Sets the root add item for access zones.
            set { bRootAddNewAccessZone.Caption = value; }
        }

        public string PopupMenuItemShowAccessZoneOccupancyText
        {
            // The occupancy action appears in two menus, the root menu and the per-zone menu, and
            // this one call keeps both labels identical.
            set { bRootShowAccessZoneOccupancy.Caption = _btnShowAccessZoneOccupancy.Caption = value; }
        }
        #endregion

        #region PERIMETER ZONE ROOT
        public string PopupMenuItemAddPerimeterZoneText
        {
            // Labels only the root add item for perimeter zones.
            set { btnPerimeterZoneRootAdd.Caption = value; }
        }
        #endregion

        #region POWER SUPPLY ROOT
        public string PopupMenuItemAddPowerSupplyText
        {
            // Sets the root add item for power supplies.
            set { _bRootAddNewPowerSupply.Caption = value; }
        }

        public string PopupMenuItemShowCurrentBatteryVoltagePowerSupplyText
        {
            // Labels the item for the current battery voltage action. It is separate from the add
            // caption above.
            set { _bShowCurrentBatteryVoltagePowerSupply.Caption = value; }
        }


        #endregion

        #region ALARM ZONE ROOT
        public string PopupMenuItemAddAlarmZoneText
        {
            // The root add item and the add item inside the alarm zone menu share this text.
            set { bRootAddNewAlarmZone.Caption = bAlarmZoneAddAlarmZone.Caption = value; }
        }

        #endregion

        #region ACCESS USER ASSET ROOT
        public string PopupMenuItemAddAssetText
        {
            set
            {
                // Three items share this caption: the root asset add, the add in the asset group
                // menu, and the add in the user group menu. So the label is the same wherever an
                // asset can be created.
                bAddRootAccessUserAsset.Caption = _btnUserAssetGroupAdd.Caption =
                bAccessUserGroupAccessUserAssetAdd.Caption = value;
            }
        }
        #endregion

        #region CREDENTIAL AUTHENTICATION FACTOR
        public string PopupMenuItemAddAuthenticationFactorText
        {
            set
            {
                // Sets only the credential menu's add-factor item. Removing a factor is labelled
                // by the shared delete setter.
                _bCredentialAddNewFactor.Caption = value;
            }
        }
        #endregion

        #region CALENDAR ROOT
        public string PopupMenuItemAddCalendarText
        {
            // Sets the plain calendar add item.
            set { bRootAddNewCalendar.Caption = value; }
        }

        public string PopupMenuItemAddCalendarBaseOnText
        {
            // Labels the base-on calendar item separately, matching the split used for access
            // rights.
            set { bRootAddNewCalendarBaseOn.Caption = value; }
        }
        #endregion

        #region CREDENTIAL READERS
        public string PopupMenuItemAddCredentialReadersText
        {
            // Labels the add item for credential readers.
            set { bAddCredentialDataInput.Caption = value; }
        }
        #endregion

        #region GROUP ROOT
        public string PopupMenuItemAddGroupText
        {
            set
            {
                // The root add, the add inside the group menu and the standalone add item all show
                // the same group text.
                _bRootAddNewAccessUserGroup.Caption = _btnUserGroupsGroupAdd.Caption =
                bAddNewAccessUserGroup.Caption = value;
            }
        }
        #endregion


        #region OLD ACCESS CREDENTIAL
        /// <summary>
        /// Every delete entry in this chain receives the same text in one statement: devices,
        /// zones, groups, terminals, fire protection, elevator and virtual controller items. A
        /// delete item left out of the chain keeps its previous caption, so a new delete item must
        /// be appended here to share the label.
        /// </summary>
        public string PopupMenuItemDeleteText
        {
            set
            {
                // Because each assignment in the chain yields value, the order of items in it does
                // not change the result. A null value would set every listed Caption to null.
                bDeleteDevice.Caption = bDeleteDeviceObject.Caption = _bDeleteAccessController.Caption =
                _bDeleteAccessCredential.Caption =
                bDeleteAccessDoor.Caption = bDeleteAccessPoint.Caption = bDeleteAuthenticationPolicy.Caption =
                bDeleteAuthenticationFactorType.Caption =
                bDeleteAccessRights.Caption =
                bDeleteAccessUserAsset.Caption = bDeleteAccessUserGroup.Caption = bDeleteAccessUserPerson.Caption =
                bDeleteAccessUserVisitor.Caption = bDeleteAlarmZone.Caption =
                bDeleteCalendar.Caption = bDeleteCredentialDataInput.Caption = bDeleteInput.Caption =
                _btnDeleteControlCommand.Caption = bDeleteFunctionKey.Caption = _btnDeleteNetwork.Caption =
                bDeleteOutput.Caption = bDeleteSchedule.Caption =
                bDeleteCredentialAuthenticationFactor.Caption = bDeleteFingerprintDevice.Caption =
                bSpecialEventsDelete.Caption =
                bDeleteOrganization.Caption = bAccessRightsRuleDelete.Caption = btnAccessPointInputDelete.Caption =
                btnAccessDoorInputDelete.Caption = btnAlarmZoneInputDelete.Caption =
                _btnAccessPointControlCommandDelete.Caption = _btnAccessDoorControlCommandDelete.Caption =
                _btnAlarmZoneControlCommandDelete.Caption = btnAccessPointOutputDelete.Caption =
                btnAccessDoorOutputDelete.Caption = btnAlarmZoneOutputDelete.Caption =
                btnAccessPointFunctionKeyDelete.Caption = btnAccessDoorFunctionKeyDelete.Caption =
                bDeleteAccessZone.Caption = btnAccessZoneFunctionKeyDelete.Caption = btnAccessZoneOutputDelete.Caption =
                btnAccessZoneInputDelete.Caption = _btnAccessZoneControlCommandDelete.Caption =
                _bDeletePowerSupply.Caption = _btnPowerSupplyFunctionKeyDelete.Caption = _btnPowerSupplyOutputDelete.Caption =
                _btnPowerSupplyInputDelete.Caption = _btnPowerSupplyControlCommandDelete.Caption =
                _btnMainBoardFunctionKeyDelete.Caption = _btnMainBoardOutputDelete.Caption =
                _btnMainBoardInputDelete.Caption = _btnMainBoardControlCommandDelete.Caption =
                btnAlarmZoneFunctionKeyDelete.Caption = btnAccessDoorGroupDelete.Caption =
                btnAutomationPointGroupDelete.Caption =
                _bDeleteAutomationPoint.Caption =
                _btnAutomationPointInputDelete.Caption = _btnAutomationPointOutputDelete.Caption =
                _btnAutomationPointFunctionKeyDelete.Caption = _btnAutomationPointControlCommandDelete.Caption =
                bDeleteAccessRightsGroup.Caption =
                btnDeleteDisplay.Caption =
                btnCompositeCommandDelete.Caption =
                btnCompositeCommandDeleteControlCommand.Caption =
                btnCompositeCommandDeleteRemoteCommand.Caption =
                btnPerimeterZoneDelete.Caption =
                btnPosTerminalDelete.Caption =
                btnFeederDelete.Caption =
                btnVirtualControllerDeviceDelete.Caption =
                btnHireTerminalDelete.Caption =
                btnPortTerminalDelete.Caption =
                btnPortProfileDelete.Caption =
                _btnPortTemplateDelete.Caption =
                _btnPortMasterGroupDelete.Caption =
                btnIntegraTerminalDelete.Caption =
                btnOtisTerminalDelete.Caption =
                btnVirtualTerminalFunctionKeyDelete.Caption =
                btnVirtualTerminalInputDelete.Caption =
                btnVirtualTerminalOutputDelete.Caption =
                _btnAlarmSystemZoneDelete.Caption =
                _btnAlarmSystemInputDelete.Caption =
                _btnVirtualControllerRacsDeviceDelete.Caption =
                _btnAlarmSystemOutputDelete.Caption =
                _btnAlarmSystemUserDelete.Caption =
                _btnPosVirtualControllerDelete.Caption =
                btnGalaxyTerminalDelete.Caption =
                btnKeyDepositorTerminalDelete.Caption =
                _btnCommunicationServerDelete.Caption =
                _btnDirectoryServiceTerminalDelete.Caption =
                _btnAssetReturnControlZoneDelete.Caption =
                _btnGlobalAccessZoneDelete.Caption =
                _btnVisitZoneDelete.Caption =
                _btnKoneAccessRightDelete.Caption =
                _btnKoneCallTypeDelete.Caption =
                _btnKoneHomeFloorDelete.Caption =
                _btnKonePersonCategoryDelete.Caption =
                _btnKoneGroupControllerGroupDelete.Caption =
                _btnKoneGroupControllerDopDelete.Caption =
                _btnKoneTurnstileDisplayDelete.Caption =
                _btnKoneGroupControllerCallTypeDelete.Caption =
                _btnFloorDelete.Caption =
                _btnLiftDelete.Caption =
                _btnKoneTimeZoneDelete.Caption =
                _btnElevatorFactorTypeMappingDelete.Caption =
                _btnFpsIxdalinVirtualTerminalDelete.Caption =
                _btnFpsSiemensVirtualTerminalDelete.Caption =
                _btnFpsPolon6000VirtualTerminalDelete.Caption =
                _btnFpsPolon4000VirtualTerminalDelete.Caption =
                _btnFireProtectionSystemInputDelete.Caption =
                _btnFireProtectionSystemOutputDelete.Caption =
                _btnFireProtectionSystemZoneDelete.Caption =
                _btnVirtualControllerServerDelete.Caption =
                _btnDirectoryServiceVirtualControlerDelete.Caption =
                _btnFpsIxdalinVirtualControlerDelete.Caption =
                _btnFpsSiemensVirtualControlerDelete.Caption =
                _btnFpsEsserVirtualControlerDelete.Caption =
                _btnFpsSchrackVirtualControlerDelete.Caption =
                _btnFpsPolon6000VirtualControlerDelete.Caption =
                _btnFpsPolon4000VirtualControlerDelete.Caption =
                _btnZsrkVirtualControlerDelete.Caption =
                _btnKeyDepositorVirtualControllerDelete.Caption =
                _btnIntegraVirtualControlerDelete.Caption =
                _btnPortVirtualControlerDelete.Caption =
                _btnGalaxyVirtualControlerDelete.Caption =
                _btnKoneVirtualControllerDelete.Caption =
                _btnOtisVirtualControllerDelete.Caption =
                _btnHireVirtualControllerDelete.Caption =
                value;
            }
        }

        /// <summary>
        /// One string names the commands submenu for access controllers, communication servers and
        /// networks.
        /// </summary>
        public string PopupMenuItemCommandsText
        {
            set
            {
                // This covers both the root-level and the item-level commands entries for
                // communication servers and networks, so the two levels always read the same.
                _bMenuCommandsAccessController.Caption = _btnMenuCommandsCommunicationServer.Caption =
                _btnRootMenuCommandsCommunicatonServer.Caption = _btnMenuCommandsNetwork.Caption = _btnRootMenuCommandsNetwork.Caption = value;

            }
        }

        #endregion
    }
    #endregion
}
