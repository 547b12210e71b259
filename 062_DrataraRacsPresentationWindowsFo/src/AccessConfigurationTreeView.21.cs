/*
 * Applies one caption string to a large set of bar items in the access configuration tree view, so
 * that a single assignment relabels all of them at once. A write-only property does the work: its
 * setter pushes the incoming text through one chained assignment, and the text is then held only
 * in each item's Caption. The setter reads every item field, so it must run only after all those
 * items have been created.
 */
using Dratara.Application.Views.Core;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars;
using Dratara.Domain.Common;
using Dratara.Presentation.Components;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Application.Commands;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : TreeView, IAccessConfigurationTreeView
    {
        /// <summary>
        /// Only a setter is defined, so the view cannot be asked for the current text. Code that
        /// needs it back has to read the Caption of one of the items. Every assignment replaces the
        /// caption on all listed items, so no item keeps a separate label after this runs, unless
        /// something sets that item's Caption again later.
        /// </summary>
        public string PopupMenuItemOpenText
        {
            // The setter keeps no copy of the value and does no comparison with the previous text.
            // Assigning the same string twice simply rewrites every caption again, and each item's
            // Caption setter runs once per listed occurrence.
            set
            {
                // C# evaluates a chained assignment so that the setters run right to left,
                // starting with _btnVirtualControllerServerOpen and ending with
                // bAccessCredentialAccessRightsOpen. Each assignment expression yields the
                // assigned value itself, not a fresh read through a Caption getter, so every item
                // receives exactly value. For example, setting the property to "Open" leaves
                // bOpenDevice.Caption, _btnLiftsOpen.Caption and bOpenSchedule.Caption all equal
                // to "Open". If any item field in the chain is null, a NullReferenceException is
                // thrown when its setter is reached. At that point the items to its right are
                // already relabelled and those to its left keep their old text. To add an item,
                // insert another ".Caption =" link anywhere in the chain.
                this.bAccessCredentialAccessRightsOpen.Caption = this._bOpenAccessController.Caption = this.bOpenAccessControllerDoors.Caption = this.bOpenAccessControllerInputs.Caption = this.bOpenAccessControllerPoints.Caption = this.bOpenAccessControllerReaders.Caption = this._bOpenAccessCredential.Caption = this.bOpenAccessDoor.Caption = this.bOpenAccessPoint.Caption = this.bOpenAuthenticationPolicy.Caption = this.bOpenAuthenticationFactorType.Caption = this.bOpenAccessRights.Caption = this.bOpenAccessUserAsset.Caption = this.bOpenAccessUserGroup.Caption = this.bOpenAccessUserPerson.Caption = this.bOpenAccessUserVisitor.Caption = this.bOpenRootAccessUserVisitors.Caption = this.bOpenAlarmZone.Caption = this.bOpenCalendar.Caption = this.bOpenCredentialDataInput.Caption = this.bOpenDevice.Caption = this.bOpenDevices.Caption = this.bOpenInput.Caption = this.bOpenFunctionKey.Caption = this._btnRootOpenControlCommand.Caption = this._btnOpenControlCommand.Caption = this.bOpenAccessControllerFunctionKeys.Caption = this._bRootOpenAccessUserGroup.Caption = this.bRootOpenAccessZone.Caption = this.bAccessZoneAccessPointOpen.Caption = this.bOpenAccessZone.Caption = this._bRootOpenPowerSupply.Caption = this._bOpenPowerSupply.Caption = this._bOpenMainBoard.Caption = this._btnOpenNetwork.Caption = this.bOpenOutput.Caption = this.bOpenOutputs.Caption = this.bOpenSchedule.Caption = this.bOpenFingerprintDevice.Caption = this.bRootOpenAccessCredential.Caption = this.bRootOpenAccessPoint.Caption = this.bRootOpenAuthenticationPolicy.Caption = this.bRootOpenAuthenticationFactorType.Caption = this.bRootOpenAccessRightsBasic.Caption = this.bRootOpenAlarmZone.Caption = this.bRootOpenCalendar.Caption = this._btnRootOpenNetwork.Caption = this.bRootOpenNewAccessUserGroup.Caption = this.bRootOpenSchedule.Caption = this.bOpenOrganization.Caption = this.bRootOpenFingerprintDevice.Caption = this.bOpenRootAccessUserPersons.Caption = this.bOpenRootAccessUserAssets.Caption = this.bAccessPointAccessDoorOpen.Caption = this.bAccessPointCredentialDataInputAssign_Open.Caption = this.btnAccessDoorGroupOpen.Caption = this.btnAutomationPointGroupOpen.Caption = this._bOpenAutomationPoint.Caption = this._bRootOpenAutomationPoint.Caption = this.bOpenAccessRightsGroup.Caption = this.btnOpenDisplay.Caption = this.btnOpenDisplays.Caption = this.btnCompositeCommandRootOpen.Caption = this.btnCompositeCommandOpen.Caption = this.btnPerimeterZoneOpen.Caption = this.btnPerimeterZoneRootOpen.Caption = this.bRootOpenAccessRightsBasic.Caption = this.bRootOpenAccessRightsAdvanced.Caption = this.btnRootOpenAccessRightsGroup.Caption = this.btnPosTerminalOpen.Caption = this.btnPosTerminalRootOpen.Caption = this.btnHireTerminalOpen.Caption = this.btnHireTerminalRootOpen.Caption = this.btnPortTerminalOpen.Caption = this.btnPortTerminalRootOpen.Caption = this.btnPortProfileOpen.Caption = this.btnPortProfileRootOpen.Caption = this._btnPortTemplateOpen.Caption = this._btnPortTemplateRootOpen.Caption = this._btnPortMasterGroupOpen.Caption = this._btnPortMasterGroupRootOpen.Caption = this.btnIntegraTerminalOpen.Caption = this._btnIntegraTerminalRootOpen.Caption = this.btnOtisTerminalOpen.Caption = this.btnOtisTerminalRootOpen.Caption = this.btnVirtualControllerDevicesOpen.Caption = this.btnVirtualControllerDeviceOpen.Caption = this._btnVirtualControllerRacsDevicesOpen.Caption = this._btnVirtualControllerRacsDeviceOpen.Caption = this._btnGalaxyTerminalRootOpen.Caption = this.btnGalaxyTerminalOpen.Caption = this.btnKeyDepositorTerminalOpen.Caption = this._btnKeyDepositorTerminalRootOpen.Caption = this._btnDirectoryServiceTerminalRootOpen.Caption = this._btnCommunicationServerOpen.Caption = this._btnCommunicationServersOpen.Caption = this._btnDirectoryServiceTerminalOpen.Caption = this._btnAssetReturnControlZonesOpen.Caption = this._btnAssetReturnControlZoneOpen.Caption = this._btnAssetReturnControlZoneAccessPointOpen.Caption = this._btnAssetReturnControlZoneAssetOpen.Caption = this._btnAssetReturnControlZoneExcPersonOpen.Caption = this._btnGlobalAccessZonesOpen.Caption = this._btnGlobalAccessZoneOpen.Caption = this._btnGlobalAccessZoneAssignedEntryPointOpen.Caption = this._btnGlobalAccessZoneAssignedExitPointOpen.Caption = this._btnVisitZoneOpen.Caption = this._btnVisitZonesOpen.Caption = this._btnVisitZoneAssignedPointOpen.Caption = this._btnKoneAccessRightsOpen.Caption = this._btnKoneAccessRightOpen.Caption = this._btnKoneCallTypeOpen.Caption = this._btnKoneCallTypesOpen.Caption = this._btnKoneHomeFloorOpen.Caption = this._btnKoneHomeFloorsOpen.Caption = this._btnKonePersonCategoriesOpen.Caption = this._btnKonePersonCategoryOpen.Caption = this._btnKoneTimeZoneOpen.Caption = this._btnKoneTimeZonesOpen.Caption = this._btnUserVisitorGroupOpen.Caption = this._btnUserAssetGroupOpen.Caption = this._btnUserPersonGroupOpen.Caption = this._btnUserGroupsGroupOpen.Caption = this._btnKoneGroupControllerGroupOpen.Caption = this._btnKoneGroupControllerGroupsOpen.Caption = this._btnKoneGroupControllerDopOpen.Caption = this._btnKoneGroupControllerDopsOpen.Caption = this._btnKoneTurnstileDisplayOpen.Caption = this._btnKoneTurnstileDisplaysOpen.Caption = this._btnKoneGroupControllerCallTypeOpen.Caption = this._btnKoneGroupControllerCallTypesOpen.Caption = this._btnLiftOpen.Caption = this._btnLiftsOpen.Caption = this._btnFloorOpen.Caption = this.bAlarmZoneAccessPoint_Open.Caption = this._btnFloorsOpen.Caption = this._btnElevatorFactorTypeMappingOpen.Caption = this._btnElevatorFactorTypeMappingsOpen.Caption = this._btnFpsIxdalinVirtualTerminalRootOpen.Caption = this._btnFpsIxdalinVirtualTerminalOpen.Caption = this._btnFpsSiemensVirtualTerminalRootOpen.Caption = this._btnFpsSiemensVirtualTerminalOpen.Caption = this._btnFpsSchrackVirtualTerminalRootOpen.Caption = this._btnFpsSchrackVirtualTerminalOpen.Caption = this._btnFpsEsserVirtualTerminalRootOpen.Caption = this._btnFpsEsserVirtualTerminalOpen.Caption = this._btnFpsPolon6000VirtualTerminalRootOpen.Caption = this._btnFpsPolon6000VirtualTerminalOpen.Caption = this._btnFpsPolon4000VirtualTerminalRootOpen.Caption = this._btnFpsPolon4000VirtualTerminalOpen.Caption = this._btnVirtualControllerServerRootOpen.Caption = this._btnVirtualControllerServerOpen.Caption = value;
            }
        }
    }
}
