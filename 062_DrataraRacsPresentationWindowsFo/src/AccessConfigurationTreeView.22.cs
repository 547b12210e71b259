/*
 * Spreads one caption string across the many edit entries of the access configuration tree view's
 * DevExpress popup menus. Setting PopupMenuItemEditText writes the same text into the Caption of
 * every edit item named in its setter. Those items cover controllers, doors, zones, users,
 * terminals, lift and fire protection objects, and their input, output, function key and control
 * command sub-entries. The view keeps no separate copy of the text, so after the call the caption
 * lives only on the menu items. Each item reference is dereferenced, so the setter has to run
 * after all of those items have been created.
 */
using DevExpress.XtraBars;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Services.Navigations;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.Utils.Custom;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Presenters.Treeview.Core;
using Dratara.Racs.Application.Services.Persistance.AccessConfiguration;
using Dratara.Racs.Application.Services.Persistance.Events;
using Dratara.Racs.Application.Services.Persistance.FunctionKey;
using Dratara.Racs.Application.Services.Persistance.Http;
using Dratara.Racs.Application.Services.Persistance.Lifts;
using Dratara.Racs.Application.Services.Persistance.Monitor;
using Dratara.Racs.Application.Services.Persistance.Permission;
using Dratara.Racs.Application.Services.Persistance.PosTerminals;
using Dratara.Racs.Application.Services.Persistance.RacsDevice;
using Dratara.Racs.Application.Services.Persistance.Sounders;
using Dratara.Racs.Application.Services.Persistance.User;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.Main;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView, IAccessConfigurationTreeViewLocalizableElements, IAccessConfigurationTreeViewEvents
    {
        #region Private/Protected Members

        #region Popup Editor

        /// <summary>
        /// Write-only: there is no getter, so the current caption cannot be read back through this
        /// property and must be taken from one of the items' Caption instead. A single assignment
        /// switches every listed edit entry at once. Menu items not named in the setter keep
        /// whatever caption they already had.
        /// </summary>
        public string PopupMenuItemEditText
        {
            // The whole body is one chained assignment. C# assignment is right-associative and
            // evaluates to the assigned value, so the same string reference ends up on every item.
            // Strings are immutable, so sharing that one reference between items is harmless.
            set
            {
                // The item references are evaluated top to bottom, but the Caption setters run
                // bottom to top. For example, with value "Edit",
                // _btnVirtualControllerServerEdit.Caption is set first, then
                // _btnFireProtectionSystemZoneEdit.Caption, and so on upward until
                // _bEditAccessController.Caption is set last. If any item reference is null, or a
                // Caption setter throws, the items below it already show the new text and the
                // items above it keep their old caption. To give a new edit menu item the shared
                // caption, add its "Caption =" line anywhere before the final value; otherwise it
                // keeps its own caption and will not follow this property.
                _bEditAccessController.Caption =
                _bEditAccessCredential.Caption =
                bEditAccessDoor.Caption =
                bEditAccessPoint.Caption =
                bEditAuthenticationPolicy.Caption =
                bEditAuthenticationFactorType.Caption =
                bEditAccessRights.Caption =
                bEditAccessUserAsset.Caption =
                bEditAccessUserGroup.Caption =
                bEditAccessUserPerson.Caption =
                bEditAccessUserVisitor.Caption =
                bEditAlarmZone.Caption =
                bEditCalendar.Caption =
                bEditCredentialDataInput.Caption =
                bEditInput.Caption =
                bEditFunctionKey.Caption =
                _btnEditControlCommand.Caption =
                _btnEditNetwork.Caption =
                bEditOutput.Caption =
                bEditSchedule.Caption =
                bEditCredentialAuthenticationFactor.Caption =
                bEditFingerprintDevice.Caption =
                bSpecialEventsEdit.Caption =
                bEditOrganization.Caption =
                bAccessRightsRuleEdit.Caption =
                btnAccessPointInputEdit.Caption =
                btnAccessDoorInputEdit.Caption =
                btnAlarmZoneInputEdit.Caption =
                _btnAccessPointControlCommandEdit.Caption =
                _btnAccessDoorControlCommandEdit.Caption =
                _btnAlarmZoneControlCommandEdit.Caption =
                _btnAccessZoneControlCommandEdit.Caption =
                bEditAccessZone.Caption =
                btnAccessZoneInputEdit.Caption =
                btnAccessZoneOutputEdit.Caption =
                btnAccessZoneFunctionKeyEdit.Caption =
                _bEditPowerSupply.Caption =
                _btnPowerSupplyInputEdit.Caption =
                _btnPowerSupplyOutputEdit.Caption =
                _btnPowerSupplyFunctionKeyEdit.Caption =
                _btnPowerSupplyControlCommandEdit.Caption =
                _btnMainBoardInputEdit.Caption =
                _btnMainBoardOutputEdit.Caption =
                _btnMainBoardFunctionKeyEdit.Caption =
                _btnMainBoardControlCommandEdit.Caption =
                btnAccessPointOutputEdit.Caption =
                btnAccessDoorOutputEdit.Caption =
                btnAlarmZoneOutputEdit.Caption =
                btnAccessPointFunctionKeyEdit.Caption =
                btnAccessDoorFunctionKeyEdit.Caption =
                btnAlarmZoneFunctionKeyEdit.Caption =
                btnAccessDoorGroupEdit.Caption =
                btnAutomationPointGroupEdit.Caption =
                _bEditAutomationPoint.Caption =
                _btnAutomationPointInputEdit.Caption =
                _btnAutomationPointOutputEdit.Caption =
                _btnAutomationPointFunctionKeyEdit.Caption =
                _btnAutomationPointControlCommandEdit.Caption =
                bEditAccessRightsGroup.Caption =
                bEditDeviceObject.Caption =
                btnEditDisplay.Caption =
                btnEditDisplayLine.Caption =
                btnCompositeCommandEdit.Caption =
                btnCompositeCommandEditControlCommand.Caption =
                btnCompositeCommandEditRemoteCommand.Caption =
                btnPerimeterZoneEdit.Caption =
                btnPosTerminalEdit.Caption =
                btnFeederEdit.Caption =
                btnVirtualControllerDeviceEdit.Caption =
                _btnVirtualControllerRacsDeviceEdit.Caption =
                btnHireTerminalEdit.Caption =
                btnPortTerminalEdit.Caption =
                btnPortProfileEdit.Caption =
                _btnPortTemplateEdit.Caption =
                _btnPortMasterGroupEdit.Caption =
                btnIntegraTerminalEdit.Caption =
                btnOtisTerminalEdit.Caption =
                btnVirtualTerminalFunctionKeyEdit.Caption =
                btnVirtualTerminalInputEdit.Caption =
                btnVirtualTerminalOutputEdit.Caption =
                _btnAlarmSystemInputEdit.Caption =
                _btnAlarmSystemOutputEdit.Caption =
                _btnAlarmSystemUserEdit.Caption =
                _btnAlarmSystemZoneEdit.Caption =
                btnGalaxyTerminalEdit.Caption =
                btnKeyDepositorTerminalEdit.Caption =
                _btnCommunicationServerEdit.Caption =
                _btnDirectoryServiceTerminalEdit.Caption =
                _btnAssetReturnControlZoneEdit.Caption =
                _btnGlobalAccessZoneEdit.Caption =
                _btnVisitZoneEdit.Caption =
                _btnKoneAccessRightEdit.Caption =
                _btnKoneCallTypeEdit.Caption =
                _btnKoneHomeFloorEdit.Caption =
                _btnKonePersonCategoryEdit.Caption =
                _btnKoneGroupControllerGroupEdit.Caption =
                _btnKoneGroupControllerDopEdit.Caption =
                _btnKoneTurnstileDisplayEdit.Caption =
                _btnKoneGroupControllerCallTypeEdit.Caption =
                _btnLiftEdit.Caption =
                _btnFloorEdit.Caption =
                _btnKoneTimeZoneEdit.Caption =
                _btnElevatorFactorTypeMappingEdit.Caption =
                _btnFpsIxdalinVirtualTerminalEdit.Caption =
                _btnFpsSiemensVirtualTerminalEdit.Caption =
                _btnFpsSchrackVirtualTerminalEdit.Caption =
                _btnFpsEsserVirtualTerminalEdit.Caption =
                _btnFpsPolon6000VirtualTerminalEdit.Caption =
                _btnFpsPolon4000VirtualTerminalEdit.Caption =                
                _btnFireProtectionSystemInputEdit.Caption =
                _btnFireProtectionSystemOutputEdit.Caption =
                _btnFireProtectionSystemZoneEdit.Caption =
                _btnVirtualControllerServerEdit.Caption =
                value;
            }
        }
        #endregion

        #endregion
    }
}
