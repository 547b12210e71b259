/*
 * Builds the context popup menus for the access-configuration tree in a single method,
 * PopupMenuGenerator. Each section creates buttons with SetButtonInformation or container items
 * with SetSubInformation and stores them in instance fields. It then gives some of them SVG icons.
 * Finally it either builds a new menu from them with CreatePopupMenu or appends them as links to a
 * menu field that already exists, such as accessUserPersonMenu or deviceMenu. A button must be
 * assigned before the AddItems array or CreatePopupMenu call that names it, because both read the
 * field values at that moment. A few access-door and device buttons are also added to barManager
 * and get their ItemClick handlers here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;

using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.EventLog;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.StandardView.Common;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Components.Helpers;
using Dratara.Racs.Application.Commands;

using DevExpress.XtraScheduler.Tools;

using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Class AccessConfigurationTreeView.
    /// </summary>
    /// <seealso cref="Dratara.Presentation.WindowsForms.TreeView.Core.TreeView" />
    /// <seealso cref="Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView" />
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IAccessConfigurationTreeView
    {
        #region Private

        /// <summary>
        /// Fills every button and menu field in one pass and returns nothing. It relies on
        /// barManager, the menu fields it appends links to, and two alarm/galaxy buttons it only
        /// decorates, all being non-null on entry. Running it twice on one instance would append
        /// duplicate links to those existing menus. It would also add a second ItemClick
        /// subscription to each handler wired below, so those handlers would fire twice per click.
        /// </summary>
        private void PopupMenuGenerator()
        {
          
            // Communication server root menu

            _btnCommunicationServersOpen = SetButtonInformation("Open", 2,
                "btnOpenCommunicationServersOpen", false);

            // This Add button is a separate object from every other Add button in the method, so
            // changing it affects only this root menu.
            _btnCommunicationServerAdd = SetButtonInformation("Add", 3,
                "btnCommunicationServerAdd", false);

            // This button does not go directly into the root menu. It is nested in the Commands
            // sub-item below, so it has to be assigned before the AddItems call that builds that
            // sub-item's array.
            _btnRootCommunicationServersConfigurationDump = SetButtonInformation("Synchronize",
                23,
                "btnRootCommunicationServersConfigurationDump", false);

            // Here -1 is passed as the image index, and the icon is supplied afterwards through
            // ImageOptions.SvgImage.
            _btnRootCommunicationServersUpdateFirmware = SetButtonInformation("Update Firmware",
               -1,
               "btnRootCommunicationServerUpdateFirmware", false);

            // SetSubInformation returns a container item. Its AddItems call nests Synchronize and
            // Update Firmware under one Commands entry instead of listing them flat in the menu.
            _btnRootMenuCommandsCommunicatonServer = SetSubInformation("Commands", -1, "_btnRootMenuCommandsCommunicatonServer", true);
            // This SetSvgImage overload takes a StandardCommands value. Other calls in this method
            // pass an object code plus a short command id, or a plain string key.
            _btnRootMenuCommandsCommunicatonServer.SetSvgImage(StandardCommands.AdvancedActions);

            // ViewServicesCache.SystemImageService is indexed by a string key. The same firmware
            // key is used for all five Update Firmware buttons built in this method.
            _btnRootCommunicationServersUpdateFirmware.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_update_firmware"];

            // The array is built from the current field values. If either button were first
            // assigned after this line, the array would hold a null entry in its place.
            _btnRootMenuCommandsCommunicatonServer.AddItems(new[] { _btnRootCommunicationServersConfigurationDump, _btnRootCommunicationServersUpdateFirmware });


            // The items are gathered in a List and passed as an array, while most later calls list
            // buttons as separate arguments; CreatePopupMenu accepts both shapes. This root menu
            // ends with three entries, the last being the Commands sub-item.
            _communicationServersRootPopupMenu = CreatePopupMenu("communicationServerRootPopupMenu", new List<BarItem>
            { _btnCommunicationServersOpen, _btnCommunicationServerAdd, _btnRootMenuCommandsCommunicatonServer }.ToArray());

            //Communication server menu


            _btnCommunicationServerEdit = SetButtonInformation("Edit", 0,
                "btnCommunicationServerEdit", true);


            // This Open button belongs to the single-server menu and is distinct from the root
            // menu's Open. Each menu in this method is given its own button objects rather than
            // shared ones.
            _btnCommunicationServerOpen = SetButtonInformation("Open", 2,
                "btnCommunicationServerOpen", false);

            // Delete is listed third in the server menu below, after Open and Edit, even though
            // Edit was created first.
            _btnCommunicationServerDelete = SetButtonInformation("Delete", 1,
                "btnCommunicationServerDelete", false);


            // This is a second Commands container, separate from the root one. It gets its own
            // Synchronize and Update Firmware buttons so that neither BarItem is placed in two
            // sub-items.
            _btnMenuCommandsCommunicationServer = SetSubInformation("Commands", -1, "_btnMenuCommandsCommunicationServer", true);



            // It has the same caption and image index as the root Synchronize button but is held
            // in its own field.
            _btnCommunicationServerConfigurationDump = SetButtonInformation("Synchronize",
                23,
                "btnCommunicationServerConfigurationDump", false);

            // As with the root firmware button, -1 is passed here and the icon is assigned two
            // lines below.
            _btnCommunicationServerUpdateFirmware = SetButtonInformation("Update Firmware",
              -1,
              "btnCommunicationServerUpdateFirmware", false);

            // Icons can be set before or after AddItems. The array only carries references, so
            // later property changes still reach the same objects.
            _btnMenuCommandsCommunicationServer.SetSvgImage(StandardCommands.AdvancedActions);
            _btnCommunicationServerUpdateFirmware.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_update_firmware"];

            // This nests the two server-level commands. Both fields were assigned just above, so
            // neither array entry is null.
            _btnMenuCommandsCommunicationServer.AddItems(new[] { _btnCommunicationServerConfigurationDump, _btnCommunicationServerUpdateFirmware });

            // The menu order is Open, Edit, Delete, Commands. It follows the argument order given
            // here, not the order in which the buttons were created.
            _communicationServerPopupMenu = CreatePopupMenu("communicationServerPopupMenu", new
                List<BarItem> { _btnCommunicationServerOpen, _btnCommunicationServerEdit, _btnCommunicationServerDelete, _btnMenuCommandsCommunicationServer }.ToArray());

            // network root menu

            _btnRootOpenNetwork = SetButtonInformation("Open", 2,
                "_btnRootOpenNetwork", false);

            // The network root Add uses a longer caption than the communication server Add and is
            // flagged true.
            _btnRootAddNewNetwork = SetButtonInformation("Add new Network", 3, "_btnRootAddNewNetwork", true);

            // This is the creation wizard entry for the network root menu. It gets its icon by
            // object code below instead of by index.
            _btnNetworkRootShowControllerCreationWizard = SetButtonInformation("Controller Creation Wizard",
              -1,
              "_btnNetworkRootShowControllerCreationWizard", false);

            // The icon is looked up by an object code plus a command id.
            // StandardCommands.Information is cast to short to fit the id parameter.
            _btnNetworkRootShowControllerCreationWizard.SetSvgImage(RacsSystemObjectCodes.AccessContollerCreationWizard, (short)StandardCommands.Information);

            // This is the network root's own Commands container. Its icon uses the same
            // StandardCommands.AdvancedActions value as the other Commands sub-items in this
            // method.
            _btnRootMenuCommandsNetwork = SetSubInformation("Commands", -1, "_btnRootMenuCommandsNetwork", true);
            _btnRootMenuCommandsNetwork.SetSvgImage(StandardCommands.AdvancedActions);



            // This root dump button keeps image index 23 and gets no SVG override, unlike the
            // per-network dump button further down, which passes -1 and sets an SVG.
            _btnRootNetworkSendConfigurationDump = SetButtonInformation("Send configuration dump",
              23,
              "_btnRootNetworkSendConfigurationDump", false);

            _btnRootNetworkUpdateFirmware = SetButtonInformation("Update Firmware",
              -1,
              "_btnRootNetworkUpdateFirmware", false);

            // The firmware icon comes from the same string key as the communication server
            // firmware buttons.
            _btnRootNetworkUpdateFirmware.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_update_firmware"];

            // It nests the dump and firmware commands. Both must already be assigned, as with the
            // earlier AddItems calls.
            _btnRootMenuCommandsNetwork.AddItems(new[] { _btnRootNetworkSendConfigurationDump, _btnRootNetworkUpdateFirmware });

            // The network root menu has four entries: Open, Add, the creation wizard and the
            // Commands container.
            _networkRootMenu = CreatePopupMenu("_networkRootMenu", new List<BarItem> { _btnRootOpenNetwork, _btnRootAddNewNetwork,
                _btnNetworkRootShowControllerCreationWizard,
                _btnRootMenuCommandsNetwork}.ToArray());

            // Network menu
            _btnOpenNetwork = SetButtonInformation("Open", 2,
                "_btnOpenNetwork", false);

            // Editing a single network is available only from the per-network menu built below.
            // The network root menu has no Edit entry.
            _btnEditNetwork = SetButtonInformation("Edit", 0, "_btnEditNetwork", true);

            _btnDeleteNetwork = SetButtonInformation("Delete", 1, "_btnDeleteNetwork", false);

            // This Add new Controller entry sits in the per-network menu. The network root menu
            // adds networks, not controllers.
            _btnNetworkAddNewController = SetButtonInformation("Add new Controller", 3, "_btnNetworkAddNewController", true);

            // This is a separate wizard button for the per-network menu. It gets the same object
            // code and command id as the root wizard button.
            _btnNetworkShowControllerCreationWizard = SetButtonInformation("Controller Creation Wizard",
              -1,
              "_btnNetworkShowControllerCreationWizard", false);

            _btnNetworkShowControllerCreationWizard.SetSvgImage(RacsSystemObjectCodes.AccessContollerCreationWizard, (short)StandardCommands.Information);

            // Discovery is created with -1 and receives its icon on the next statement.
            _btnNetworkAccessControllerDiscovery = SetButtonInformation("Discovery Controllers",
                -1,
                "_btnNetworkAccessControllerDiscovery", false);

            // It reuses the wizard's object code, but with RacsUserCommands.ViewDevice as the
            // command id, so the icon lookup differs from the wizard's.
            _btnNetworkAccessControllerDiscovery.SetSvgImage(RacsSystemObjectCodes.AccessContollerCreationWizard,
                (short)RacsUserCommands.ViewDevice);

            // This is the per-network Commands container. Its icon is set immediately, before any
            // items are added to it.
            _btnMenuCommandsNetwork = SetSubInformation("Commands", -1, "_btnMenuCommandsNetwork", true);
            _btnMenuCommandsNetwork.SetSvgImage(StandardCommands.AdvancedActions);





            // Unlike the root dump button, this one passes -1 and gets its icon from SetSvgImage
            // with StandardCommands.SendConfigurationDump.
            _btnNetworkSendConfigurationDump = SetButtonInformation("Send configuration dump",
              -1,
              "_btnNetworkSendConfigurationDump", false);

            _btnNetworkSendConfigurationDump.SetSvgImage(StandardCommands.SendConfigurationDump);


            // This is the per-network firmware button. Its icon key matches the other firmware
            // buttons.
            _btnNetworkUpdateFirmware = SetButtonInformation("Update Firmware",
              -1,
              "_btnNetworkUpdateFirmware", false);

            _btnNetworkUpdateFirmware.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_update_firmware"];

            // Both nested buttons were assigned above, so the array holds two non-null references.
            _btnMenuCommandsNetwork.AddItems(new[] { _btnNetworkSendConfigurationDump, _btnNetworkUpdateFirmware });

            // The per-network menu has seven entries, with the Commands container last. Any new
            // entry must be added to this list to appear in the menu.
            _networkMenu = CreatePopupMenu("_networkMenu", new List<BarItem> { _btnOpenNetwork, _btnEditNetwork, _btnDeleteNetwork, _btnNetworkAddNewController,
                _btnNetworkShowControllerCreationWizard, _btnNetworkAccessControllerDiscovery, _btnMenuCommandsNetwork  }.ToArray());

            // User Person Menu
            _btnPersonPrintCard = SetButtonInformation("Print Card", 21, "_btnPersonPrintCard", true);

            // accessUserPersonMenu is not created in this method, so it must already exist. The
            // second argument of LinkPersistInfo is the begin-group flag, which asks for a
            // separator before this link.
            accessUserPersonMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnPersonPrintCard, true));

            // Find user is also appended to the existing person menu instead of going through
            // CreatePopupMenu.
            _btnAccessUserPersonFindUser = SetButtonInformation("Find user", 14,
                "_btnAccessUserPersonFindUser", true);
            // This link also passes true for begin-group, so it starts its own group after Print
            // Card.
            accessUserPersonMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnAccessUserPersonFindUser, true));



            //  _btnResetCredentialAPBUserPerson  reset APB for present person


            _btnResetCredentialAPBUserPerson = SetButtonInformation("ResetAPB", 24,
                "btnResetCredentialAPBUserPerson", true);

            // ResetAPB is the third link appended to the person menu. Each Add call puts the link
            // after the ones already there.
            accessUserPersonMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnResetCredentialAPBUserPerson, true));




            // User Visitor Menu
            _btnVisitorPrintCard = SetButtonInformation("Print Card", 21, "_btnVisitorPrintCard", true);
            // The visitor menu receives its own Print Card button. The person menu's button is a
            // different object and is not reused.
            accessUserVisitorMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnVisitorPrintCard, true));

            // This Find user button is a separate object from the person menu's button.
            _btnAccessUserVisitorFindUser = SetButtonInformation("Find user", 14, "_btnAccessUserVisitorFindUser", true);
            // This link is appended with begin-group true, just as in the person menu.
            accessUserVisitorMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnAccessUserVisitorFindUser, true));

            //  _btnResetCredentialAPBUserVisitor reset APB for present person


            _btnResetCredentialAPBUserVisitor = SetButtonInformation("ResetAPB", 24, "btnResetCredentialAPBUserVisitor", true);

            // The visitor menu ends up with the same three links as the person menu, each in its
            // own group.
            accessUserVisitorMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnResetCredentialAPBUserVisitor, true));

            // Asset Menu
            _btnAccessUserAssetFindUser = SetButtonInformation("Find user", 14, "_btnAccessUserAssetFindUser", true);
            // This single-argument LinkPersistInfo constructor leaves begin-group at its default,
            // so no separator is requested for this link.
            accessUserAssetMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnAccessUserAssetFindUser));

            // Access zone menu
            _btnShowAccessZoneOccupancy =
                SetButtonInformation("ShowAccessZoneOccupancy", -1, "btnShowAccessZoneOccupancy", true);
            // The occupancy icon is set by string key. The image index passed to
            // SetButtonInformation was -1.
            _btnShowAccessZoneOccupancy.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_zone_occupancy"];
            // accessZoneMenu must already exist. It gets one link appended, without a begin-group
            // argument.
            accessZoneMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnShowAccessZoneOccupancy));


            // user access group


            _bRootOpenAccessUserGroup = SetButtonInformation("Open", 2,
                "bRootOpenAccessUserGroup", false);

            // The Add button is flagged true while Open is flagged false.
            _bRootAddNewAccessUserGroup = SetButtonInformation("Add new Group", 3,
                  "bRootAddNewAccessUserGroup", true);
            // Two entries, Open then Add. The call lists buttons directly, unlike the array form
            // used for the communication server menus.
            _accessUserGroupRootMenu = CreatePopupMenu("accessUserGroupRootMenu", _bRootOpenAccessUserGroup,
                _bRootAddNewAccessUserGroup);

            // MenuCaption gives this popup a title. Only some menus in this method set one.
            _accessUserGroupRootMenu.MenuCaption = "Access User Group Menu";



            // Controller menu

            _bOpenAccessController = SetButtonInformation("Open", 2,
                "_bOpenAccessController", false);

            // Edit is created second but its final menu position depends on
            // GetAccessControllerPopupMenuItems.
            _bEditAccessController = SetButtonInformation("Edit", 0,
                "_bEditAccessController", true);

            // This member is named in PascalCase and its item name, "_bMoveAccessController",
            // differs from the member name. A search by one name will not find the other.
            BtnMoveAccessController = SetButtonInformation("Move to the other system", 13,
                "_bMoveAccessController", false);

            // Delete for controllers passes false as the flag, like the other Delete buttons in
            // this section.
            _bDeleteAccessController = SetButtonInformation("Delete", 1,
                "_bDeleteAccessController", false);

            // The item name "_bLowLevelControllerConfiguration" does not match the field
            // _bConfigureControllerHardwareResources.
            _bConfigureControllerHardwareResources = SetButtonInformation("Hardware resources configuration", 19,
                "_bLowLevelControllerConfiguration", true);

            // This Commands container collects the controller commands assigned over the next
            // lines.
            _bMenuCommandsAccessController = SetSubInformation("Commands", -1, "_bMenuCommandsAccessController", true);
            _bMenuCommandsAccessController.SetSvgImage(StandardCommands.AdvancedActions);

            // Initialize passes -1 and is given the image keyed "find" next. The same key is used
            // for btnGalaxyTerminalInitialize later.
            btnControllerInitialize = SetButtonInformation("Initialize", -1,
                                            "_bInitializeController",
                                             false);

            btnControllerInitialize.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["find"];
            

            // Each controller command below follows one pattern: create the button with -1, then
            // set ImageOptions.SvgImage from ViewServicesCache by string key.
            _bAccessControllerSendConfigurationDump = SetButtonInformation("Send Configuration Dump", -1,
                                                                        "_bAccessControllerSendConfigurationDump",
                                                                        false);

            _bAccessControllerSendConfigurationDump.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["synchronize"];

            // The set clock command gets its own icon key, distinct from the key depositor clock
            // button's "clock" key.
            _bSetClock = SetButtonInformation("Set clock", -1,
                                              "_bSetClock",
                                              false);

            _bSetClock.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_set_clock"];

            // Restart and the restart-with-clear command below have separate icon keys.
            _bRestartController = SetButtonInformation("Restart", -1,
                                            "_bRestartController",
                                             false);

            _bRestartController.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["restart"];

            // This is a separate command from plain Restart and has its own field and icon.
            _bRestartControllerWithDynamicDataClear = SetButtonInformation("Restart with dynamic data clear", -1,
                                                        "_bRestartControllerWithDynamicDataClear",
                                                        false);

            _bRestartControllerWithDynamicDataClear.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["restart_with_clear"];

            // The communication key command is created and given an icon. It is nested in the
            // Commands container below.
            _bSetCommunicationKey = SetButtonInformation("Set communication key", -1,
                                        "_bSetCommunicationKey",
                                        false);

            _bSetCommunicationKey.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["set_key"];


            // The caption reads "Change License" while the field and item names say
            // SetLicenseFile.
            _bSetLicenseFile = SetButtonInformation("Change License", -1,
                                        "_bSetLicenseFile",
                                        false);
            _bSetLicenseFile.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_license"];

            // This is the fifth firmware button in the method, again using the shared firmware
            // icon key.
            _bUpdateFirmware = SetButtonInformation("Update Firmware", -1,
                                                    "_bUpdateFirmware", false);

            _bUpdateFirmware.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["access_controller_update_firmware"];

            // The eight commands are nested in this order. Because the array captures field values
            // now, each of the eight must be assigned above this statement.
            _bMenuCommandsAccessController.AddItems(new[]
                                                {
                                                    btnControllerInitialize,
                                                    _bAccessControllerSendConfigurationDump,
                                                    _bSetClock,
                                                    _bRestartController,
                                                    _bRestartControllerWithDynamicDataClear,
                                                    _bSetCommunicationKey,
                                                    _bSetLicenseFile,
                                                    _bUpdateFirmware
                                                });

            // The item list is not written inline but comes from
            // GetAccessControllerPopupMenuItems. Its result is copied to an array, and the call
            // runs only after every controller button above exists.
            _accessControllerMenu = CreatePopupMenu("accessControllerMenu", GetAccessControllerPopupMenuItems().ToArray());
            // It sets the title shown for the controller popup.
            _accessControllerMenu.MenuCaption = "AccessController Menu";

            // Automation point menu

            _bRootOpenAutomationPoint = this.SetButtonInformation("Open", 2,
                "bRootOpenAutomationPoint", false);

            // The this. prefix used in this section calls the same SetButtonInformation as the
            // unprefixed calls.
            _bRootAddNewAutomationPoint = this.SetButtonInformation("Add New Automation Point",
                3, "bRootAddNewAutomationPoint", true);

            // The group Add shares image index 3 with the point Add but is flagged false.
            _bRootAddNewAutomationPointGroup = this.SetButtonInformation("Add New Automation Point Group",
                3, "bRootAddNewAutomationPointGroup", false);

            // The plural _automationPointsRootMenu holds Open, Add point and Add group.
            _automationPointsRootMenu = CreatePopupMenu("automationPointsRootMenu", _bRootOpenAutomationPoint, _bRootAddNewAutomationPoint, _bRootAddNewAutomationPointGroup);

            // The buttons from here on belong to the singular _automationPointRootMenu, which acts
            // on one point.
            _bOpenAutomationPoint = this.SetButtonInformation("Open", 2, "bOpenAutomationPoint", false);

            _bEditAutomationPoint = this.SetButtonInformation("Edit", 0, "bEditAutomationPoint", true);

            _bDeleteAutomationPoint = this.SetButtonInformation("Delete", 1, "bDeleteAutomationPoint", false);

            // An image resource is passed in place of an index here. SetButtonInformation accepts
            // an index, an image or null in its second argument across this method.
            btnAutomationPointRemoteCommand = this.SetButtonInformation("Execute Remote Command", Resources.remote_command_color_16x16, "btnAutomationPointRemoteCommand", true);

            // There are four entries. This singular field is easy to confuse with the plural
            // _automationPointsRootMenu above.
            _automationPointRootMenu = CreatePopupMenu("automationPointRootMenu", _bOpenAutomationPoint, _bEditAutomationPoint, _bDeleteAutomationPoint, btnAutomationPointRemoteCommand);


            // Automation point input menu
            _btnAutomationPointInputAdd = SetButtonInformation("Assign Input", 3, "btnAutomationPointInputAdd", false);
            // The inputs menu holds only Assign Input. Editing or deleting one input uses the
            // separate single-input menu built next.
            _automationPointInputsMenu = CreatePopupMenu("automationPointInputsMenu", _btnAutomationPointInputAdd);



            // The automation point input Edit and Delete buttons are both flagged false.
            _btnAutomationPointInputEdit = SetButtonInformation("Edit", 0, "btnAutomationPointInputEdit", false);

            _btnAutomationPointInputDelete = SetButtonInformation("Delete", 1, "btnAutomationPointInputDelete", false);

            // This is the single-input menu, with two entries.
            _automationPointInputMenu = CreatePopupMenu("automationPointInputMenu",
                _btnAutomationPointInputEdit, _btnAutomationPointInputDelete);


            //Automation point output menu
            _btnAutomationPointOutputAdd = SetButtonInformation("Assign Output", 3, "btnAutomationPointOutputAdd", false);
            // It mirrors the input pair: one Assign Output entry for the list menu.
            _automationPointOutputsMenu = CreatePopupMenu("automationPointOutputsMenu", _btnAutomationPointOutputAdd);



            // The Edit and Delete output buttons are built for the single-output menu.
            _btnAutomationPointOutputEdit = SetButtonInformation("Edit", 0, "btnAutomationPointOutputEdit", false);

            _btnAutomationPointOutputDelete = SetButtonInformation("Delete", 1, "btnAutomationPointOutputDelete", false);

            // This is the single-output menu, with Edit and Delete.
            _automationPointOutputMenu = CreatePopupMenu("automationPointOutputMenu",
                _btnAutomationPointOutputEdit, _btnAutomationPointOutputDelete);


            //Automation point function key menu
            _btnAutomationPointFunctionKeyAssign = SetButtonInformation("Assign Function key", 3, "btnAutomationPointFunctionKeyAssign", false);
            // The function key list menu has one Assign entry.
            _automationPointFunctionKeysMenu = CreatePopupMenu("automationPointFunctionKeysMenu", _btnAutomationPointFunctionKeyAssign);


            // The Edit and Delete buttons for one function key follow the same pattern as the
            // inputs and outputs.
            _btnAutomationPointFunctionKeyEdit = SetButtonInformation("Edit", 0, "btnAutomationPointFunctionKeyEdit", false);

            _btnAutomationPointFunctionKeyDelete = SetButtonInformation("Delete", 1, "btnAutomationPointFunctionKeyDelete", false);

            // This is the single-function-key menu for automation points.
            _automationPointFunctionKeyMenu = CreatePopupMenu("automationPointFunctionKeyMenu",
                _btnAutomationPointFunctionKeyEdit, _btnAutomationPointFunctionKeyDelete);


            // user power supply

            // power supply menu

            _bRootOpenPowerSupply = this.SetButtonInformation("Open", 2, "bRootOpenPowerSupply", false);

            // The power supply root holds Open and Add New Power Supply. The Add is flagged true.
            _bRootAddNewPowerSupply = this.SetButtonInformation("Add New Power Supply",
                3, "bRootAddNewPowerSupply", true);

            // _powerSupplyRootMenu holds the two root entries. Do not confuse it with
            // _powerSupplierRootMenu below.
            _powerSupplyRootMenu = CreatePopupMenu("powerSupplyRootMenu", _bRootOpenPowerSupply, _bRootAddNewPowerSupply);

            // The buttons from here to the next menu act on one power supply.
            _bOpenPowerSupply = this.SetButtonInformation("Open", 2,
                "bOpenPowerSupply", false);

            // null is passed as the image, and the icon is set on the next statement with the
            // string key "power_supply_read_voltage".
            _bShowCurrentBatteryVoltagePowerSupply = this.SetButtonInformation("Battery Voltage", null,
                "bShowCurrentBatteryVoltagePowerSupply", true);

            // This SetSvgImage overload takes a string image key.
            _bShowCurrentBatteryVoltagePowerSupply.SetSvgImage("power_supply_read_voltage");

            // Edit and Delete for a power supply follow. The remote command button is created
            // after them.
            _bEditPowerSupply = this.SetButtonInformation("Edit", 0,
                "bEditPowerSupply", true);

            _bDeletePowerSupply = this.SetButtonInformation("Delete", 1,
                "bDeletePowerSupply", false);

            // The remote command button reuses the same image resource as the automation point
            // remote command but is a separate object.
            btnPowerSupplyRemoteCommand = this.SetButtonInformation("Execute Remote Command", Resources.remote_command_color_16x16, "btnPowerSupplyRemoteCommand", true);


            // _powerSupplierRootMenu, distinct from _powerSupplyRootMenu, has five entries. The
            // voltage reading sits between Open and Edit.
            _powerSupplierRootMenu = CreatePopupMenu("powerSupplierRootMenu", _bOpenPowerSupply, _bShowCurrentBatteryVoltagePowerSupply, _bEditPowerSupply, _bDeletePowerSupply, btnPowerSupplyRemoteCommand);


            // Power Supply input menu
            _btnPowerSupplyInputAdd = SetButtonInformation("Assign Input", 3, "btnPowerSupplyInputAdd", false);
            // The power supply input, output, function key and control command menus repeat the
            // automation point pattern: a list menu with Assign, then an item menu with Edit and
            // Delete.
            _powerSupplyInputsMenu = CreatePopupMenu("powerSupplyInputsMenu", _btnPowerSupplyInputAdd);



            // These are the single-input buttons for power supplies. They are flagged false like
            // their automation point counterparts.
            _btnPowerSupplyInputEdit = SetButtonInformation("Edit", 0, "btnPowerSupplyInputEdit", false);

            _btnPowerSupplyInputDelete = SetButtonInformation("Delete", 1, "btnPowerSupplyInputDelete", false);

            // This is the single-input menu for power supplies.
            _powerSupplyInputMenu = CreatePopupMenu("powerSupplyInputMenu",
                _btnPowerSupplyInputEdit, _btnPowerSupplyInputDelete);


            //Power Supply output menu
            _btnPowerSupplyOutputAdd = SetButtonInformation("Assign Output", 3, "btnPowerSupplyOutputAdd", false);
            // The power supply output list menu has one Assign Output entry.
            _powerSupplyOutputsMenu = CreatePopupMenu("powerSupplyOutputsMenu", _btnPowerSupplyOutputAdd);



            // These are the output Edit and Delete buttons, separate objects from the input ones.
            _btnPowerSupplyOutputEdit = SetButtonInformation("Edit", 0, "btnPowerSupplyOutputEdit", false);

            _btnPowerSupplyOutputDelete = SetButtonInformation("Delete", 1, "btnPowerSupplyOutputDelete", false);

            // This is the single-output menu for power supplies.
            _powerSupplyOutputMenu = CreatePopupMenu("powerSupplyOutputMenu",
                _btnPowerSupplyOutputEdit, _btnPowerSupplyOutputDelete);


            //Power Supply function key menu
            _btnPowerSupplyFunctionKeyAssign = SetButtonInformation("Assign Function key", 3, "btnPowerSupplyFunctionKeyAssign", false);
            // The power supply function key list menu has one Assign entry.
            _powerSupplyFunctionKeysMenu = CreatePopupMenu("powerSupplyFunctionKeysMenu", _btnPowerSupplyFunctionKeyAssign);


            // The Edit and Delete buttons for one function key on a power supply follow.
            _btnPowerSupplyFunctionKeyEdit = SetButtonInformation("Edit", 0, "btnPowerSupplyFunctionKeyEdit", false);

            _btnPowerSupplyFunctionKeyDelete = SetButtonInformation("Delete", 1, "btnPowerSupplyFunctionKeyDelete", false);

            // This is the single-function-key menu for power supplies.
            _powerSupplyFunctionKeyMenu = CreatePopupMenu("powerSupplyFunctionKeyMenu",
                _btnPowerSupplyFunctionKeyEdit, _btnPowerSupplyFunctionKeyDelete);


            //Power Supply control command menu

            _btnPowerSupplyControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "btnPowerSupplyControlCommandAdd", false);
            // Control commands add a fourth list/item pair that automation points do not get in
            // their own section. Automation point control commands are built further down.
            _powerSupplyControlCommandsMenu = CreatePopupMenu("powerSupplyControlCommandsMenu", _btnPowerSupplyControlCommandAdd);


            // This Edit button is for one assigned control command on a power supply.
            _btnPowerSupplyControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "btnPowerSupplyControlCommandEdit", false);
            _btnPowerSupplyControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "btnPowerSupplyControlCommandDelete", false);
            // This is the single control command menu, with Edit and Delete.
            _powerSupplyControlCommandMenu = CreatePopupMenu("powerSupplyControlCommandMenu", _btnPowerSupplyControlCommandEdit,
                _btnPowerSupplyControlCommandDelete);

            //User Mainboard


            // Main board menu


            _bOpenMainBoard = this.SetButtonInformation("Open", 2, "bOpenMainBoard", false);


            // The main board section creates no Edit, Delete or Add buttons. Its root menu carries
            // only Open and the remote command.
            btnMainBoardRemoteCommand = this.SetButtonInformation("Execute Remote Command", Resources.remote_command_color_16x16, "btnMainBoardRemoteCommand", true);

            // There are two entries, Open and the remote command.
            _mainBoardRootMenu = CreatePopupMenu("mainBoardRootMenu", _bOpenMainBoard, btnMainBoardRemoteCommand);

            // Main board input menu
            _btnMainBoardInputAdd = SetButtonInformation("Assign Input", 3, "btnMainBoardInputAdd", false);
            // The main board input, output, function key and control command menus follow the same
            // list/item pairing as the power supply.
            _mainBoardInputsMenu = CreatePopupMenu("mainBoardInputsMenu", _btnMainBoardInputAdd);

            // Edit for one main board input is flagged false.
            _btnMainBoardInputEdit = SetButtonInformation("Edit", 0, "btnMainBoardInputEdit", false);

            _btnMainBoardInputDelete = SetButtonInformation("Delete", 1, "btnMainBoardInputDelete", false);

            // This is the single-input menu for the main board.
            _mainBoardInputMenu = CreatePopupMenu("mainBoardInputMenu",
                _btnMainBoardInputEdit, _btnMainBoardInputDelete);

            //mainBoard output menu
            _btnMainBoardOutputAdd = SetButtonInformation("Assign Output", 3, "btnMainBoardOutputAdd", false);
            // The main board output list menu has one Assign Output entry.
            _mainBoardOutputsMenu = CreatePopupMenu("mainBoardOutputsMenu", _btnMainBoardOutputAdd);


            // These are the output Edit and Delete buttons for the main board.
            _btnMainBoardOutputEdit = SetButtonInformation("Edit", 0, "btnMainBoardOutputEdit", false);

            _btnMainBoardOutputDelete = SetButtonInformation("Delete", 1, "btnMainBoardOutputDelete", false);

            // This is the single-output menu for the main board.
            _mainBoardOutputMenu = CreatePopupMenu("mainBoardOutputMenu",
                _btnMainBoardOutputEdit, _btnMainBoardOutputDelete);

            //mainBoard function key menu
            _btnMainBoardFunctionKeyAssign = SetButtonInformation("Assign Function key", 3, "btnMainBoardFunctionKeyAssign", false);
            // The main board function key list menu has one Assign entry.
            _mainBoardFunctionKeysMenu = CreatePopupMenu("mainBoardFunctionKeysMenu", _btnMainBoardFunctionKeyAssign);


            // The Edit and Delete buttons for one main board function key follow.
            _btnMainBoardFunctionKeyEdit = SetButtonInformation("Edit", 0, "btnMainBoardFunctionKeyEdit", false);

            _btnMainBoardFunctionKeyDelete = SetButtonInformation("Delete", 1, "btnMainBoardFunctionKeyDelete", false);

            // This is the single-function-key menu for the main board.
            _mainBoardFunctionKeyMenu = CreatePopupMenu("mainBoardFunctionKeyMenu",
                _btnMainBoardFunctionKeyEdit, _btnMainBoardFunctionKeyDelete);


            //MainBoard control command menu

            _btnMainBoardControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "btnMainBoardControlCommandAdd", false);
            // The main board control command list menu has one Assign entry.
            _mainBoardControlCommandsMenu = CreatePopupMenu("mainBoardControlCommandsMenu", _btnMainBoardControlCommandAdd);

            // These are the Edit and Delete buttons for one control command on the main board.
            _btnMainBoardControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "btnMainBoardControlCommandEdit", false);
            _btnMainBoardControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "btnMainBoardControlCommandDelete", false);
            // This is the single control command menu for the main board.
            _mainBoardControlCommandMenu = CreatePopupMenu("mainBoardControlCommandMenu", _btnMainBoardControlCommandEdit,
                _btnMainBoardControlCommandDelete);

            //user control command

            // control command root menu

            _btnRootOpenControlCommand = SetButtonInformation("Open", 2,
              "_btnRootOpenControlCommand", false);

            // Add new Control command is flagged true, matching the other root Add buttons that
            // pass true.
            _btnRootAddNewControlCommand = SetButtonInformation("Add new Control command", 3,
                                                                "_btnRootAddNewControlCommand",
                                                                true);

            // The control command root menu pairs Open with Add.
            _controlCommandRootMenu = CreatePopupMenu("_controlCommandRootMenu", _btnRootOpenControlCommand,
                                                      _btnRootAddNewControlCommand);

            // control command menu

            _btnOpenControlCommand = SetButtonInformation("Open", 2,
                "_btnOpenControlCommand", false);

            // The buttons from here belong to the menu for one control command.
            _btnEditControlCommand = SetButtonInformation("Edit", 0,
                "_btnEditControlCommand", true);

            _btnDeleteControlCommand = SetButtonInformation("Delete", 1,
                "_btnDeleteControlCommand", false);

            // It reuses the same remote command image resource as the automation point, power
            // supply and main board remote command buttons.
            btnControlCommandRemoteCommand = SetButtonInformation("Execute Remote Command", Resources.remote_command_color_16x16, "btnControlCommandRemoteCommand", true);

            // There are four entries: Open, Edit, Delete and remote command.
            _controlCommandMenu = CreatePopupMenu("_controlCommandMenu", _btnOpenControlCommand,
                                                  _btnEditControlCommand, _btnDeleteControlCommand, btnControlCommandRemoteCommand);



            // access door control command menu

            _btnAccessDoorControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "_btnAccessDoorControlCommandAdd", false); ;
            // Door, access point, access zone, alarm zone and automation point control commands
            // each get the same two menus: an Assign list menu and an Edit/Delete item menu.
            _accessDoorControlCommandsMenu = CreatePopupMenu("_accessDoorControlCommandsMenu", _btnAccessDoorControlCommandAdd);


            // The door-level Edit and Delete buttons are used only in the door control command
            // item menu.
            _btnAccessDoorControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "_btnAccessDoorControlCommandEdit", false);
            _btnAccessDoorControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "_btnAccessDoorControlCommandDelete", false);
            // This is the door control command item menu.
            _accessDoorControlCommandMenu = CreatePopupMenu("_accessDoorControlCommandMenu", _btnAccessDoorControlCommandEdit,
                _btnAccessDoorControlCommandDelete);

            // access point command menu

            _btnAccessPointControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "_btnAccessPointControlCommandAdd", false); ;
            // The access point list menu has one Assign ControlCommand entry.
            _accessPointControlCommandsMenu = CreatePopupMenu("_accessPointControlCommandsMenu", _btnAccessPointControlCommandAdd);

            // These are the access point control command Edit and Delete buttons.
            _btnAccessPointControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "_btnAccessPointControlCommandEdit", false);
            _btnAccessPointControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "_btnAccessPointControlCommandDelete", false);
            // This is the access point control command item menu.
            _accessPointControlCommandMenu = CreatePopupMenu("_accessPointControlCommandMenu", _btnAccessPointControlCommandEdit,
                _btnAccessPointControlCommandDelete);


            // access zone control command menu (control command assign point)

            _btnAccessZoneControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "_btnAccessZoneControlCommandAdd", false); ;
            // The access zone control command list menu is built the same way.
            _accessZoneControlCommandsMenu = CreatePopupMenu("_accessZoneControlCommandsMenu", _btnAccessZoneControlCommandAdd);

            // These are the access zone control command Edit and Delete buttons.
            _btnAccessZoneControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "_btnAccessZoneControlCommandEdit", false);
            _btnAccessZoneControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "_btnAccessZoneControlCommandDelete", false);
            // This is the access zone control command item menu.
            _accessZoneControlCommandMenu = CreatePopupMenu("_accessZoneControlCommandMenu", _btnAccessZoneControlCommandEdit,
                _btnAccessZoneControlCommandDelete);


            // alarm point control command menu

            _btnAlarmZoneControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "_btnAlarmZoneControlCommandAdd", false); ;
            // The fields are named AlarmZone, while the preceding comment speaks of an alarm
            // point; the code uses only the AlarmZone names.
            _alarmZoneControlCommandsMenu = CreatePopupMenu("_alarmZoneControlCommandsMenu", _btnAlarmZoneControlCommandAdd);


            // These are the alarm zone control command Edit and Delete buttons.
            _btnAlarmZoneControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "_btnAlarmZoneControlCommandEdit", false);
            _btnAlarmZoneControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "_btnAlarmZoneControlCommandDelete", false);
            // This is the alarm zone control command item menu.
            _alarmZoneControlCommandMenu = CreatePopupMenu("_alarmZoneControlCommandMenu", _btnAlarmZoneControlCommandEdit,
                _btnAlarmZoneControlCommandDelete);


            // AutomationPoint command menu

            _btnAutomationPointControlCommandAdd = SetButtonInformation("Assign ControlCommand", 3, "_btnAutomationPointControlCommandAdd", false);
            // The automation point control command list menu is a separate menu from the
            // automation point inputs and outputs menus above.
            _automationPointControlCommandsMenu = CreatePopupMenu("_automationPointControlCommandsMenu", _btnAutomationPointControlCommandAdd);


            // These are the automation point control command Edit and Delete buttons.
            _btnAutomationPointControlCommandEdit = this.SetButtonInformation("Edit", 0,
                "_btnAutomationPointControlCommandEdit", false);
            _btnAutomationPointControlCommandDelete = this.SetButtonInformation("Delete", 1,
                "_btnAutomationPointControlCommandDelete", false);
            // This is the automation point control command item menu, the last of the five control
            // command pairs.
            _automationPointControlCommandMenu = CreatePopupMenu("_automationPointControlCommandMenu", _btnAutomationPointControlCommandEdit,
                _btnAutomationPointControlCommandDelete);




            // access credential menu 

            _bOpenAccessCredential = SetButtonInformation("Open", 2,
                "bOpenAccessCredential", false);

            // Edit here is flagged true, as in most Edit buttons that open an item menu's editing
            // group.
            _bEditAccessCredential = SetButtonInformation("Edit", 0,
                "bEditAccessCredential", true);

            _bDeleteAccessCredential = SetButtonInformation("Delete", 1,
                "bDeleteAccessCredential", false);

            // Add new Credential is placed in the single-credential menu rather than a separate
            // root menu.
            _bAddNewAccessCredential = SetButtonInformation("Add new Credential", 3,
                "bAddNewAccessCredential", true);


            // Add Factor uses the same image index as Add new Credential.
            _bCredentialAddNewFactor = SetButtonInformation("Add Factor", 3, "bCredentialAddNewFactor", false);

            // The present access preview button is listed in the credential menu after Add Factor.
            _btnShowPresentAccessPreview = SetButtonInformation("Show present access preview", 25,
                "btnShowPresentAccessPreview", true);


            //  _btnResetCredentialAPB reset APB for present credential

            _btnResetCredentialAPB = SetButtonInformation("ResetAPB", 24,
                "btnResetCredentialAPB", false);


            // The member and item names are spelled "AccesUser" and are used exactly as written.
            _btnAccessCredentialAssignAccesUser = this.SetButtonInformation("Assign Access User", 4,
                "btnAccessCredentialAssignAccesUser", true);

            // Reading and setting usage limits are separate buttons with different image indexes.
            _btnReadCredentialUsageLimits = SetButtonInformation("Read usage limits", 18,
                "btnReadCredentialUsageLimits", true);

            _btnSetCredentialUsageLimits = SetButtonInformation("Set usage limits", 17,
                "btnSetCredentialUsageLimits", false);

            // The ten entries appear in the order listed here. Every button named must already be
            // assigned, or CreatePopupMenu receives a null item.
            _accessCredentialMenu = CreatePopupMenu("accessCredentialMenu", _bOpenAccessCredential, _bEditAccessCredential, _bDeleteAccessCredential, _bAddNewAccessCredential,
                _bCredentialAddNewFactor, _btnShowPresentAccessPreview, _btnResetCredentialAPB, _btnAccessCredentialAssignAccesUser, _btnReadCredentialUsageLimits, _btnSetCredentialUsageLimits);



            // It sets the title shown on the credential popup.
            _accessCredentialMenu.MenuCaption = "Access Credential Menu";


            // accessDoor
            _btnShowAccessDoorAllowedUsers = SetButtonInformation("Show Users", Resources.door_allowed_users_16x16, "BtnShowAccessDoorAllowedUsers", true);
            // barManager must already exist. The button is registered with it before its link is
            // added to accessDoorMenu.
            barManager.Items.Add(_btnShowAccessDoorAllowedUsers);
            // Tag is cast to bool, so the button must come out of SetButtonInformation with a
            // boxed bool in Tag. A null Tag would throw NullReferenceException and another type
            // InvalidCastException. The value becomes the link's begin-group flag.
            accessDoorMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnShowAccessDoorAllowedUsers, (bool)_btnShowAccessDoorAllowedUsers.Tag));
            // It subscribes with +=, so each extra run of this method adds another handler call
            // per click.
            _btnShowAccessDoorAllowedUsers.ItemClick += BtnShowAccessDoorAllowedUsersItemClick;

            // The item name "BtnShowAccessDoorAllowedCredentials" does not match the field
            // _btnShowAccessDoorCredentialsWithAccess.
            _btnShowAccessDoorCredentialsWithAccess = SetButtonInformation("Show Credentials", Resources.door_allowed_credentials_16x16, "BtnShowAccessDoorAllowedCredentials", false);
            barManager.Items.Add(_btnShowAccessDoorCredentialsWithAccess);
            // It reads the flag back from Tag, as with Show Users. This button was created with
            // false.
            accessDoorMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnShowAccessDoorCredentialsWithAccess, (bool)_btnShowAccessDoorCredentialsWithAccess.Tag));
            // The credentials button has its own handler, separate from the Show Users handler.
            _btnShowAccessDoorCredentialsWithAccess.ItemClick += BtnShowAccessDoorCredentialsWithAccessItemClick;
            
            // device input readstate
            _btnInputReadState = SetButtonInformation("Show Input Read State",
                Resources.v220_check_status_16x16,
                "BtnShowInputReadState",
                false);
            // This device button is registered with barManager like the door buttons.
            barManager.Items.Add(_btnInputReadState);
            // deviceMenu must already exist. It receives the read state link, with the begin-group
            // value read from Tag.
            deviceMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnInputReadState, (bool)_btnInputReadState.Tag));
            // BtnDeviceInputReadStateItemClick runs when the read state entry is clicked.
            _btnInputReadState.ItemClick += BtnDeviceInputReadStateItemClick;
            
            // device status
            _btnShowDeviceStatus = SetButtonInformation("Show Device Status",
                Resources.v221_check_attendance_device_16x16,
                "BtnShowDeviceStatus",
                false);
            // The status button is registered with barManager before it is linked.
            barManager.Items.Add(_btnShowDeviceStatus);
            // This is the second link appended to deviceMenu, after the read state link.
            deviceMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnShowDeviceStatus, (bool)_btnShowDeviceStatus.Tag));
            // Its click goes to BtnShowDeviceStatusItemClick.
            _btnShowDeviceStatus.ItemClick += BtnShowDeviceStatusItemClick;
            
            // SetOutputPattern
            _btnSetOutputPattern = this.SetButtonInformation("Set Output Pattern", null,
                "BtnSetOutputPattern",
                false);
            // null was passed as the image, so the icon comes only from the CommonSystemImages
            // value set here.
            _btnSetOutputPattern.SetSvgImage(CommonSystemImages.SetOutputPattern);
            // It registers the output pattern button with barManager before it is linked.
            barManager.Items.Add(_btnSetOutputPattern);
            // deviceObjectMenu, not deviceMenu, receives the two output buttons.
            deviceObjectMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnSetOutputPattern, (bool)_btnSetOutputPattern.Tag));
            // BtnSetOutputPatternItemClick handles this entry.
            _btnSetOutputPattern.ItemClick += BtnSetOutputPatternItemClick;

            // Refresh Output State
            _btnRefreshOutputState = this.SetButtonInformation("Refresh Output State", null,
                "BtnRefreshOutputState",
                false);
            // The refresh button uses a different CommonSystemImages value from Set Output
            // Pattern.
            _btnRefreshOutputState.SetSvgImage(CommonSystemImages.RefreshOutputState); 
            barManager.Items.Add(_btnRefreshOutputState);
            // This is the second link on deviceObjectMenu. Its begin-group value is again read
            // from Tag.
            deviceObjectMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnRefreshOutputState, (bool)_btnRefreshOutputState.Tag));
            // BtnRefreshOutputStateItemClick handles this entry.
            _btnRefreshOutputState.ItemClick += BtnRefreshOutputStateItemClick;

            // Alarmsystem input menu

            _btnAlarmSystemInputEdit = this.SetButtonInformation("Edit", 0,
                "btnAlarmSystemInputEdit", false);

            // Alarm system input, output, user and zone menus each contain only Edit and Delete,
            // with no Assign list menu.
            _btnAlarmSystemInputDelete = this.SetButtonInformation("Delete", 1,
                "btnAlarmSystemInputDelete", false);

            // This is the alarm system input menu, with two entries.
            _alarmSystemInputPopupMenu = CreatePopupMenu("alarmSystemInputPopupMenu",
                _btnAlarmSystemInputEdit, _btnAlarmSystemInputDelete);

            //Alarmsystem output Menu

            _btnAlarmSystemOutputEdit = this.SetButtonInformation("Edit", 0,
                "btnAlarmSystemOutputEdit", false);

            // These are the Delete and Edit buttons for alarm system outputs.
            _btnAlarmSystemOutputDelete = this.SetButtonInformation("Delete", 1,
                "btnAlarmSystemOutputDelete", false);

            // This is the alarm system output menu.
            _alarmSystemOutputPopupMenu = CreatePopupMenu("alarmSystemOutputPopupMenu",
                _btnAlarmSystemOutputEdit, _btnAlarmSystemOutputDelete);

            //Alarmsystem user Menu

            _btnAlarmSystemUserEdit = this.SetButtonInformation("Edit", 0,
                "btnAlarmSystemUserEdit", false);

            // Delete for an alarm system user is flagged false, like all the alarm system buttons
            // here.
            _btnAlarmSystemUserDelete = this.SetButtonInformation("Delete", 1,
                "btnAlarmSystemUserDelete", false);

            // This is the alarm system user menu.
            _alarmSystemUserPopupMenu = CreatePopupMenu("alarmSystemUserPopupMenu",
                _btnAlarmSystemUserEdit, _btnAlarmSystemUserDelete);


            //Alarmsystem Zone Menu

            _btnAlarmSystemZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnAlarmSystemZoneEdit", false);

            // This is the Delete button for alarm system zones.
            _btnAlarmSystemZoneDelete = this.SetButtonInformation("Delete", 1,
                "btnAlarmSystemZoneDelete", false);

            // This is the alarm system zone menu.
            _alarmSystemZonePopupMenu = CreatePopupMenu("alarmSystemZonePopupMenu",
                _btnAlarmSystemZoneEdit, _btnAlarmSystemZoneDelete);


            // This button and btnGalaxyTerminalInitialize are not created in this method and only
            // get images here, so both must already exist when it runs. SystemImageService is
            // indexed directly here, not through ViewServicesCache.
            btnAlarmSystemTerminalConfigureZonesMapping.ImageOptions.SvgImage = SystemImageService["alarm_system_zone_map_configure"];
            // It fixes the rendered SVG size at 16 by 16 pixels.
            btnAlarmSystemTerminalConfigureZonesMapping.ImageOptions.SvgImageSize = new Size(16, 16);


            // Galaxy initialize uses the same "find" key as the controller Initialize button.
            btnGalaxyTerminalInitialize.ImageOptions.SvgImage = SystemImageService["find"];
            // This is the same 16 by 16 SVG size as the zone mapping button.
            btnGalaxyTerminalInitialize.ImageOptions.SvgImageSize = new Size(16, 16);

            //VirtualControllerServer

            _btnVirtualControllerServerRootOpen = SetButtonInformation("Open", 2,
               "btnVirtualControllerServerRootOpen", false);

            // The virtual controller server root menu offers Open and Add.
            _btnVirtualControllerServerRootAdd = SetButtonInformation("Add VirtualControllerServer", 3, "btnVirtualControllerServerRootAdd",
                                                                true);

            // There are two entries. A title is set on the next statement.
            _virtualControllerServerRootMenu = CreatePopupMenu("virtualControllerServerRootMenu", _btnVirtualControllerServerRootOpen, _btnVirtualControllerServerRootAdd);

            // This caption is shared with _virtualControllerServerMenu below, so the root and
            // single-server popups show the same title.
            _virtualControllerServerRootMenu.MenuCaption = "VirtualControllerServer Menu";


            // The buttons from here act on one virtual controller server.
            _btnVirtualControllerServerOpen = SetButtonInformation("Open", 2,
                "btnVirtualControllerServerOpen", false);

            _btnVirtualControllerServerEdit = SetButtonInformation("Edit", 0, "btnVirtualControllerServerEdit",
                true);

            _btnVirtualControllerServerDelete = SetButtonInformation("Delete", 1, "btnVirtualControllerServerDelete",
                false);

            // Adding a virtual controller is available from the single-server menu, not the root.
            _btnVirtualControllerAdd = SetButtonInformation("Add VirtualController", 3, "btnVirtualControllerAdd",
                                                                true);



            // There are four entries: Open, Edit, Delete, Add VirtualController.
            _virtualControllerServerMenu = CreatePopupMenu("virtualControllerServerMenu", _btnVirtualControllerServerOpen, _btnVirtualControllerServerEdit, _btnVirtualControllerServerDelete, _btnVirtualControllerAdd);

            // The title text is identical to the root menu's.
            _virtualControllerServerMenu.MenuCaption = "VirtualControllerServer Menu";

            //Directory Service

            _btnDirectoryServiceTerminalRootOpen = SetButtonInformation("Open", 2,
                "btnDirectoryServiceTerminalRootOpen", false);

            // The directory service root menu carries a Delete entry as well as Open and Add,
            // unlike most root menus here.
            _btnDirectoryServiceVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnDirectoryServiceVirtualControlerDelete",
              true);

            // This is the Add button for directory services, listed after Delete in the menu.
            _btnDirectoryServiceTerminalRootAdd = SetButtonInformation("Add new Directory Service", 3, "btnDirectoryServiceTerminalRootAdd",
                                                                true);

            // There are three entries: Open, Delete and Add.
            _directoryServiceTerminalRootMenu = CreatePopupMenu("directoryServiceTerminalRootMenu", _btnDirectoryServiceTerminalRootOpen, _btnDirectoryServiceVirtualControlerDelete, _btnDirectoryServiceTerminalRootAdd);

            // It sets the directory service root popup title.
            _directoryServiceTerminalRootMenu.MenuCaption = "Directory Service Menu";


            // The buttons from here act on one directory service.
            _btnDirectoryServiceTerminalOpen = SetButtonInformation("Open", 2,
                "btnDirectoryServiceTerminalOpen", false);

            _btnDirectoryServiceTerminalEdit = SetButtonInformation("Edit", 0, "btnDirectoryServiceTerminalEdit",
                true);

            // Delete for one directory service is flagged false, while the root Delete above is
            // flagged true.
            _btnDirectoryServiceTerminalDelete = SetButtonInformation("Delete", 1, "btnDirectoryServiceTerminalDelete",
                false);

            // There are three entries, with no Add.
            _directoryServiceTerminalMenu = CreatePopupMenu("directoryServiceTerminalMenu", _btnDirectoryServiceTerminalOpen, _btnDirectoryServiceTerminalEdit, _btnDirectoryServiceTerminalDelete);

            // It sets the single directory service popup title.
            _directoryServiceTerminalMenu.MenuCaption = "Directory Service Domain Menu";

            // FPS Ixdalin Terminal BaseController 

            _btnFpsIxdalinVirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsIxdalinVirtualTerminalRootOpen", false);

            // This root Delete is flagged true, matching the directory service root Delete.
            _btnFpsIxdalinVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsIxdalinVirtualControlerDelete",
              true);

            // It uses the same image index as the other root Add buttons.
            _btnFpsIxdalinVirtualTerminalRootAdd = SetButtonInformation("Add FpsIxdalinVirtualTerminal", 3, "btnFpsIxdalinVirtualTerminalRootAdd",
                                                                true);

            // The Ixdalin root menu has three entries: Open, Delete, Add.
            _fpsIxdalinVirtualTerminalRootMenu = CreatePopupMenu("fpsIxdalinVirtualTerminalRootMenu", _btnFpsIxdalinVirtualTerminalRootOpen, _btnFpsIxdalinVirtualControlerDelete, _btnFpsIxdalinVirtualTerminalRootAdd);

            // It sets the Ixdalin root popup title.
            _fpsIxdalinVirtualTerminalRootMenu.MenuCaption = "FPS Ixdalin Menu";


            // The buttons from here act on one Ixdalin terminal.
            _btnFpsIxdalinVirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsIxdalinVirtualTerminalOpen", false);

            _btnFpsIxdalinVirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsIxdalinVirtualTerminalEdit",
                true);

            // This is the Delete button for one Ixdalin terminal.
            _btnFpsIxdalinVirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsIxdalinVirtualTerminalDelete",
                false);

            // Initialization passes image index 0, but the next statement replaces the icon with
            // an SVG.
            _btnFpsIxdalinVirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsIxdalinVirtualTerminalInitialization",
            true);

            // The icon is looked up by command id: StandardCommands.SendConfigurationDump cast to
            // short.
            _btnFpsIxdalinVirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It fixes the Initialization icon at 16 by 16 pixels.
            _btnFpsIxdalinVirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // There are four entries, with Initialization last.
            _fpsIxdalinVirtualTerminalMenu = CreatePopupMenu("fpsIxdalinVirtualTerminalMenu", _btnFpsIxdalinVirtualTerminalOpen, _btnFpsIxdalinVirtualTerminalEdit, _btnFpsIxdalinVirtualTerminalDelete, _btnFpsIxdalinVirtualTerminalInitialization);

            // The caption ends with a trailing space, which is kept as given.
            _fpsIxdalinVirtualTerminalMenu.MenuCaption = "FPS Ixdalin Terminal Menu ";

            // FPS Siemens Terminal BaseController 

            _btnFpsSiemensVirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsSiemensVirtualTerminalRootOpen", false);

            // The Siemens section repeats the Ixdalin structure: a three-entry root menu and a
            // four-entry terminal menu with Initialization.
            _btnFpsSiemensVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsSiemensVirtualControlerDelete",
              true);

            // This is the Siemens root Add button.
            _btnFpsSiemensVirtualTerminalRootAdd = SetButtonInformation("Add FpsSiemensVirtualTerminal", 3, "btnFpsSiemensVirtualTerminalRootAdd",
                                                                true);

            // The Siemens root menu has the same three-entry order as Ixdalin.
            _fpsSiemensVirtualTerminalRootMenu = CreatePopupMenu("fpsSiemensVirtualTerminalRootMenu", _btnFpsSiemensVirtualTerminalRootOpen, _btnFpsSiemensVirtualControlerDelete, _btnFpsSiemensVirtualTerminalRootAdd);

            _fpsSiemensVirtualTerminalRootMenu.MenuCaption = "FPS Siemens Menu";


            // The buttons from here act on one Siemens terminal.
            _btnFpsSiemensVirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsSiemensVirtualTerminalOpen", false);

            _btnFpsSiemensVirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsSiemensVirtualTerminalEdit",
                true);

            _btnFpsSiemensVirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsSiemensVirtualTerminalDelete",
                false);

            // As with Ixdalin, index 0 is passed and then overridden by an SVG.
            _btnFpsSiemensVirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsSiemensVirtualTerminalInitialization",
            true);

            // It resolves the icon by the same command id as the Ixdalin Initialization button.
            _btnFpsSiemensVirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It fixes the icon size at 16 by 16.
            _btnFpsSiemensVirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // This is the four-entry Siemens terminal menu.
            _fpsSiemensVirtualTerminalMenu = CreatePopupMenu("fpsSiemensVirtualTerminalMenu", _btnFpsSiemensVirtualTerminalOpen, _btnFpsSiemensVirtualTerminalEdit, _btnFpsSiemensVirtualTerminalDelete, _btnFpsSiemensVirtualTerminalInitialization);

            // It sets the Siemens terminal popup title.
            _fpsSiemensVirtualTerminalMenu.MenuCaption = "FPS Siemens Terminal Menu ";

            // FPS Esser Terminal BaseController 

            _btnFpsEsserVirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsEsserVirtualTerminalRootOpen", false);

            // The Esser section is built the same way as Ixdalin and Siemens.
            _btnFpsEsserVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsEsserVirtualControlerDelete",
              true);

            // This is the Esser root Add button.
            _btnFpsEsserVirtualTerminalRootAdd = SetButtonInformation("Add FpsEsserVirtualTerminal", 3, "btnFpsEsserVirtualTerminalRootAdd",
                                                                true);

            // This is the three-entry Esser root menu.
            _fpsEsserVirtualTerminalRootMenu = CreatePopupMenu("fpsEsserVirtualTerminalRootMenu", _btnFpsEsserVirtualTerminalRootOpen, _btnFpsEsserVirtualControlerDelete, _btnFpsEsserVirtualTerminalRootAdd);

            _fpsEsserVirtualTerminalRootMenu.MenuCaption = "FPS Esser Menu";


            // The buttons from here act on one Esser terminal.
            _btnFpsEsserVirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsEsserVirtualTerminalOpen", false);

            _btnFpsEsserVirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsEsserVirtualTerminalEdit",
                true);

            _btnFpsEsserVirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsEsserVirtualTerminalDelete",
                false);

            // The Esser Initialization button gets its icon replaced below.
            _btnFpsEsserVirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsEsserVirtualTerminalInitialization",
            true);

            // It uses the same command-id icon lookup as the other FPS Initialization buttons.
            _btnFpsEsserVirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It sets the icon size to 16 by 16.
            _btnFpsEsserVirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // This is the four-entry Esser terminal menu.
            _fpsEsserVirtualTerminalMenu = CreatePopupMenu("fpsEsserVirtualTerminalMenu", _btnFpsEsserVirtualTerminalOpen, _btnFpsEsserVirtualTerminalEdit, _btnFpsEsserVirtualTerminalDelete, _btnFpsEsserVirtualTerminalInitialization);

            // It sets the Esser terminal popup title.
            _fpsEsserVirtualTerminalMenu.MenuCaption = "FPS Esser Terminal Menu ";


            // FPS Schrack Terminal BaseController 

            _btnFpsSchrackVirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsSchrackVirtualTerminalRootOpen", false);

            // The Schrack section repeats the FPS pattern.
            _btnFpsSchrackVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsSchrackVirtualControlerDelete",
              true);

            // This is the Schrack root Add button.
            _btnFpsSchrackVirtualTerminalRootAdd = SetButtonInformation("Add FpsSchrackVirtualTerminal", 3, "btnFpsSchrackVirtualTerminalRootAdd",
                                                                true);

            // This is the three-entry Schrack root menu.
            _fpsSchrackVirtualTerminalRootMenu = CreatePopupMenu("fpsSchrackVirtualTerminalRootMenu", _btnFpsSchrackVirtualTerminalRootOpen, _btnFpsSchrackVirtualControlerDelete, _btnFpsSchrackVirtualTerminalRootAdd);

            _fpsSchrackVirtualTerminalRootMenu.MenuCaption = "FPS Schrack Menu";


            // The buttons from here act on one Schrack terminal.
            _btnFpsSchrackVirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsSchrackVirtualTerminalOpen", false);

            _btnFpsSchrackVirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsSchrackVirtualTerminalEdit",
                true);

            _btnFpsSchrackVirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsSchrackVirtualTerminalDelete",
                false);

            // The Schrack Initialization button's index is overridden by an SVG below.
            _btnFpsSchrackVirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsSchrackVirtualTerminalInitialization",
            true);

            // It resolves the icon by StandardCommands.SendConfigurationDump cast to short.
            _btnFpsSchrackVirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It sets the icon size to 16 by 16.
            _btnFpsSchrackVirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // This is the four-entry Schrack terminal menu.
            _fpsSchrackVirtualTerminalMenu = CreatePopupMenu("fpsSchrackVirtualTerminalMenu", _btnFpsSchrackVirtualTerminalOpen, _btnFpsSchrackVirtualTerminalEdit, _btnFpsSchrackVirtualTerminalDelete, _btnFpsSchrackVirtualTerminalInitialization);

            // It sets the Schrack terminal popup title.
            _fpsSchrackVirtualTerminalMenu.MenuCaption = "FPS Schrack Terminal Menu ";


            // FPS Polon6000 Terminal BaseController 

            _btnFpsPolon6000VirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsPolon6000VirtualTerminalRootOpen", false);

            // The Polon6000 section repeats the FPS pattern.
            _btnFpsPolon6000VirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsPolon6000VirtualControlerDelete",
              true);

            // This is the Polon6000 root Add button.
            _btnFpsPolon6000VirtualTerminalRootAdd = SetButtonInformation("Add FpsPolon6000VirtualTerminal", 3, "btnFpsPolon6000VirtualTerminalRootAdd",
                                                                true);

            // This is the three-entry Polon6000 root menu.
            _fpsPolon6000VirtualTerminalRootMenu = CreatePopupMenu("fpsPolon6000VirtualTerminalRootMenu", _btnFpsPolon6000VirtualTerminalRootOpen, _btnFpsPolon6000VirtualControlerDelete, _btnFpsPolon6000VirtualTerminalRootAdd);

            _fpsPolon6000VirtualTerminalRootMenu.MenuCaption = "FPS Polon6000 Menu";


            // The buttons from here act on one Polon6000 terminal.
            _btnFpsPolon6000VirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsPolon6000VirtualTerminalOpen", false);

            _btnFpsPolon6000VirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsPolon6000VirtualTerminalEdit",
                true);

            _btnFpsPolon6000VirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsPolon6000VirtualTerminalDelete",
                false);


            // The Polon6000 Initialization button gets its SVG next.
            _btnFpsPolon6000VirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsPolon6000VirtualTerminalInitialization",
            true);

            // It uses the same command-id icon lookup as the other FPS terminals.
            _btnFpsPolon6000VirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It sets the icon size to 16 by 16.
            _btnFpsPolon6000VirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // This is the four-entry Polon6000 terminal menu.
            _fpsPolon6000VirtualTerminalMenu = CreatePopupMenu("fpsPolon6000VirtualTerminalMenu", _btnFpsPolon6000VirtualTerminalOpen, _btnFpsPolon6000VirtualTerminalEdit, _btnFpsPolon6000VirtualTerminalDelete, _btnFpsPolon6000VirtualTerminalInitialization);

            // It sets the Polon6000 terminal popup title.
            _fpsPolon6000VirtualTerminalMenu.MenuCaption = "FPS Polon6000 Terminal Menu ";


            // FPS Polon4000 Terminal BaseController 

            _btnFpsPolon4000VirtualTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnFpsPolon4000VirtualTerminalRootOpen", false);

            // The Polon4000 section is the last of the six FPS terminal sections built the same
            // way.
            _btnFpsPolon4000VirtualControlerDelete = SetButtonInformation("Delete", 1, "btnFpsPolon4000VirtualControlerDelete",
              true);

            // This is the Polon4000 root Add button.
            _btnFpsPolon4000VirtualTerminalRootAdd = SetButtonInformation("Add FpsPolon4000VirtualTerminal", 3, "btnFpsPolon4000VirtualTerminalRootAdd",
                                                                true);

            // This is the three-entry Polon4000 root menu.
            _fpsPolon4000VirtualTerminalRootMenu = CreatePopupMenu("fpsPolon4000VirtualTerminalRootMenu", _btnFpsPolon4000VirtualTerminalRootOpen, _btnFpsPolon4000VirtualControlerDelete, _btnFpsPolon4000VirtualTerminalRootAdd);

            _fpsPolon4000VirtualTerminalRootMenu.MenuCaption = "FPS Polon4000 Menu";


            // The buttons from here act on one Polon4000 terminal.
            _btnFpsPolon4000VirtualTerminalOpen = SetButtonInformation("Open", 2,
                "btnFpsPolon4000VirtualTerminalOpen", false);

            _btnFpsPolon4000VirtualTerminalEdit = SetButtonInformation("Edit", 0, "btnFpsPolon4000VirtualTerminalEdit",
                true);

            _btnFpsPolon4000VirtualTerminalDelete = SetButtonInformation("Delete", 1, "btnFpsPolon4000VirtualTerminalDelete",
                false);

            // The Polon4000 Initialization button gets an SVG override below.
            _btnFpsPolon4000VirtualTerminalInitialization = SetButtonInformation("Initialization", 0, "btnFpsPolon4000VirtualTerminalInitialization",
            true);

            // It resolves the icon by the dump command id cast to short.
            _btnFpsPolon4000VirtualTerminalInitialization.ImageOptions.SvgImage =
                SystemImageService.GetSvgSystemCommandImage((short)StandardCommands.SendConfigurationDump);

            // It sets the icon size to 16 by 16.
            _btnFpsPolon4000VirtualTerminalInitialization.ImageOptions.SvgImageSize = new Size(16, 16);

            // This is the four-entry Polon4000 terminal menu.
            _fpsPolon4000VirtualTerminalMenu = CreatePopupMenu("fpsPolon4000VirtualTerminalMenu", _btnFpsPolon4000VirtualTerminalOpen, _btnFpsPolon4000VirtualTerminalEdit, _btnFpsPolon4000VirtualTerminalDelete, _btnFpsPolon4000VirtualTerminalInitialization);

            // It sets the Polon4000 terminal popup title.
            _fpsPolon4000VirtualTerminalMenu.MenuCaption = "FPS Polon4000 Terminal Menu ";



            // FireAlarmSystem


            //  FireAlarmzone Menu

            _btnFireProtectionSystemZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnFireProtectionSystemZoneEdit", false);

            // The fire protection zone, input and output menus each hold only Edit and Delete.
            _btnFireProtectionSystemZoneDelete = this.SetButtonInformation("Delete", 1,
                "btnFireProtectionSystemZoneDelete", false);

            // This is the fire protection zone menu.
            _fireProtectionSystemZonePopupMenu = CreatePopupMenu("fireProtectionSystemZonePopupMenu",
                _btnFireProtectionSystemZoneEdit, _btnFireProtectionSystemZoneDelete);

            // FireAlarmSystem input menu

            _btnFireProtectionSystemInputEdit = this.SetButtonInformation("Edit", 0,
                "btnFireProtectionSystemInputEdit", false);

            // This is the Delete button for fire protection inputs.
            _btnFireProtectionSystemInputDelete = this.SetButtonInformation("Delete", 1,
                "btnFireProtectionSystemInputDelete", false);

            // This is the fire protection input menu.
            _fireProtectionSystemInputPopupMenu = CreatePopupMenu("fireProtectionSystemInputPopupMenu",
                _btnFireProtectionSystemInputEdit, _btnFireProtectionSystemInputDelete);

            // FireAlarmSystem output Menu

            _btnFireProtectionSystemOutputEdit = this.SetButtonInformation("Edit", 0,
                "btnFireProtectionSystemOutputEdit", false);

            // This is the Delete button for fire protection outputs.
            _btnFireProtectionSystemOutputDelete = this.SetButtonInformation("Delete", 1,
                "btnFireProtectionSystemOutputDelete", false);

            // This is the fire protection output menu.
            _fireProtectionSystemOutputPopupMenu = CreatePopupMenu("fireProtectionSystemOutputPopupMenu",
                _btnFireProtectionSystemOutputEdit, _btnFireProtectionSystemOutputDelete);

            // Galaxy terminal

            _btnGalaxyTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnGalaxyTerminalRootOpen", false);

            // The Galaxy root Delete is flagged true, like the directory service and FPS root
            // Delete buttons.
            _btnGalaxyVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnGalaxyVirtualControlerDelete",
              true);

            // The caption is "Add new Directory Service", as written, although the field belongs
            // to the Galaxy section.
            _btnGalaxyTerminalRootAdd = SetButtonInformation("Add new Directory Service", 3, "btnGalaxyTerminalRootAdd",
                                                                true);

            // There are three entries: Open, Delete, Add. The menu name string starts with an
            // uppercase letter.
            _galaxyTerminalRootMenu = CreatePopupMenu("GalaxyTerminalRootMenu", _btnGalaxyTerminalRootOpen, _btnGalaxyVirtualControlerDelete, _btnGalaxyTerminalRootAdd);

            // It sets the Galaxy root popup title.
            _galaxyTerminalRootMenu.MenuCaption = "Galaxy Menu";

            // HireVirtualTerminalServer

            _btnHireVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnHireVirtualControllerDelete",
                false);

            // The Hire root menu holds a single Delete entry.
            _hireVirtualControllerRootPopupMenu = CreatePopupMenu("hireVirtualControllerRootPopupMenu", _btnHireVirtualControllerDelete);

            // Integra terminal

            _btnIntegraTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnIntegraTerminalRootOpen", false);

            // The Integra section mirrors Galaxy, with Open, Delete and Add.
            _btnIntegraVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnIntegraVirtualControlerDelete",
              true);

            // This caption is also "Add new Directory Service", as written.
            _btnIntegraTerminalRootAdd = SetButtonInformation("Add new Directory Service", 3, "btnIntegraTerminalRootAdd",
                                                                true);

            // This is the three-entry Integra root menu.
            _integraTerminalRootMenu = CreatePopupMenu("IntegraTerminalRootMenu", _btnIntegraTerminalRootOpen, _btnIntegraVirtualControlerDelete, _btnIntegraTerminalRootAdd);

            // It sets the Integra root popup title.
            _integraTerminalRootMenu.MenuCaption = "Integra Menu";


            // KeyDepositorTerminal

            _btnKeyDepositorTerminalRootOpen = SetButtonInformation("Open", 2,
               "btnKeyDepositorTerminalRootOpen", false);

            // This is the key depositor root Delete, flagged true.
            _btnKeyDepositorVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnKeyDepositorVirtualControllerDelete",
              true);

            // This Add has its own caption, unlike the Galaxy and Integra Add buttons.
            _btnKeyDepositorTerminalRootAdd = SetButtonInformation("Add new Key Depositor", 3,
                "btnKeyDepositorTerminalRootAdd",
                true);

            // It passes -1, and the next statement sets the icon from
            // StandardCommands.SendConfigurationDump.
            _btnKeyDepositorRootTerminalConfigurationDump = this.SetButtonInformation("Send Configuration", -1,
                                                                        "btnKeyDepositorRootTerminalConfigurationDump",
                                                                        true);
            _btnKeyDepositorRootTerminalConfigurationDump.SetSvgImage(StandardCommands.SendConfigurationDump);


            // The key depositor root menu has four entries, with Send Configuration last.
            _keyDepositorTerminalRootMenu = CreatePopupMenu("keyDepositorTerminalRootMenu", _btnKeyDepositorTerminalRootOpen, _btnKeyDepositorVirtualControllerDelete, _btnKeyDepositorTerminalRootAdd, _btnKeyDepositorRootTerminalConfigurationDump);



            // This is a separate Send Configuration button for keyDepositorTerminalMenu. The root
            // menu's button is not reused.
            _btnKeyDepositorTerminalConfigurationDump = this.SetButtonInformation("Send Configuration", -1,
                                                                        "btnKeyDepositorTerminalConfigurationDump",
                                                                        true);
            _btnKeyDepositorTerminalConfigurationDump.SetSvgImage(StandardCommands.SendConfigurationDump);

            // keyDepositorTerminalMenu must already exist. This link asks for a begin-group
            // separator.
            keyDepositorTerminalMenu.LinksPersistInfo.Add(new LinkPersistInfo(_btnKeyDepositorTerminalConfigurationDump, true));


            // Set Clock passes -1 and gets its icon from the "clock" string key.
            btnKeyDepositorTerminalSetClock = SetButtonInformation("Set Clock", -1, "btnKeyDepositorTerminalSetClock",
                false);

            btnKeyDepositorTerminalSetClock.SetSvgImage("clock");

            // This link is added without a begin-group argument.
            keyDepositorTerminalMenu.LinksPersistInfo.Add(new LinkPersistInfo(btnKeyDepositorTerminalSetClock));


            // KoneVirtualTerminalServer

            _btnKoneVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnKoneVirtualControllerDelete",
                true);

            // SearchAndRecognize and Synchronize below pass -1 and are not given an icon in this
            // method.
            _btnKoneVirtualControllerSearchAndRecognize = SetButtonInformation("SearchAndRecognize", -1, "btnKoneVirtualControllerSearchAndRecognize",
               false);

            // This Kone Synchronize button is separate from the communication server Synchronize
            // buttons.
            _btnKoneVirtualControllerSynchronize = SetButtonInformation("Synchronize", -1, "btnKoneVirtualControllerSynchronize",
               false);


            // The Kone root menu has three entries: Delete, search, synchronize.
            _koneVirtualControllerRootPopupMenu = CreatePopupMenu("koneVirtualControllerRootPopupMenu",
                                                                    _btnKoneVirtualControllerDelete,
                                                                    _btnKoneVirtualControllerSearchAndRecognize,
                                                                    _btnKoneVirtualControllerSynchronize);



            // OtisVirtualTerminalServer

            _btnOtisVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnOtisVirtualControllerDelete",
                false);

            // The Otis root menu holds only Delete.
            _otisVirtualControllerRootPopupMenu = CreatePopupMenu("otisVirtualControllerRootPopupMenu",
                                                                    _btnOtisVirtualControllerDelete);

            //Pos VirtualTerminalServer

            _btnPosVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnPosVirtualControllerDelete",
                false);

            // The Pos menu also holds only Delete.
            _posVirtualControllerPopupMenu = CreatePopupMenu("posVirtualControllerPopupMenu",
                                                                    _btnPosVirtualControllerDelete);

            // The caption is spelled "Iniatialize" and is shown exactly as written. The icon is
            // set on the next statement.
            _btnPortVirtualControllerInitialize = SetButtonInformation("Iniatialize", -1, "btnPortVirtualControlerInitialize",
                true);

            _btnPortVirtualControllerInitialize.SetSvgImage(StandardCommands.SendConfigurationDump);

            // The member and item names use "Controler" and are used exactly as written.
            _btnPortVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnPortVirtualControlerDelete",
                false);

            // Delete is listed before Initialize, the reverse of creation order.
            _portVirtualControllerPopupMenu = CreatePopupMenu("PortVirtualControllerPopupMenu",
                                                                    _btnPortVirtualControlerDelete, _btnPortVirtualControllerInitialize);


            // Zsrk Delete is flagged false.
            _btnZsrkVirtualControlerDelete = SetButtonInformation("Delete", 1, "btnZsrkVirtualControlerDelete",
             false);

            // The export button passes -1 and gets no icon in this method.
            _btnZsrkVirtualControllerRegisterEvents = SetButtonInformation("Export Waiting Events", -1, "btnZsrkVirtualControllerRegisterEvents",
               true);

            // There are two entries, Delete then export.
            _zsrkVirtualControllerRootPopupMenu = CreatePopupMenu("zsrkVirtualControllerRootPopupMenu",
                                                                   _btnZsrkVirtualControlerDelete,
                                                                   _btnZsrkVirtualControllerRegisterEvents);



            // AssetReturnControlZone

            _btnAssetReturnControlZonesOpen = this.SetButtonInformation("Open", 2,
                "btnAssetReturnControlZonesOpen", false);

            // The root Add is flagged false, unlike the root Add buttons flagged true elsewhere.
            _btnAssetReturnControlZoneAdd = this.SetButtonInformation("Add", 3,
                "btnAssetReturnControlZoneAdd", false);

            // This is the two-entry asset return root menu.
            _assetReturnControlZoneRootPopupMenu = CreatePopupMenu("assetReturnControlZoneRootPopupMenu",
                _btnAssetReturnControlZonesOpen, _btnAssetReturnControlZoneAdd);


            // Edit is created before Open, but the menu below lists Open first.
            _btnAssetReturnControlZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnAssetReturnControlZoneEdit", false);

            _btnAssetReturnControlZoneOpen = this.SetButtonInformation("Open", 2,
                "btnAssetReturnControlZoneOpen", false);

            _btnAssetReturnControlZoneDelete = this.SetButtonInformation("Delete", 1,
                "btnAssetReturnControlZoneDelete", false);

            // There are three entries, in the order Open, Edit, Delete.
            _assetReturnControlZonePopupMenu = CreatePopupMenu("assetReturnControlZonePopupMenu",
                _btnAssetReturnControlZoneOpen, _btnAssetReturnControlZoneEdit, _btnAssetReturnControlZoneDelete);


            // The access point list menu for a zone holds one Assign entry.
            _btnAssetReturnControlZoneAccessPointAssign = SetButtonInformation("Assign", 4,
                "btnAssetReturnControlZoneAccessPointAssign", false);

            // It is a one-entry menu.
            _assetReturnControlZoneAccessPointsPopupMenu = CreatePopupMenu("assetReturnControlZoneAccessPointsPopupMenu",
                _btnAssetReturnControlZoneAccessPointAssign);


            // These buttons act on one assigned access point: Open and Remove Assign.
            _btnAssetReturnControlZoneAccessPointOpen = this.SetButtonInformation("Open", 2,
                "btnAssetReturnControlZoneAccessPointOpen", false);

            // Remove Assign has a different image index from Assign.
            _btnAssetReturnControlZoneAccessPointUnassign = SetButtonInformation("Remove Assign", 5,
               "btnAssetReturnControlZoneAccessPointUnassign", false);

            // This is the two-entry menu for one assigned access point.
            _assetReturnControlZoneAccessPointPopupMenu = CreatePopupMenu("assetReturnControlZoneAccessPointPopupMenu",
                _btnAssetReturnControlZoneAccessPointOpen, _btnAssetReturnControlZoneAccessPointUnassign);


            // The asset list menu holds one Assign entry.
            _btnAssetReturnControlZoneAssetAssign = SetButtonInformation("Assign", 4,
                "btnAssetReturnControlZoneAssetAssign", false);

            // It is a one-entry menu.
            _assetReturnControlZoneAssetsPopupMenu = CreatePopupMenu("assetReturnControlZoneAssetsPopupMenu",
                _btnAssetReturnControlZoneAssetAssign);


            // These buttons act on one assigned asset.
            _btnAssetReturnControlZoneAssetOpen = this.SetButtonInformation("Open", 2,
                "btnAssetReturnControlZoneAssetOpen", false);

            _btnAssetReturnControlZoneAssetUnassign = SetButtonInformation("Remove Assign", 5,
               "btnAssetReturnControlZoneAssetUnassign", false);

            // This is the two-entry menu for one assigned asset.
            _assetReturnControlZoneAssetPopupMenu = CreatePopupMenu("assetReturnControlZoneAssetPopupMenu",
                _btnAssetReturnControlZoneAssetOpen, _btnAssetReturnControlZoneAssetUnassign);


            // The list menu for persons under "ExcPerson" holds one Assign entry.
            _btnAssetReturnControlZoneExcPersonAssign = SetButtonInformation("Assign", 4,
                "btnAssetReturnControlZoneExcPersonAssign", false);

            // It is a one-entry menu.
            _assetReturnControlZoneExcPersonsPopupMenu = CreatePopupMenu("assetReturnControlZoneExcPersonsPopupMenu",
                _btnAssetReturnControlZoneExcPersonAssign);


            // These buttons act on one assigned "ExcPerson" entry.
            _btnAssetReturnControlZoneExcPersonOpen = this.SetButtonInformation("Open", 2,
                "btnAssetReturnControlZoneExcPersonOpen", false);

            _btnAssetReturnControlZoneExcPersonUnassign = SetButtonInformation("Remove Assign", 5,
               "btnAssetReturnControlZoneExcPersonUnassign", false);

            // This is the two-entry menu for one assigned "ExcPerson" entry.
            _assetReturnControlZoneExcPersonPopupMenu = CreatePopupMenu("assetReturnControlZoneExcPersonPopupMenu",
                _btnAssetReturnControlZoneExcPersonOpen, _btnAssetReturnControlZoneExcPersonUnassign);


            // Global access zone 

            _btnGlobalAccessZonesOpen = this.SetButtonInformation("Open", 2,
             "btnGlobalAccessZonesOpen", false);

            // Global access zones get the same root, item, assign and assigned-item split as asset
            // return zones. Entry and exit points each have their own menus.
            _btnGlobalAccessZoneAdd = this.SetButtonInformation("Add", 3,
                "btnGlobalAccessZoneAdd", false);

            // This is the two-entry global zone root menu.
            _globalAccessZoneRootPopupMenu = CreatePopupMenu("globalAccessZoneRootPopupMenu",
                _btnGlobalAccessZonesOpen, _btnGlobalAccessZoneAdd);


            // The buttons from here act on one global access zone.
            _btnGlobalAccessZoneOpen = this.SetButtonInformation("Open", 2,
                "btnGlobalAccessZoneOpen", false);

            _btnGlobalAccessZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnGlobalAccessZoneEdit", false);

            _btnGlobalAccessZoneDelete = this.SetButtonInformation("Delete", 1,
                "btnGlobalAccessZoneDelete", false);

            // There are three entries: Open, Edit, Delete.
            _globalAccessZonePopupMenu = CreatePopupMenu("globalAccessZonePopupMenu",
                _btnGlobalAccessZoneOpen, _btnGlobalAccessZoneEdit, _btnGlobalAccessZoneDelete);


            // This Assign button is only for entry points. Exit points get their own button below.
            _btnGlobalAccessZoneEntryAccessPointAssign = SetButtonInformation("Assign", 4,
                "btnGlobalAccessZoneEntryAccessPointAssign", false);

            // This is the one-entry entry point list menu.
            _globalAccessZoneEntryPointsPopupMenu = CreatePopupMenu("globalAccessZoneEntryPointsPopupMenu",
                _btnGlobalAccessZoneEntryAccessPointAssign);


            // This Assign button is for exit points and is separate from the entry Assign.
            _btnGlobalAccessZoneExitAccessPointAssign = SetButtonInformation("Assign", 4,
                "btnGlobalAccessZoneExitAccessPointAssign", false);

            // This is the one-entry exit point list menu.
            _globalAccessZoneExitPointsPopupMenu = CreatePopupMenu("globalAccessZoneExitPointsPopupMenu",
                _btnGlobalAccessZoneExitAccessPointAssign);


            // The buttons from here act on one assigned entry point.
            _btnGlobalAccessZoneAssignedEntryPointOpen = this.SetButtonInformation("Open", 2,
                "btnGlobalAccessZoneAssignedEntryPointOpen", false);

            _btnGlobalAccessZoneEntryPointUnassign = SetButtonInformation("Remove Assign", 5,
               "btnGlobalAccessZoneEntryPointUnassign", false);

            // This is the two-entry menu for one entry point.
            _globalAccessZoneEntryPointPopupMenu = CreatePopupMenu("globalAccessZoneEntryPointPopupMenu",
                _btnGlobalAccessZoneAssignedEntryPointOpen, _btnGlobalAccessZoneEntryPointUnassign);


            // The buttons from here act on one assigned exit point.
            _btnGlobalAccessZoneAssignedExitPointOpen = this.SetButtonInformation("Open", 2,
                "btnGlobalAccessZoneAssignedExitPointOpen", false);

            _btnGlobalAccessZoneExitPointUnassign = SetButtonInformation("Remove Assign", 5,
               "btnGlobalAccessZoneExitPointUnassign", false);

            // This is the two-entry menu for one exit point.
            _globalAccessZoneExitPointPopupMenu = CreatePopupMenu("globalAccessZoneExitPointPopupMenu",
                _btnGlobalAccessZoneAssignedExitPointOpen, _btnGlobalAccessZoneExitPointUnassign);


            // _visit zone 

            _btnVisitZonesOpen = this.SetButtonInformation("Open", 2,
            "btnVisitZonesOpen", false);

            // Visit zones repeat the global zone layout, but one menu serves both start and end
            // points once they are assigned.
            _btnVisitZoneAdd = this.SetButtonInformation("Add", 3,
                "btnVisitZoneAdd", false);

            // This is the two-entry visit zone root menu.
            _visitZoneRootPopupMenu = CreatePopupMenu("visitZoneRootPopupMenu",
                _btnVisitZonesOpen, _btnVisitZoneAdd);


            // The buttons from here act on one visit zone.
            _btnVisitZoneOpen = this.SetButtonInformation("Open", 2,
                "btnVisitZoneOpen", false);

            _btnVisitZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnVisitZoneEdit", false);

            _btnVisitZoneDelete = this.SetButtonInformation("Delete", 1,
                "btnVisitZoneDelete", false);

            // The menu name string starts with an uppercase letter, unlike the field.
            _visitZonePopupMenu = CreatePopupMenu("VisitZonePopupMenu",
                _btnVisitZoneOpen, _btnVisitZoneEdit, _btnVisitZoneDelete);


            // Start points have their own Assign button.
            _btnVisitZoneStartPointAssign = SetButtonInformation("Assign", 4,
                "btnVisitZoneStartPointAssign", false);

            // This field is named EntryPoints while its button is named StartPoint.
            _visitZoneEntryPointsPopupMenu = CreatePopupMenu("visitZoneEntryPointsPopupMenu",
                _btnVisitZoneStartPointAssign);


            // End points have their own Assign button.
            _btnVisitZoneEndPointAssign = SetButtonInformation("Assign", 4,
                "btnVisitZoneEndPointAssign", false);

            // This field is named ExitPoints while its button is named EndPoint.
            _visitZoneExitPointsPopupMenu = CreatePopupMenu("visitZoneExitPointsPopupMenu",
                _btnVisitZoneEndPointAssign);


            // These buttons act on one assigned point, whether start or end.
            _btnVisitZoneAssignedPointOpen = this.SetButtonInformation("Open", 2,
                "btnVisitZoneAssignedPointOpen", false);

            // The item name "btVisitZonePointUnassign" differs from the field name.
            _btnVisitZonePointUnassign = SetButtonInformation("Remove Assign", 5,
               "btVisitZonePointUnassign", false);

            // A single two-entry menu serves both assigned start and end points.
            _visitZonePointPopupMenu = CreatePopupMenu("visitZonePointPopupMenu",
                _btnVisitZoneAssignedPointOpen, _btnVisitZonePointUnassign);

            // KoneAccessRight

            _btnKoneAccessRightsOpen = SetButtonInformation("Open", 2,
              "btnKoneAccessRightsOpen", false);

            // The Kone access rights root menu holds only Open.
            _koneAccessRightsRootPopupMenu = CreatePopupMenu("koneAccessRightsRootPopupMenu",
                  _btnKoneAccessRightsOpen);

            // These buttons act on one Kone access right.
            _btnKoneAccessRightOpen = this.SetButtonInformation("Open", 2,
               "btnKoneAccessRightOpen", false);


            _btnKoneAccessRightEdit = this.SetButtonInformation("Edit", 0,
               "btnKoneAccessRightEdit", false);


            // The item name ends in "Deleted", unlike the field. The same suffix is used for the
            // other Kone Delete buttons below.
            _btnKoneAccessRightDelete = this.SetButtonInformation("Delete", 1,
                             "btnKoneAccessRightDeleted", false);

            // This is the three-entry access right menu.
            _koneAccessRightPopupMenu = CreatePopupMenu("koneAccessRightPopupMenu",
                    _btnKoneAccessRightOpen, _btnKoneAccessRightEdit, _btnKoneAccessRightDelete);


            // KoneCallType

            _btnKoneCallTypesOpen = SetButtonInformation("Open", 2,
               "btnKoneCallTypesOpen", false);

            // The Kone call type root menu holds only Open.
            _koneCallTypesRootPopupMenu = CreatePopupMenu("koneCallTypesRootPopupMenu", _btnKoneCallTypesOpen);

            // These buttons act on one call type.
            _btnKoneCallTypeOpen = this.SetButtonInformation("Open", 2, "btnKoneCallTypeOpen", false);


            _btnKoneCallTypeEdit = this.SetButtonInformation("Edit", 0, "btnKoneCallTypeEdit", false);


            _btnKoneCallTypeDelete = this.SetButtonInformation("Delete", 1, "btnKoneCallTypeDeleted", false);

            // This is the three-entry call type menu.
            _koneCallTypePopupMenu = CreatePopupMenu("koneCallTypePopupMenu", _btnKoneCallTypeOpen, _btnKoneCallTypeEdit, _btnKoneCallTypeDelete);


            // KoneTimeZone

            _btnKoneTimeZonesOpen = SetButtonInformation("Open", 2,
               "btnKoneTimeZonesOpen", false);

            // The Kone time zone root menu holds only Open.
            _koneTimeZonesRootPopupMenu = CreatePopupMenu("koneTimeZonesRootPopupMenu", _btnKoneTimeZonesOpen);

            // These buttons act on one Kone time zone.
            _btnKoneTimeZoneOpen = this.SetButtonInformation("Open", 2,
                "btnKoneTimeZoneOpen", false);


            _btnKoneTimeZoneEdit = this.SetButtonInformation("Edit", 0,
                "btnKoneTimeZoneEdit", false);


            _btnKoneTimeZoneDelete = this.SetButtonInformation("Delete", 1,
                             "btnKoneTimeZoneDeleted", false);

            // This is the three-entry time zone menu.
            _koneTimeZonePopupMenu = CreatePopupMenu("koneTimeZonePopupMenu",
                     _btnKoneTimeZoneOpen, _btnKoneTimeZoneEdit, _btnKoneTimeZoneDelete);

            // KoneHomeFloor

            _btnKoneHomeFloorsOpen = SetButtonInformation("Open", 2,
               "btnKoneHomeFloorsOpen", false);

            // The home floor root menu holds only Open.
            _koneHomeFloorsRootPopupMenu = CreatePopupMenu("koneHomeFloorsRootPopupMenu", _btnKoneHomeFloorsOpen);

            // These buttons act on one home floor.
            _btnKoneHomeFloorOpen = this.SetButtonInformation("Open", 2,
                "btnKoneHomeFloorOpen", false);


            _btnKoneHomeFloorEdit = this.SetButtonInformation("Edit", 0,
                "btnKoneHomeFloorEdit", false);


            _btnKoneHomeFloorDelete = this.SetButtonInformation("Delete", 1,
                             "btnKoneHomeFloorDeleted", false);

            // This is the three-entry home floor menu.
            _koneHomeFloorPopupMenu = CreatePopupMenu("koneHomeFloorPopupMenu",
                     _btnKoneHomeFloorOpen, _btnKoneHomeFloorEdit, _btnKoneHomeFloorDelete);

            // KonePersoncategory

            _btnKonePersonCategoriesOpen = this.SetButtonInformation("Open", 2, "btnKonePersonCategoriesOpen",
                false);

            // The person category root menu holds only Open.
            _konePersonCategoriesRootPopupMenu = CreatePopupMenu("konePersonCategoriesRootPopupMenu", _btnKonePersonCategoriesOpen);


            // These buttons act on one person category.
            _btnKonePersonCategoryOpen = this.SetButtonInformation("Open", 2, "btnKonePersonCategoryOpen", false);


            _btnKonePersonCategoryEdit = this.SetButtonInformation("Edit", 0, "btnKonePersonCategoryEdit", false);



            _btnKonePersonCategoryDelete = this.SetButtonInformation("Delete", 1, "btnKonePersonCategoryDeleted", false);


            // This is the three-entry person category menu.
            _konePersonCategoryPopupMenu = CreatePopupMenu("konePersonCategoryPopupMenu", _btnKonePersonCategoryOpen, _btnKonePersonCategoryEdit, _btnKonePersonCategoryDelete);

            // KoneGroupControllerGroup

            _btnKoneGroupVirtualControllerDelete = SetButtonInformation("Delete", 1, "btnKoneGroupVirtualControllerDelete",
             false);

            // The Kone group controller menu holds only Delete.
            _koneGroupVirtualControllerPopupMenu = CreatePopupMenu("koneGroupVirtualControllerPopupMenu", _btnKoneGroupVirtualControllerDelete);


            // KoneGroupControllerGroups

            _btnKoneGroupControllerGroupsOpen = SetButtonInformation("Openx", 2,
              "btnKoneGroupControllerGroupsOpen", false);

            // The captions in this section carry an "x" suffix ("Openx", "Addx") and are shown as
            // written.
            _btnKoneGroupControllerGroupsAdd = SetButtonInformation("Addx", 3, "btnKoneGroupControllerGroupsAdd",
                                                            false);

            // This is the two-entry root menu for group controller groups.
            _koneGroupControllerGroupsRootPopupMenu = CreatePopupMenu("koneGroupControllerGroupsRootPopupMenu", _btnKoneGroupControllerGroupsOpen, _btnKoneGroupControllerGroupsAdd);


            // These buttons act on one group controller group.
            _btnKoneGroupControllerGroupOpen = SetButtonInformation("Openx", 2,
              "btnKoneGroupControllerGroupOpen", false);

            _btnKoneGroupControllerGroupEdit = SetButtonInformation("Editx", 0, "btnKoneGroupControllerGroupEdit",
                false);

            _btnKoneGroupControllerGroupDelete = SetButtonInformation("Deletex", 1, "btnKoneGroupControllerGroupDeleted",
               false);

            // This is the three-entry menu for one group controller group.
            _koneGroupControllerGroupPopupMenu = CreatePopupMenu("koneGroupControllerGroupPopupMenu", _btnKoneGroupControllerGroupOpen, _btnKoneGroupControllerGroupEdit, _btnKoneGroupControllerGroupDelete);

            // KoneGroupControllerDops

            _btnKoneGroupControllerDopsOpen = SetButtonInformation("Open", 2, "btnKoneGroupControllerDopsOpen",
             false);

            // The DOP root Add uses a plain caption, unlike the group section above.
            _btnKoneGroupControllerDopsAdd = SetButtonInformation("Add", 3, "btnKoneGroupControllerDopsAdd",
                                                           false);

            // This is the two-entry DOP root menu.
            _koneGroupControllerDopsRootPopupMenu = CreatePopupMenu("koneGroupControllerDopsRootPopupMenu", _btnKoneGroupControllerDopsOpen, _btnKoneGroupControllerDopsAdd);


            // These buttons act on one DOP entry.
            _btnKoneGroupControllerDopOpen = SetButtonInformation("Open", 2, "btnKoneGroupControllerDopOpen",
              false);

            _btnKoneGroupControllerDopEdit = SetButtonInformation("Edit", 0, "btnKoneGroupControllerDopEdit", false);

            _btnKoneGroupControllerDopDelete = SetButtonInformation("Delete", 1, "btnKoneGroupControllerDopDeleted",
               false);

            // This is the three-entry DOP menu.
            _koneGroupControllerDopPopupMenu = CreatePopupMenu("koneGroupControllerDopPopupMenu", _btnKoneGroupControllerDopOpen, _btnKoneGroupControllerDopEdit, _btnKoneGroupControllerDopDelete);

            // KoneTurnstileDisplays

            _btnKoneTurnstileDisplaysOpen = SetButtonInformation("Open", 2, "btnKoneTurnstileDisplaysOpen",
            false);

            // This is the turnstile display root Add button.
            _btnKoneTurnstileDisplaysAdd = SetButtonInformation("Add", 3, "btnKoneTurnstileDisplaysAdd",
                                                          false);

            // This is the two-entry turnstile display root menu.
            _koneTurnstileDisplaysRootPopupMenu = CreatePopupMenu("koneTurnstileDisplaysRootPopupMenu", _btnKoneTurnstileDisplaysOpen, _btnKoneTurnstileDisplaysAdd);


            // These buttons act on one turnstile display.
            _btnKoneTurnstileDisplayOpen = SetButtonInformation("Open", 2, "btnKoneTurnstileDisplayOpen",
             false);

            _btnKoneTurnstileDisplayEdit = SetButtonInformation("Edit", 0, "btnKoneTurnstileDisplayEdit", false);

            _btnKoneTurnstileDisplayDelete = SetButtonInformation("Delete", 1, "btnKoneTurnstileDisplayDeleted",
              false);

            // This is the three-entry turnstile display menu.
            _koneTurnstileDisplayPopupMenu = CreatePopupMenu("koneTurnstileDisplayPopupMenu", _btnKoneTurnstileDisplayOpen, _btnKoneTurnstileDisplayEdit, _btnKoneTurnstileDisplayDelete);

            // KoneGroupControllerCallType


            _btnKoneGroupControllerCallTypesOpen = SetButtonInformation("Openx", 2,
                "btnKoneGroupControllerCallTypesOpen", false);

            // The call type captions here again use the "x" suffix.
            _btnKoneGroupControllerCallTypesAdd = SetButtonInformation("Addx", 3, "btnKoneGroupControllerCallTypesAdd",
                                                                false);

            // This is the two-entry root menu for group controller call types.
            _koneGroupControllerCallTypesRootPopupMenu = CreatePopupMenu("koneGroupControllerCallTypesRootPopupMenu", _btnKoneGroupControllerCallTypesOpen, _btnKoneGroupControllerCallTypesAdd);


            // These buttons act on one group controller call type.
            _btnKoneGroupControllerCallTypeOpen = SetButtonInformation("Openx", 2, "btnKoneGroupControllerCallTypeOpen",
                false);

            _btnKoneGroupControllerCallTypeEdit = SetButtonInformation("Editx", 0, "btnKoneGroupControllerCallTypeEdit",
               false);

            _btnKoneGroupControllerCallTypeDelete = SetButtonInformation("Deletex", 1, "btnKoneGroupControllerCallTypeDeleted",
                 false);

            // This is the three-entry menu for one group controller call type.
            _koneGroupControllerCallTypePopupMenu = CreatePopupMenu("koneGroupControllerCallTypePopupMenu", _btnKoneGroupControllerCallTypeOpen, _btnKoneGroupControllerCallTypeEdit, _btnKoneGroupControllerCallTypeDelete);


            // Lift

            _btnLiftsOpen = SetButtonInformation("Openx", 2,
                "btnLiftsOpen", false);

            // The lift captions use the "x" suffix as written.
            _btnLiftsAdd = SetButtonInformation("Addx", 3, "btnLiftsAdd",
                                                                false);

            // This is the two-entry lifts root menu.
            _liftsRootPopupMenu = CreatePopupMenu("liftsRootPopupMenu", _btnLiftsOpen, _btnLiftsAdd);


            // These buttons act on one lift.
            _btnLiftOpen = SetButtonInformation("Openx", 2, "btnLiftOpen",
                false);

            _btnLiftEdit = SetButtonInformation("Editx", 0, "btnLiftEdit",
               false);

            _btnLiftDelete = SetButtonInformation("Deletex", 1, "btnLiftDeleted",
                 false);

            // This is the three-entry lift menu.
            _liftPopupMenu = CreatePopupMenu("liftPopupMenu", _btnLiftOpen, _btnLiftEdit, _btnLiftDelete);


            //ElevatorFactorTypeMapping

            _btnElevatorFactorTypeMappingsOpen = SetButtonInformation("Open", 2,
                "btnElevatorFactorTypeMappingsOpen", false);

            // The elevator factor type mapping captions are plain.
            _btnElevatorFactorTypeMappingAdd = SetButtonInformation("Add", 3, "btnElevatorFactorTypeMappingAdd",
                false);

            // This is the two-entry mapping root menu.
            _elevatorFactorTypeMappingsRootPopupMenu = CreatePopupMenu("elevatorFactorTypeMappingsRootPopupMenu", _btnElevatorFactorTypeMappingsOpen, _btnElevatorFactorTypeMappingAdd);


            // These buttons act on one mapping.
            _btnElevatorFactorTypeMappingOpen = SetButtonInformation("Open", 2, "btnElevatorFactorTypeMappingOpen",
                false);

            _btnElevatorFactorTypeMappingEdit = SetButtonInformation("Edit", 0, "btnElevatorFactorTypeMappingEdit",
               false);

            _btnElevatorFactorTypeMappingDelete = SetButtonInformation("Delete", 1, "btnElevatorFactorTypeMappingDelete",
                 false);

            // The field name is plural although this menu acts on one mapping.
            _elevatorFactorTypeMappingsPopupMenu = CreatePopupMenu("elevatorFactorTypeMappingsPopupMenu", _btnElevatorFactorTypeMappingOpen, _btnElevatorFactorTypeMappingEdit, _btnElevatorFactorTypeMappingDelete);


            // Floor

            _btnFloorsOpen = SetButtonInformation("Openx", 2,
                "btnFloorsOpen", false);

            // The floor captions use the "x" suffix as written.
            _btnFloorsAdd = SetButtonInformation("Addx", 3, "btnFloorsAdd",
                                                                false);

            // This is the two-entry floors root menu.
            _floorsRootPopupMenu = CreatePopupMenu("floorsRootPopupMenu", _btnFloorsOpen, _btnFloorsAdd);


            // These buttons act on one floor.
            _btnFloorOpen = SetButtonInformation("Openx", 2, "btnFloorOpen",
                false);

            _btnFloorEdit = SetButtonInformation("Editx", 0, "btnFloorEdit",
               false);

            _btnFloorDelete = SetButtonInformation("Deletex", 1, "btnFloorDeleted",
                 false);

            // This is the three-entry floor menu.
            _floorPopupMenu = CreatePopupMenu("floorPopupMenu", _btnFloorOpen, _btnFloorEdit, _btnFloorDelete);



            // user assets group

            _btnUserAssetGroupOpen = SetButtonInformation("Openn", 2,
                "_btnUserAssetGroupOpen", false);

            // The captions "Openn" and "Addd" are shown as written. Add is flagged true.
            _btnUserAssetGroupAdd = SetButtonInformation("Addd", 3,
                "_btnUserAssetGroupAdd", true);

            // This is the two-entry asset group root menu.
            _accessUserAssetGroupRootMenu = CreatePopupMenu("accessUserAssetGroupRootMenu", _btnUserAssetGroupOpen, _btnUserAssetGroupAdd);

            // user visitor group

            _btnUserVisitorGroupOpen = SetButtonInformation("Openn", 2,
              "_btnUserVisitorGroupOpen", false);

            // The visitor group buttons use the same captions and flags as the asset group.
            _btnUserVisitorGroupAdd = SetButtonInformation("Addd", 3,
                "_btnUserVisitorGroupAdd", true);

            // This is the two-entry visitor group root menu.
            _accessUserVisitorGroupRootMenu = CreatePopupMenu("accessUserVisitorGroupRootMenu", _btnUserVisitorGroupOpen, _btnUserVisitorGroupAdd);

            // user person group


            _btnUserPersonGroupOpen = SetButtonInformation("Openn", 2,
              "_btnUserPersonGroupOpen", false);

            // The person group root gets a third entry, the wizard below.
            _btnUserPersonGroupAdd = SetButtonInformation("Addd", 3,
                "_btnUserPersonGroupAdd", true);

            // An image resource is passed here in place of an index.
            _btnShowUserPersonGroupOnlineCreationWizard = SetButtonInformation("Show Person Creation Wizard", Resources.person_create_wiazrd_16x16,
                "_btnShowUserPersonGroupOnlineCreationWizard", false);

            // There are three entries: Open, Add and the person creation wizard.
            _accessUserPersonGroupRootMenu = CreatePopupMenu("accessUserPersonGroupRootMenu", _btnUserPersonGroupOpen, _btnUserPersonGroupAdd, _btnShowUserPersonGroupOnlineCreationWizard);


            // user groups group


            _btnUserGroupsGroupOpen = SetButtonInformation("Openn", 2,
                "_btnUserGroupsGroupOpen", false);

            // The groups-of-groups buttons follow the asset group pattern.
            _btnUserGroupsGroupAdd = SetButtonInformation("Addd", 3,
                "_btnUserGroupsGroupAdd", true);

            // This is the two-entry groups-of-groups root menu.
            _accessUserGroupsGroupRootMenu = CreatePopupMenu("accessUserGroupsGroupRootMenu", _btnUserGroupsGroupOpen, _btnUserGroupsGroupAdd);


            // port temlate


            _btnPortTemplateOpen = SetButtonInformation("Open", 2,
              "btnPortTemplateOpen", false);

            // The port template item menu is created before its root menu, which is built further
            // down.
            _btnPortTemplateEdit = SetButtonInformation("Edit", 0, "btnPortTemplateEdit",
              true);

            _btnPortTemplateDelete = SetButtonInformation("Delete", 1, "btnPortTemplateDelete",
              false);

            // This is the three-entry menu for one port template.
            _portTemplateMenu = CreatePopupMenu("portTemplateMenu", _btnPortTemplateOpen, _btnPortTemplateEdit, _btnPortTemplateDelete);


            // These are the root port template buttons, Open and Add.
            _btnPortTemplateRootOpen = SetButtonInformation("Open", 2,
            "btnPortTemplateRootOpen", false);


            _btnPortTemplateRootAdd = SetButtonInformation("Add", 3,
                "btnPortTemplateRootAdd", true);

            // This is the two-entry port template root menu.
            _portTemplateRootMenu = CreatePopupMenu("portTemplateRootMenu", _btnPortTemplateRootOpen, _btnPortTemplateRootAdd);

            // port master group

            _btnPortMasterGroupOpen = SetButtonInformation("Open", 2,
              "btnPortMasterGroupOpen", false);

            // Port master groups repeat the port template order: item menu first, then root.
            _btnPortMasterGroupEdit = SetButtonInformation("Edit", 0, "btnPortMasterGroupEdit",
              true);

            _btnPortMasterGroupDelete = SetButtonInformation("Delete", 1, "btnPortMasterGroupDelete",
              false);

            // This is the three-entry menu for one port master group.
            _portMasterGroupMenu = CreatePopupMenu("portMasterGroupMenu", _btnPortMasterGroupOpen, _btnPortMasterGroupEdit, _btnPortMasterGroupDelete);


            // These are the root port master group buttons.
            _btnPortMasterGroupRootOpen = SetButtonInformation("Open", 2,
            "btnPortMasterGroupRootOpen", false);

            _btnPortMasterGroupRootAdd = SetButtonInformation("Add", 3,
                "btnPortMasterGroupRootAdd", true);

            // This is the two-entry port master group root menu.
            _portMasterGroupRootMenu = CreatePopupMenu("portMasterGroupRootMenu", _btnPortMasterGroupRootOpen, _btnPortMasterGroupRootAdd);


            //VirtualControllerRacsDevices

            _btnVirtualControllerRacsDevicesOpen = SetButtonInformation("Open", 2,
              "_btnVirtualControllerRacsDevicesOpen", false);

            // Both virtual controller device menus are built only after all six of their buttons
            // exist.
            _btnVirtualControllerAddRacsDevice = SetButtonInformation("Add", 3, "_btnVirtualControllerAddRacsDevice",
                    true);

            // The buttons from here act on one device under a virtual controller.
            _btnVirtualControllerRacsDeviceOpen = SetButtonInformation("Open", 2,
                "_btnVirtualControllerRacsDeviceOpen", false);

            _btnVirtualControllerRacsDeviceEdit = SetButtonInformation("Edit", 0,
                "_btnVirtualControllerRacsDeviceEdit", false);

            _btnVirtualControllerRacsDeviceDelete = SetButtonInformation("Delete", 1,
                "_btnVirtualControllerRacsDeviceDelete", false);

            // Initialize passes index 7 and gets no SVG override.
            _btnVirtualControllerRacsDeviceInitialize = SetButtonInformation("Initialize", 7,
                "_btnVirtualControllerRacsDeviceInitialize", true);

            // This root menu holds Open and Add.
            _virtualControllerRacsDevicesRootMenu =
                CreatePopupMenu("_virtualControllerRacsDevicesRootMenu", _btnVirtualControllerRacsDevicesOpen, _btnVirtualControllerAddRacsDevice);

            // This is the four-entry menu for one device. It is the last menu built before the
            // method returns.
            _virtualControllerRacsDeviceMenu = CreatePopupMenu("_virtualControllerRacsDeviceMenu", _btnVirtualControllerRacsDeviceOpen, _btnVirtualControllerRacsDeviceEdit,
                 _btnVirtualControllerRacsDeviceDelete, _btnVirtualControllerRacsDeviceInitialize);
        }
        #endregion
    }
}
