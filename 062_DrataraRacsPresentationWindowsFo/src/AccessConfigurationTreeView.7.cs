/*
 * Routes clicks on named DevExpress bar items to command methods on the EventsHandler of a tree
 * node view held in TreeNodes. The only input it reads is the clicked item's Name, compared
 * against string literals. A match picks both the node and the command, and the call passes no
 * arguments, so any context the command needs must already be in that handler's own state.
 * Matching uses two styles: else-if chains with no return, which fall through to later checks, and
 * standalone ifs that return at once. A name matching no literal is ignored.
 */
using DevExpress.XtraBars;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, Dratara.Racs.Application.Views.TreeView.IAccessConfigurationTreeView
    { 
        /// <summary>
        /// This has the shape of a DevExpress ItemClick handler and reads only e.Item; sender is
        /// not consulted. Because it is protected virtual, a subclass can override it to add or
        /// reroute names, and calling the base method keeps this whole table. It returns nothing,
        /// so every effect happens inside the invoked handler method. An exception thrown by a
        /// handler is not caught here and propagates to whatever raised the click.
        /// </summary>
        protected virtual void BarButtonItemItemClick ( object sender, ItemClickEventArgs e) {
            // A click with no item does nothing. Inside this block Name is read for every
            // comparison, so Name must be non-null: Equals is an instance call on it and would
            // throw before any branch is tried.
            if (e.Item != null)
            {
                // String.Equals(string) compares whole strings ordinally and is case-sensitive, so
                // each literal must match the designer Name exactly. For example,
                // bRootOpenPowerSupply matches here, but BRootOpenPowerSupply matches nothing and
                // the click is ignored. This first else-if chain has no return. After a match,
                // control leaves the chain and runs every standalone comparison below; those use
                // other literals, so normally no second handler is reached.
                if (e.Item.Name.Equals("bRootOpenPowerSupply"))
                {
                    // Root-level power supply items target the collection node
                    // RootPowerSuppliesTreeNode, while per-item buttons below target
                    // PowerSupplyTreeNode. With ?., a node that has no handler attached turns the
                    // click into a no-op. TreeNodes and the node property are still dereferenced
                    // directly, so both must be non-null.
                    this.TreeNodes.RootPowerSuppliesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("bRootAddNewPowerSupply"))
                {
                    // Add goes to the same root collection node as open. No argument is passed, so
                    // what gets created is decided entirely inside that handler.
                    this.TreeNodes.RootPowerSuppliesTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("bOpenPowerSupply"))
                {
                    // The five branches from here to the remote command all read
                    // PowerSupplyTreeNode: open, battery voltage, edit, delete and remote command.
                    // They therefore all act through whichever handler that one node holds when
                    // the click arrives.
                    this.TreeNodes.PowerSupplyTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("bShowCurrentBatteryVoltagePowerSupply"))
                {
                    // Item names and method names need not match. This literal ends in
                    // PowerSupply, but the call is OnShowCurrentBatteryVoltage, which has no
                    // Command suffix. When tracing a button, search by its literal, not by the
                    // method name.
                    this.TreeNodes.PowerSupplyTreeNode.EventsHandler?.OnShowCurrentBatteryVoltage();
                }
                else if (e.Item.Name.Equals("bEditPowerSupply"))
                {
                    this.TreeNodes.PowerSupplyTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("bDeletePowerSupply"))
                {
                    // This method asks for no confirmation and does no checks of its own before
                    // delete; it calls straight through to the handler, so any prompt or guard
                    // must live there.
                    this.TreeNodes.PowerSupplyTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyRemoteCommand"))
                {
                    // Remote command is sent to the item-level node, not the root, so a click
                    // without a power supply node handler does nothing.
                    this.TreeNodes.PowerSupplyTreeNode.EventsHandler?.OnExecuteRemoteCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyInputAdd"))
                {
                    // Child collections split their targets. Add goes to the plural
                    // PowerSupplyInputsTreeNode, while Edit and Delete go to the singular
                    // PowerSupplyInputTreeNode. The same plural/singular split repeats for
                    // outputs, function keys and control commands, and again in the main board and
                    // automation point blocks.
                    this.TreeNodes.PowerSupplyInputsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyInputEdit"))
                {
                    // Edit and delete of one input share PowerSupplyInputTreeNode. If one of them
                    // were pointed at a different node, the two buttons would act through
                    // different handlers.
                    this.TreeNodes.PowerSupplyInputTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyInputDelete"))
                {
                    this.TreeNodes.PowerSupplyInputTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyOutputAdd"))
                {
                    // Outputs mirror the input trio. The plural node takes add, and the singular
                    // PowerSupplyOutputTreeNode takes edit and delete.
                    this.TreeNodes.PowerSupplyOutputsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyOutputEdit"))
                {
                    this.TreeNodes.PowerSupplyOutputTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyOutputDelete"))
                {
                    this.TreeNodes.PowerSupplyOutputTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyFunctionKeyAssign"))
                {
                    // The item name says Assign, but the call is OnAddCommand on the plural
                    // function keys node, the same method that creates inputs and outputs.
                    // Assigning a key is therefore the add path of that collection.
                    this.TreeNodes.PowerSupplyFunctionKeysTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyFunctionKeyEdit"))
                {
                    // Edit and delete of a single function key both go to
                    // PowerSupplyFunctionKeyTreeNode, keeping the plural/singular split.
                    this.TreeNodes.PowerSupplyFunctionKeyTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyFunctionKeyDelete"))
                {
                    this.TreeNodes.PowerSupplyFunctionKeyTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyControlCommandAdd"))
                {
                    // Control commands under a power supply follow the same trio: the plural node
                    // takes add, and the singular node takes edit and delete.
                    this.TreeNodes.PowerSupplyControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyControlCommandEdit"))
                {
                    this.TreeNodes.PowerSupplyControlCommandTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPowerSupplyControlCommandDelete"))
                {
                    this.TreeNodes.PowerSupplyControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("_bOpenAccessController"))
                {
                    // The access controller literals begin with an underscore, and it is part of
                    // the name compared. _bOpenAccessController and bOpenAccessController would be
                    // two different items, and only the underscored one reaches this branch.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("_bEditAccessController"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnEditCommand();
                }
                else if (e.Item.Name.Equals("_bMoveAccessController"))
                {
                    // The move item maps to OnAssignNetworkCommand on the controller node. Here,
                    // moving a controller is expressed to the handler as a network assignment.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnAssignNetworkCommand();
                }
                else if (e.Item.Name.Equals("_bDeleteAccessController"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("_bLowLevelControllerConfiguration"))
                {
                    // This asks the handler for
                    // OnShowControllerHardwareResourcesConfigurationViewCommand. As in every
                    // branch, no view is created here; only the handler method is invoked.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnShowControllerHardwareResourcesConfigurationViewCommand();
                }
                else if (e.Item.Name.Equals("_bInitializeController"))
                {
                    // The remaining branches of this chain all target AccessControllerTreeNode:
                    // initialize, configuration dump, clock, two restart variants, communication
                    // key, license file and firmware. Each is its own handler method, so a new
                    // controller operation needs both a new literal here and a new method on the
                    // handler.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnInitializeCommand();
                }
                else if (e.Item.Name.Equals("_bAccessControllerSendConfigurationDump"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
                }
                else if (e.Item.Name.Equals("_bSetClock"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnSetClockCommand();
                }
                else if (e.Item.Name.Equals("_bRestartController"))
                {
                    // _bRestartController does not also match
                    // _bRestartControllerWithDynamicDataClear, because Equals compares the whole
                    // string, not a prefix. A click on the longer name skips this branch and
                    // reaches only the next one.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnRestartControllerCommand();
                }
                else if (e.Item.Name.Equals("_bRestartControllerWithDynamicDataClear"))
                {
                    // Restart with dynamic data clear is a separate handler method, not a flag
                    // passed to the plain restart. The two operations can differ only inside the
                    // handler.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnRestartControllerWithDynamicDataClearCommand();
                }
                else if (e.Item.Name.Equals("_bSetCommunicationKey"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnSetCommunicationKeyCommand();
                }
                else if (e.Item.Name.Equals("_bSetLicenseFile"))
                {
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnSetLicenseFileCommand();
                }
                else if (e.Item.Name.Equals("_bUpdateFirmware"))
                {
                    // This is the last link of the first chain. Whether some branch here ran or
                    // none matched, execution continues into the standalone checks below.
                    this.TreeNodes.AccessControllerTreeNode.EventsHandler?.OnUpdateFirmwareCommand();
                }

                // From here most checks are standalone ifs that end in return, so the first match
                // stops the method. That differs from the chain above, which keeps comparing after
                // a hit.
                if (e.Item.Name.Equals("bRootOpenMainBoard"))
                {
                    this.TreeNodes.RootPowerSuppliesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    // Without this return, the name would still be compared against every
                    // remaining literal down to the end of the method.
                    return;
                }

                if (e.Item.Name.Equals("bRootAddNewMainBoard"))
                {
                    this.TreeNodes.RootPowerSuppliesTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("bOpenMainBoard"))
                {
                    // Per-board open and remote command use MainBoardRootTreeNode. The inputs,
                    // outputs, function keys and control commands below each have their own plural
                    // and singular nodes.
                    this.TreeNodes.MainBoardRootTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardRemoteCommand"))
                {
                    // Remote command for a board sits on the same node as open, so both need the
                    // handler of MainBoardRootTreeNode.
                    this.TreeNodes.MainBoardRootTreeNode.EventsHandler?.OnExecuteRemoteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardInputAdd"))
                {
                    // Main board inputs use the same trio as power supply inputs.
                    // MainBoardInputsTreeNode takes add, and MainBoardInputTreeNode takes edit and
                    // delete.
                    this.TreeNodes.MainBoardInputsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardInputEdit"))
                {
                    this.TreeNodes.MainBoardInputTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardInputDelete"))
                {
                    this.TreeNodes.MainBoardInputTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardOutputAdd"))
                {
                    // Outputs again: the plural node takes add, and the singular node takes edit
                    // and delete.
                    this.TreeNodes.MainBoardOutputsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardOutputEdit"))
                {
                    this.TreeNodes.MainBoardOutputTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardOutputDelete"))
                {
                    this.TreeNodes.MainBoardOutputTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardFunctionKeyAssign"))
                {
                    // Assigning a function key is again OnAddCommand on the plural node, as in the
                    // power supply block.
                    this.TreeNodes.MainBoardFunctionKeysTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardFunctionKeyEdit"))
                {
                    this.TreeNodes.MainBoardFunctionKeyTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardFunctionKeyDelete"))
                {
                    this.TreeNodes.MainBoardFunctionKeyTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardControlCommandAdd"))
                {
                    // Main board control commands follow the same trio. Each branch returns, so a
                    // match here ends the method.
                    this.TreeNodes.MainBoardControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardControlCommandEdit"))
                {
                    this.TreeNodes.MainBoardControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnMainBoardControlCommandDelete"))
                {
                    this.TreeNodes.MainBoardControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("bRootOpenAccessUserGroup"))
                {
                    // Access user group root items send open and add to
                    // RootAccessUserGroupsTreeNode. The separate per-kind group nodes are handled
                    // in the long chain further down.
                    this.TreeNodes.RootAccessUserGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("bRootAddNewAccessUserGroup"))
                {
                    this.TreeNodes.RootAccessUserGroupsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("bRootOpenAutomationPoint"))
                {
                    // The automation point root takes three items: open, add, and add group.
                    this.TreeNodes.RootAccessControllerAutomationPointsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("bRootAddNewAutomationPoint"))
                {
                    this.TreeNodes.RootAccessControllerAutomationPointsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("bRootAddNewAutomationPointGroup"))
                {
                    // In this method, only this root receives OnAddGroupCommand besides
                    // OnAddCommand, so the same node offers two separate creation paths.
                    this.TreeNodes.RootAccessControllerAutomationPointsTreeNode.EventsHandler?.OnAddGroupCommand();
                    return;
                }

                if (e.Item.Name.Equals("bOpenAutomationPoint"))
                {
                    // The single automation point node takes open, edit, delete and remote
                    // command, matching the power supply item layout.
                    this.TreeNodes.AutomationPointTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("bEditAutomationPoint"))
                {
                    this.TreeNodes.AutomationPointTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("bDeleteAutomationPoint"))
                {
                    this.TreeNodes.AutomationPointTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointRemoteCommand"))
                {
                    this.TreeNodes.AutomationPointTreeNode.EventsHandler?.OnExecuteRemoteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointInputAdd"))
                {
                    // Automation point inputs, outputs and function keys repeat the
                    // plural-for-add, singular-for-edit-and-delete split.
                    this.TreeNodes.AutomationPointInputsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointInputEdit"))
                {
                    this.TreeNodes.AutomationPointInputTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointInputDelete"))
                {
                    this.TreeNodes.AutomationPointInputTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointOutputAdd"))
                {
                    this.TreeNodes.AutomationPointOutputsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointOutputEdit"))
                {
                    this.TreeNodes.AutomationPointOutputTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointOutputDelete"))
                {
                    this.TreeNodes.AutomationPointOutputTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointFunctionKeyAssign"))
                {
                    // Assign again maps to OnAddCommand on the plural function keys node.
                    this.TreeNodes.AutomationPointFunctionKeysTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointFunctionKeyEdit"))
                {
                    this.TreeNodes.AutomationPointFunctionKeyTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAutomationPointFunctionKeyDelete"))
                {
                    this.TreeNodes.AutomationPointFunctionKeyTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnRootOpenControlCommand"))
                {
                    // Control command root items carry a leading underscore, so they are distinct
                    // from similarly worded names without it.
                    this.TreeNodes.RootAccessControllerControlCommandsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnRootAddNewControlCommand"))
                {
                    this.TreeNodes.RootAccessControllerControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnOpenControlCommand"))
                {
                    // The single control command node takes open, edit, delete and remote command.
                    this.TreeNodes.ControlCommandTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnEditControlCommand"))
                {
                    this.TreeNodes.ControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnDeleteControlCommand"))
                {
                    this.TreeNodes.ControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnControlCommandRemoteCommand"))
                {
                    // This literal has no leading underscore, unlike its three neighbours on the
                    // same node. Each name is compared exactly as written, so each must match the
                    // designer name in its own form.
                    this.TreeNodes.ControlCommandTreeNode.EventsHandler?.OnExecuteRemoteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessDoorControlCommandAdd"))
                {
                    // Control commands attached to doors, access points, access zones, alarm zones
                    // and automation points use the same trio layout. The plural
                    // ...ControlCommandsTreeNode takes add, and the singular
                    // ...ControlCommandTreeNode takes edit and delete. These five groups differ
                    // only in their node properties, so another target type would need three more
                    // such blocks.
                    this.TreeNodes.AccessDoorControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessDoorControlCommandEdit"))
                {
                    this.TreeNodes.AccessDoorControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessDoorControlCommandDelete"))
                {
                    this.TreeNodes.AccessDoorControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessPointControlCommandAdd"))
                {
                    // Access point control commands use the same trio on their own pair of nodes.
                    this.TreeNodes.AccessPointControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessPointControlCommandEdit"))
                {
                    this.TreeNodes.AccessPointControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessPointControlCommandDelete"))
                {
                    this.TreeNodes.AccessPointControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessZoneControlCommandAdd"))
                {
                    // Access zone control commands use the same trio.
                    this.TreeNodes.AccessZoneControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessZoneControlCommandEdit"))
                {
                    this.TreeNodes.AccessZoneControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessZoneControlCommandDelete"))
                {
                    this.TreeNodes.AccessZoneControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAlarmZoneControlCommandAdd"))
                {
                    // Alarm zone control commands use the same trio.
                    this.TreeNodes.AlarmZoneControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAlarmZoneControlCommandEdit"))
                {
                    this.TreeNodes.AlarmZoneControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAlarmZoneControlCommandDelete"))
                {
                    this.TreeNodes.AlarmZoneControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAutomationPointControlCommandAdd"))
                {
                    // Automation point control commands use the same trio. They are distinct from
                    // the automation point function keys above, which use other nodes.
                    this.TreeNodes.AutomationPointControlCommandsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAutomationPointControlCommandEdit"))
                {
                    this.TreeNodes.AutomationPointControlCommandTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAutomationPointControlCommandDelete"))
                {
                    this.TreeNodes.AutomationPointControlCommandTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }


                // Every credential item, from open down to the reset, goes to the single
                // AccessCredentialTreeNode, including add and add factor. There is no separate
                // collection node for credentials in this method.
                if (e.Item.Name.Equals("bOpenAccessCredential"))
                {
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("bEditAccessCredential"))
                {
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("bDeleteAccessCredential"))
                {
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("bAddNewAccessCredential"))
                {
                    // Add is sent to the item-level credential node here, unlike most blocks,
                    // where add goes to a plural or root node.
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("bCredentialAddNewFactor"))
                {
                    // Adding an authentication factor is its own handler method on the credential
                    // node; no factor data is passed.
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnAddCredentialAuthenticationFactorCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnShowPresentAccessPreview"))
                {
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnShowPresentAccessPreviewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAccessCredentialAssignAccesUser"))
                {
                    // The literal and the method name must be used exactly as spelled here. Equals
                    // does no fuzzy matching, so a designer name that differs by one letter never
                    // reaches this branch.
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnAssingAccessUserObjectCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnSetCredentialUsageLimits"))
                {
                    // Setting and reading usage limits are two separate handler methods on the
                    // same node. The read branch below reaches OnReadCredentialUsageLimitsCommand.
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnSetCredentialUsageLimitsCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnReadCredentialUsageLimits"))
                {
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnReadCredentialUsageLimitsCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnResetCredentialAPB"))
                {
                    // A credential reset uses OnResetCredentialAPBCommand on the credential node.
                    // The person and visitor user nodes further down call a method with the same
                    // name through their own reset items.
                    this.TreeNodes.AccessCredentialTreeNode.EventsHandler?.OnResetCredentialAPBCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemInputEdit"))
                {
                    // The alarm system input, output, user and zone nodes take only edit and
                    // delete here. Their properties end in Node rather than TreeNode, but they are
                    // dereferenced the same way.
                    this.TreeNodes.AlarmSystemInputNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemInputDelete"))
                {
                    this.TreeNodes.AlarmSystemInputNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemOutputEdit"))
                {
                    // Output edit and delete use AlarmSystemOutputNode; each branch returns after
                    // its call.
                    this.TreeNodes.AlarmSystemOutputNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemOutputDelete"))
                {
                    this.TreeNodes.AlarmSystemOutputNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemUserEdit"))
                {
                    // Alarm system user edit and delete share one node.
                    this.TreeNodes.AlarmSystemUserNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemUserDelete"))
                {
                    this.TreeNodes.AlarmSystemUserNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemZoneEdit"))
                {
                    // Alarm system zone edit and delete close this group.
                    this.TreeNodes.AlarmSystemZoneNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAlarmSystemZoneDelete"))
                {
                    this.TreeNodes.AlarmSystemZoneNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerServerRootAdd"))
                {
                    // The virtual controller server root node takes add and open; the single
                    // server node takes edit, delete and open.
                    this.TreeNodes.RootVirtualControllerServersTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerServerRootOpen"))
                {
                    this.TreeNodes.RootVirtualControllerServersTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerServerEdit"))
                {
                    this.TreeNodes.VirtualControllerServerTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerServerDelete"))
                {
                    this.TreeNodes.VirtualControllerServerTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerServerOpen"))
                {
                    this.TreeNodes.VirtualControllerServerTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVirtualControllerAdd"))
                {
                    // Adding a virtual controller is sent as OnAddCommand to the single server
                    // node, not to the root, so it goes through that server node's handler.
                    this.TreeNodes.VirtualControllerServerTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnDirectoryServiceTerminalRootAdd"))
                {
                    // The terminal families from here on share one layout. A plural
                    // ...VirtualTerminalsTreeNode takes root add, root open and the
                    // ...VirtualControlerDelete item, and a singular ...VirtualTerminalTreeNode
                    // takes edit, delete and open. So each family has two delete literals, and
                    // each reaches a different node.
                    this.TreeNodes.DirectoryServiceVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnDirectoryServiceVirtualControlerDelete"))
                {
                    this.TreeNodes.DirectoryServiceVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnDirectoryServiceTerminalRootOpen"))
                {
                    this.TreeNodes.DirectoryServiceVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnDirectoryServiceTerminalEdit"))
                {
                    // The singular directory service terminal node takes edit, delete and open.
                    this.TreeNodes.DirectoryServiceVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnDirectoryServiceTerminalDelete"))
                {
                    this.TreeNodes.DirectoryServiceVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnDirectoryServiceTerminalOpen"))
                {
                    this.TreeNodes.DirectoryServiceVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalRootAdd"))
                {
                    // Six Fps...VirtualTerminal families follow, each with seven literals. They
                    // use the same plural/singular split as the directory service block, plus an
                    // ...Initialization item on the singular node.
                    this.TreeNodes.FpsIxdalinVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualControlerDelete"))
                {
                    this.TreeNodes.FpsIxdalinVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsIxdalinVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsIxdalinVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsIxdalinVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsIxdalinVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsIxdalinVirtualTerminalInitialization"))
                {
                    // Initialization maps to OnShowTerminalInitializeViewCommand. The handler is
                    // asked to show a view, and nothing runs here beyond that call.
                    this.TreeNodes.FpsIxdalinVirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalRootAdd"))
                {
                    // This is the next Fps family, with the same seven literals and node split;
                    // only the node properties differ.
                    this.TreeNodes.FpsSiemensVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualControlerDelete"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSiemensVirtualTerminalInitialization"))
                {
                    this.TreeNodes.FpsSiemensVirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalRootAdd"))
                {
                    // This is another Fps family with the identical layout.
                    this.TreeNodes.FpsEsserVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualControlerDelete"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsEsserVirtualTerminalInitialization"))
                {
                    this.TreeNodes.FpsEsserVirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalRootAdd"))
                {
                    // This is another Fps family with the identical layout.
                    this.TreeNodes.FpsSchrackVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualControlerDelete"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsSchrackVirtualTerminalInitialization"))
                {
                    this.TreeNodes.FpsSchrackVirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalRootAdd"))
                {
                    // The two Fps families that differ only by digits in their names are separate
                    // literals and separate nodes. Equals compares the full string, so the digits
                    // alone decide which node is reached.
                    this.TreeNodes.FpsPolon6000VirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualControlerDelete"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon6000VirtualTerminalInitialization"))
                {
                    this.TreeNodes.FpsPolon6000VirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalRootAdd"))
                {
                    // This is the last Fps family; its Initialization branch, like the others,
                    // goes to the singular terminal node.
                    this.TreeNodes.FpsPolon4000VirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualControlerDelete"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalRootOpen"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalEdit"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalDelete"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalOpen"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFpsPolon4000VirtualTerminalInitialization"))
                {
                    this.TreeNodes.FpsPolon4000VirtualTerminalTreeNode.EventsHandler?.OnShowTerminalInitializeViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemInputEdit"))
                {
                    // Fire protection system inputs, outputs and zones take only edit and delete,
                    // on properties ending in Node.
                    this.TreeNodes.FireProtectionSystemInputNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemInputDelete"))
                {
                    this.TreeNodes.FireProtectionSystemInputNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemOutputEdit"))
                {
                    this.TreeNodes.FireProtectionSystemOutputNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemOutputDelete"))
                {
                    this.TreeNodes.FireProtectionSystemOutputNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemZoneEdit"))
                {
                    this.TreeNodes.FireProtectionSystemZoneNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnFireProtectionSystemZoneDelete"))
                {
                    this.TreeNodes.FireProtectionSystemZoneNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGalaxyTerminalRootOpen"))
                {
                    // This family and the next have only root-level items, all on their plural
                    // ...VirtualTerminalsTreeNode, including delete. No singular terminal node is
                    // addressed for them in this method.
                    this.TreeNodes.GalaxyVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGalaxyTerminalRootAdd"))
                {
                    this.TreeNodes.GalaxyVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGalaxyVirtualControlerDelete"))
                {
                    this.TreeNodes.GalaxyVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnHireVirtualControllerDelete"))
                {
                    // This controller node is exposed as a ...TreeNodeView property and takes only
                    // delete here. Two more such properties appear below.
                    this.TreeNodes.HireVirtualControllerTreeNodeView.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnIntegraTerminalRootOpen"))
                {
                    // This family has the same root-only layout as the one above: open, add and
                    // delete on the plural node.
                    this.TreeNodes.IntegraVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnIntegraTerminalRootAdd"))
                {
                    this.TreeNodes.IntegraVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnIntegraVirtualControlerDelete"))
                {
                    this.TreeNodes.IntegraVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorTerminalRootOpen"))
                {
                    // The key depositor root node takes open, add, delete and a configuration
                    // dump.
                    this.TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorTerminalRootAdd"))
                {
                    this.TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorVirtualControllerDelete"))
                {
                    this.TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorRootTerminalConfigurationDump"))
                {
                    // Configuration dump appears at both levels. The root item sends
                    // OnConfigurationDumpCommand to the plural node, and the terminal item sends
                    // the same method to the singular node. This is not the
                    // OnSendConfigurationDumpCommand that controllers, servers and networks use.
                    this.TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler?.OnConfigurationDumpCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorTerminalConfigurationDump"))
                {
                    this.TreeNodes.KeyDepositorVirtualTerminalTreeNode.EventsHandler?.OnConfigurationDumpCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKeyDepositorTerminalSetClock"))
                {
                    // The singular key depositor terminal node also takes set clock, through its
                    // own OnSetClockCommand.
                    this.TreeNodes.KeyDepositorVirtualTerminalTreeNode.EventsHandler?.OnSetClockCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKoneVirtualControllerDelete"))
                {
                    // This controller node takes delete, initialize and synchronize.
                    this.TreeNodes.KoneAccessVirtualControllerTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKoneVirtualControllerSearchAndRecognize"))
                {
                    // The search-and-recognize item maps to OnInitializeCommand. Initialize on
                    // this node is reached through a differently named button.
                    this.TreeNodes.KoneAccessVirtualControllerTreeNode.EventsHandler?.OnInitializeCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnKoneVirtualControllerSynchronize"))
                {
                    this.TreeNodes.KoneAccessVirtualControllerTreeNode.EventsHandler?.OnSynchronizeCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnOtisVirtualControllerDelete"))
                {
                    // This and the next node are ...TreeNodeView properties with only a delete
                    // item.
                    this.TreeNodes.OtisVirtualControllerTreeNodeView.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnPosVirtualControllerDelete"))
                {
                    this.TreeNodes.PosVirtualControllerTreeNodeView.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnPortVirtualControlerDelete"))
                {
                    // The port controller node takes delete and initialize.
                    this.TreeNodes.PortVirtualControllerTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnPortVirtualControlerInitialize"))
                {
                    this.TreeNodes.PortVirtualControllerTreeNode.EventsHandler?.OnInitializeCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnZsrkVirtualControlerDelete"))
                {
                    // The next controller node takes delete and a RegisterEvents item.
                    this.TreeNodes.ZsrkVirtualControllersTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnZsrkVirtualControllerRegisterEvents"))
                {
                    // The RegisterEvents item calls OnExportWaitingEventsCommand; the item name
                    // and method name differ, so trace this by its literal.
                    this.TreeNodes.ZsrkVirtualControllersTreeNode.EventsHandler?.OnExportWaitingEventsCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnPersonPrintCard"))
                {
                    // The person user node takes print card, which asks the handler to show a card
                    // template selection, then find user and reset.
                    this.TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnShowCardTemplateSelectViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessUserPersonFindUser"))
                {
                    // Finding a user calls OnShowUserLocationCommand. The visitor and asset nodes
                    // below call the same method through their own literals.
                    this.TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnShowUserLocationCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnResetCredentialAPBUserPerson"))
                {
                    this.TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnResetCredentialAPBCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVisitorPrintCard"))
                {
                    // The visitor node repeats the person's three items on
                    // AccessUserVisitorTreeNode.
                    this.TreeNodes.AccessUserVisitorTreeNode.EventsHandler?.OnShowCardTemplateSelectViewCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessUserVisitorFindUser"))
                {
                    this.TreeNodes.AccessUserVisitorTreeNode.EventsHandler?.OnShowUserLocationCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnResetCredentialAPBUserVisitor"))
                {
                    this.TreeNodes.AccessUserVisitorTreeNode.EventsHandler?.OnResetCredentialAPBCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnAccessUserAssetFindUser"))
                {
                    // The asset node has only find user.
                    this.TreeNodes.AccessUserAssetTreeNode.EventsHandler?.OnShowUserLocationCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnShowAccessZoneOccupancy"))
                {
                    // Zone occupancy is requested from AccessZoneTreeNode through
                    // OnShowAccessZoneOccupancy, which has no Command suffix.
                    this.TreeNodes.AccessZoneTreeNode.EventsHandler?.OnShowAccessZoneOccupancy();
                    return;
                }

                // Communication servers use another else-if chain with no return. After a match,
                // execution continues into the network checks below, whose literals differ, so no
                // network handler is also called.
                if (e.Item.Name.Equals("btnOpenCommunicationServersOpen"))
                {
                    this.TreeNodes.RootCommunicationServersTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerAdd"))
                {
                    this.TreeNodes.RootCommunicationServersTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnRootCommunicationServersConfigurationDump"))
                {
                    // From here to the end of this chain, EventsHandler is called without ?., so
                    // the root and server nodes must have a handler set whenever these items can
                    // be clicked. The open and add branches above tolerate a missing one.
                    this.TreeNodes.RootCommunicationServersTreeNode.EventsHandler.OnSendConfigurationDumpCommand();
                }
                else if (e.Item.Name.Equals("btnRootCommunicationServerUpdateFirmware"))
                {
                    this.TreeNodes.RootCommunicationServersTreeNode.EventsHandler.OnUpdateFirmwareCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerEdit"))
                {
                    // The single communication server node takes edit, open, delete, configuration
                    // dump and firmware.
                    this.TreeNodes.CommunicationServerTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerOpen"))
                {
                    this.TreeNodes.CommunicationServerTreeNode.EventsHandler.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerDelete"))
                {
                    this.TreeNodes.CommunicationServerTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerConfigurationDump"))
                {
                    this.TreeNodes.CommunicationServerTreeNode.EventsHandler.OnSendConfigurationDumpCommand();
                }
                else if (e.Item.Name.Equals("btnCommunicationServerUpdateFirmware"))
                {
                    this.TreeNodes.CommunicationServerTreeNode.EventsHandler.OnUpdateFirmwareCommand();
                }

                if (e.Item.Name.Equals("_btnRootOpenNetwork"))
                {
                    // The network root node takes open, add, the controller creation wizard, a
                    // configuration send and firmware.
                    this.TreeNodes.RootNetworksTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnRootAddNewNetwork"))
                {
                    this.TreeNodes.RootNetworksTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkRootShowControllerCreationWizard"))
                {
                    // The creation wizard is offered on both the root and the single network node;
                    // each goes to its own node's OnShowControllerCreatorCommand.
                    this.TreeNodes.RootNetworksTreeNode.EventsHandler?.OnShowControllerCreatorCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnRootNetworkSendConfigurationDump"))
                {
                    // The root network calls OnSendConfiguration, not the
                    // OnSendConfigurationDumpCommand that the single network node uses below. They
                    // are different handler methods.
                    this.TreeNodes.RootNetworksTreeNode.EventsHandler?.OnSendConfiguration();
                    return;
                }

                if (e.Item.Name.Equals("_btnRootNetworkUpdateFirmware"))
                {
                    this.TreeNodes.RootNetworksTreeNode.EventsHandler?.OnUpdateFirmwareCommand();
                    return;
                }


                if (e.Item.Name.Equals("_btnOpenNetwork"))
                {
                    // The single network node takes open, edit, delete, add controller, creation
                    // wizard, discovery, configuration dump and firmware.
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnEditNetwork"))
                {
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnDeleteNetwork"))
                {
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkAddNewController"))
                {
                    // A new access controller is added through the network node, so that node's
                    // handler receives it rather than any controller node.
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnAddNewAccessControllerCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkShowControllerCreationWizard"))
                {
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnShowControllerCreatorCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkAccessControllerDiscovery"))
                {
                    // The discovery item maps to OnEnrollNewDevicesCommand.
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnEnrollNewDevicesCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkSendConfigurationDump"))
                {
                    this.TreeNodes.NetworkTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnNetworkUpdateFirmware"))
                {
                    // This call has no ?., unlike the other network branches, so the network node
                    // must have a handler when firmware update is clicked.
                    this.TreeNodes.NetworkTreeNode.EventsHandler.OnUpdateFirmwareCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZonesOpen"))
                {
                    // The asset return control zone root takes open and add with ?.. The single
                    // zone node below takes edit, open and delete without it, so that node must
                    // have a handler set.
                    this.TreeNodes.RootAssetReturnControlZoneTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAdd"))
                {
                    this.TreeNodes.RootAssetReturnControlZoneTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneEdit"))
                {
                    this.TreeNodes.AssetReturnControlZoneTreeNode.EventsHandler.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneOpen"))
                {
                    this.TreeNodes.AssetReturnControlZoneTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneDelete"))
                {
                    this.TreeNodes.AssetReturnControlZoneTreeNode.EventsHandler.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAccessPointAssign"))
                {
                    // Assignments use a third layout. Assigning goes to a plural
                    // ...AccessPointsTreeNode through OnAssignAccessPointCommand, while open and
                    // unassign go to the singular ...AccessPointAssignTreeNode, with
                    // OnRemoveAssignCommand as the unassign.
                    this.TreeNodes.AssetReturnControlZoneAccessPointsTreeNode.EventsHandler.OnAssignAccessPointCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAccessPointOpen"))
                {
                    this.TreeNodes.AssetReturnControlZoneAccessPointAssignTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAccessPointUnassign"))
                {
                    this.TreeNodes.AssetReturnControlZoneAccessPointAssignTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }


                if (e.Item.Name.Equals("btnAssetReturnControlZoneAssetAssign"))
                {
                    // Assets follow the same assign layout, with OnAssignAssetCommand on the
                    // plural node.
                    this.TreeNodes.AssetReturnControlZoneAssetsTreeNode.EventsHandler.OnAssignAssetCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAssetOpen"))
                {
                    this.TreeNodes.AssetReturnControlZoneAssetAssignTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneAssetUnassign"))
                {
                    this.TreeNodes.AssetReturnControlZoneAssetAssignTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneExcPersonAssign"))
                {
                    // Exception persons follow the same assign layout. The literals shorten the
                    // name to Exc, while the nodes spell out ExceptionPerson.
                    this.TreeNodes.AssetReturnControlZoneExceptionPersonsTreeNode.EventsHandler.OnAssignExceptionPersonCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneExcPersonOpen"))
                {
                    this.TreeNodes.AssetReturnControlZoneExceptionPersonAssignTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnAssetReturnControlZoneExcPersonUnassign"))
                {
                    this.TreeNodes.AssetReturnControlZoneExceptionPersonAssignTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }

                 if (e.Item.Name.Equals("btnGlobalAccessZonesOpen"))
                {
                    // The global access zone root takes open and add; the single zone takes open,
                    // edit and delete.
                    this.TreeNodes.RootGlobalAccessZonesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneAdd"))
                {
                    this.TreeNodes.RootGlobalAccessZonesTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneOpen"))
                {
                    this.TreeNodes.GlobalAccessZoneTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneEdit"))
                {
                    this.TreeNodes.GlobalAccessZoneTreeNode.EventsHandler.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneDelete"))
                {
                    this.TreeNodes.GlobalAccessZoneTreeNode.EventsHandler.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneEntryAccessPointAssign"))
                {
                    // Entry and exit points are assigned through two different plural nodes, each
                    // with its own method: entry uses OnAssignEntryAccessPointCommand, and exit
                    // uses OnAssignExitAccessPointCommand.
                    this.TreeNodes.GlobalAccessZoneEntryPointsTreeNode.EventsHandler.OnAssignEntryAccessPointCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneExitAccessPointAssign"))
                {
                    this.TreeNodes.GlobalAccessZoneExitPointsTreeNode.EventsHandler.OnAssignExitAccessPointCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneAssignedEntryPointOpen"))
                {
                    // Assigned entry points and assigned exit points each have their own singular
                    // node. Open and unassign for an entry point never reach the exit point node.
                    this.TreeNodes.GlobalAccessZoneEntryAccessPointAssignTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneEntryPointUnassign"))
                {
                    this.TreeNodes.GlobalAccessZoneEntryAccessPointAssignTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneAssignedExitPointOpen"))
                {
                    this.TreeNodes.GlobalAccessZoneExitAccessPointAssignTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnGlobalAccessZoneExitPointUnassign"))
                {
                    this.TreeNodes.GlobalAccessZoneExitAccessPointAssignTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZonesOpen"))
                {
                    // The visit zone root and single zone mirror the global zone items.
                    this.TreeNodes.RootVisitZonesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneAdd"))
                {
                    this.TreeNodes.RootVisitZonesTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneOpen"))
                {
                    this.TreeNodes.VisitZoneTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneEdit"))
                {
                    this.TreeNodes.VisitZoneTreeNode.EventsHandler.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneDelete"))
                {
                    this.TreeNodes.VisitZoneTreeNode.EventsHandler.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneStartPointAssign"))
                {
                    // Start and End in these literals map to the entry and exit assign methods,
                    // the same method names the global zone branches use on their own nodes.
                    this.TreeNodes.VisitZoneEntryPointsTreeNode.EventsHandler.OnAssignEntryAccessPointCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneEndPointAssign"))
                {
                    this.TreeNodes.VisitZoneExitPointsTreeNode.EventsHandler.OnAssignExitAccessPointCommand();
                    return;
                }

                if (e.Item.Name.Equals("btnVisitZoneAssignedPointOpen"))
                {
                    // Unlike the global zone, one VisitZoneAccessPointTreeNode handles open and
                    // unassign for a point whether it was assigned as start or end.
                    this.TreeNodes.VisitZoneAccessPointTreeNode.EventsHandler.OnOpenDocumentCommand();
                    return;
                }

                // This literal starts with bt, not btn. Names are compared exactly, so it has to
                // match the designer name as written.
                if (e.Item.Name.Equals("btVisitZonePointUnassign"))
                {
                    this.TreeNodes.VisitZoneAccessPointTreeNode.EventsHandler.OnRemoveAssignCommand();
                    return;
                }

                // This is the longest else-if chain. It covers access rights, home floors, call
                // types, time zones, person categories, group controller groups, dops and call
                // types, turnstile displays, floors, lifts and user group adds and opens. Only its
                // final branch returns, so any other match falls through to the port template
                // checks. Root and item open use ?., but item edit and delete call EventsHandler
                // directly.
                if (e.Item.Name.Equals("btnKoneAccessRightsOpen"))
                {
                    this.TreeNodes.RootKoneAccessRightsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneAccessRightOpen"))
                {
                    this.TreeNodes.KoneAccessRightsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneAccessRightEdit"))
                {
                    this.TreeNodes.KoneAccessRightsTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneAccessRightDeleted"))
                {
                    // Delete literals in this chain end in Deleted, unlike Delete elsewhere, and
                    // the designer names must use that form.
                    this.TreeNodes.KoneAccessRightsTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneHomeFloorsOpen"))
                {
                    this.TreeNodes.RootKoneHomeFloorTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneHomeFloorOpen"))
                {
                    // Home floors repeat the root-open, item open, edit and delete pattern.
                    this.TreeNodes.KoneHomeFloorTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneHomeFloorEdit"))
                {
                    this.TreeNodes.KoneHomeFloorTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneHomeFloorDeleted"))
                {
                    this.TreeNodes.KoneHomeFloorTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneCallTypesOpen"))
                {
                    this.TreeNodes.RootKoneCallTypeTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneCallTypeOpen"))
                {
                    // Call types repeat the same four-item pattern.
                    this.TreeNodes.KoneCallTypeTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneCallTypeEdit"))
                {
                    this.TreeNodes.KoneCallTypeTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneCallTypeDeleted"))
                {
                    this.TreeNodes.KoneCallTypeTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTimeZonesOpen"))
                {
                    this.TreeNodes.RootKoneTimeZoneTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTimeZoneOpen"))
                {
                    // Time zones repeat the same four-item pattern.
                    this.TreeNodes.KoneTimeZoneTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTimeZoneEdit"))
                {
                    this.TreeNodes.KoneTimeZoneTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTimeZoneDeleted"))
                {
                    this.TreeNodes.KoneTimeZoneTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKonePersonCategoriesOpen"))
                {
                    this.TreeNodes.RootKonePersonCategoryTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKonePersonCategoryOpen"))
                {
                    // Person categories repeat the same four-item pattern.
                    this.TreeNodes.KonePersonCategoryTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKonePersonCategoryEdit"))
                {
                    this.TreeNodes.KonePersonCategoryTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKonePersonCategoryDeleted"))
                {
                    this.TreeNodes.KonePersonCategoryTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupVirtualControllerDelete"))
                {
                    // Deleting the group controller goes straight to its controller node, inside
                    // the chain and without ?..
                    this.TreeNodes.KoneGroupControllerVirtualControllerTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerGroupsOpen"))
                {
                    // Groups, dops, turnstile displays and group controller call types each add a
                    // root add item to the four-item pattern.
                    this.TreeNodes.RootKoneGroupControllerGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerGroupsAdd"))
                {
                    this.TreeNodes.RootKoneGroupControllerGroupsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerGroupOpen"))
                {
                    this.TreeNodes.KoneGroupControllerGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerGroupEdit"))
                {
                    this.TreeNodes.KoneGroupControllerGroupsTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerGroupDeleted"))
                {
                    this.TreeNodes.KoneGroupControllerGroupsTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerDopsOpen"))
                {
                    this.TreeNodes.RootKoneGroupControllerDopsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerDopsAdd"))
                {
                    this.TreeNodes.RootKoneGroupControllerDopsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerDopOpen"))
                {
                    this.TreeNodes.KoneGroupControllerDopTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerDopEdit"))
                {
                    this.TreeNodes.KoneGroupControllerDopTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerDopDeleted"))
                {
                    this.TreeNodes.KoneGroupControllerDopTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTurnstileDisplaysOpen"))
                {
                    this.TreeNodes.RootKoneTurnstileDisplaysTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTurnstileDisplaysAdd"))
                {
                    this.TreeNodes.RootKoneTurnstileDisplaysTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTurnstileDisplayOpen"))
                {
                    this.TreeNodes.KoneTurnstileDisplaysTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTurnstileDisplayEdit"))
                {
                    this.TreeNodes.KoneTurnstileDisplaysTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneTurnstileDisplayDeleted"))
                {
                    this.TreeNodes.KoneTurnstileDisplaysTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerCallTypesOpen"))
                {
                    this.TreeNodes.RootKoneGroupControllerCallTypesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerCallTypesAdd"))
                {
                    this.TreeNodes.RootKoneGroupControllerCallTypesTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerCallTypeOpen"))
                {
                    this.TreeNodes.KoneGroupControllerCallTypeTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerCallTypeEdit"))
                {
                    this.TreeNodes.KoneGroupControllerCallTypeTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnKoneGroupControllerCallTypeDeleted"))
                {
                    this.TreeNodes.KoneGroupControllerCallTypeTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnFloorsOpen"))
                {
                    // Tracing btnFloorEdit: every standalone if above fails, this chain fails each
                    // earlier branch and then calls FloorsTreeNode.EventsHandler.OnEditCommand.
                    // Because there is no return, the port template, port master group, factor
                    // mapping and device checks below are still compared, all fail, and the method
                    // ends.
                    this.TreeNodes.RootFloorsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnFloorsAdd"))
                {
                    this.TreeNodes.RootFloorsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnFloorOpen"))
                {
                    this.TreeNodes.FloorsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnFloorEdit"))
                {
                    this.TreeNodes.FloorsTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnFloorDeleted"))
                {
                    this.TreeNodes.FloorsTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("btnLiftsOpen"))
                {
                    // Lift items reach nodes named ElevatorLifts, not Lifts as in the literals.
                    this.TreeNodes.RootElevatorLiftsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnLiftsAdd"))
                {
                    this.TreeNodes.RootElevatorLiftsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnLiftOpen"))
                {
                    this.TreeNodes.ElevatorLiftsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnLiftEdit"))
                {
                    this.TreeNodes.ElevatorLiftsTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnLiftDeleted"))
                {
                    this.TreeNodes.ElevatorLiftsTreeNode.EventsHandler.OnDeleteCommand();
                }
                else if (e.Item.Name.Equals("_btnUserAssetGroupAdd"))
                {
                    // Each of the four user group kinds has its own root node, which takes both
                    // add and open, with ?. on every call.
                    this.TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("_btnUserVisitorGroupAdd"))
                {
                    this.TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("_btnUserPersonGroupAdd"))
                {
                    this.TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("_btnUserGroupsGroupAdd"))
                {
                    this.TreeNodes.RootAccessUserGroupsGroupTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("_btnUserAssetGroupOpen"))
                {
                    this.TreeNodes.RootAccessUserGroupsAssetGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("_btnUserVisitorGroupOpen"))
                {
                    this.TreeNodes.RootAccessUserGroupsVisitorGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("_btnUserPersonGroupOpen"))
                {
                    this.TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("_btnUserGroupsGroupOpen"))
                {
                    this.TreeNodes.RootAccessUserGroupsGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("_btnShowUserPersonGroupOnlineCreationWizard"))
                {
                    // Only this branch of the chain returns. Every other branch drops out of the
                    // chain and keeps comparing against the port template and later literals.
                    this.TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnShowPersonCreateOnlineWizardCommand();
                    return;
                }

                // Port templates use an else-if chain with no return. The root takes open and add;
                // the single template takes open, edit and delete, with edit and delete called
                // without ?..
                if (e.Item.Name.Equals("btnPortTemplateRootOpen"))
                {
                    this.TreeNodes.RootPortTemplatesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnPortTemplateRootAdd"))
                {
                    this.TreeNodes.RootPortTemplatesTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPortTemplateOpen"))
                {
                    this.TreeNodes.PortTemplateTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnPortTemplateEdit"))
                {
                    this.TreeNodes.PortTemplateTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPortTemplateDelete"))
                {
                    this.TreeNodes.PortTemplateTreeNode.EventsHandler.OnDeleteCommand();
                }

                // Port master groups use the same five-item chain; after it, control continues to
                // the factor mapping checks.
                if (e.Item.Name.Equals("btnPortMasterGroupRootOpen"))
                {
                    this.TreeNodes.RootPortMasterGroupsTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnPortMasterGroupRootAdd"))
                {
                    this.TreeNodes.RootPortMasterGroupsTreeNode.EventsHandler?.OnAddCommand();
                }
                else if (e.Item.Name.Equals("btnPortMasterGroupOpen"))
                {
                    this.TreeNodes.PortMasterGroupTreeNode.EventsHandler?.OnOpenDocumentCommand();
                }
                else if (e.Item.Name.Equals("btnPortMasterGroupEdit"))
                {
                    this.TreeNodes.PortMasterGroupTreeNode.EventsHandler.OnEditCommand();
                }
                else if (e.Item.Name.Equals("btnPortMasterGroupDelete"))
                {
                    this.TreeNodes.PortMasterGroupTreeNode.EventsHandler.OnDeleteCommand();
                }

// Elevator factor type mappings use another five-item chain, on properties ending in TreeNodeView.
// Edit and delete are called without ?..
if (e.Item.Name.Equals("btnElevatorFactorTypeMappingsOpen"))
{
	this.TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
}
else if (e.Item.Name.Equals("btnElevatorFactorTypeMappingAdd"))
{
	this.TreeNodes.RootElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnAddCommand();
}
else if (e.Item.Name.Equals("btnElevatorFactorTypeMappingOpen"))
{
	this.TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler?.OnOpenDocumentCommand();
}
else if (e.Item.Name.Equals("btnElevatorFactorTypeMappingEdit"))
{
	this.TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler.OnEditCommand();
}
else if (e.Item.Name.Equals("btnElevatorFactorTypeMappingDelete"))
{
	this.TreeNodes.ElevatorFactorTypeMappingTreeNodeView.EventsHandler.OnDeleteCommand();
}

                // Virtual controller devices close the method with standalone returning ifs. The
                // root takes open and add; the single device takes open, edit, delete and
                // initialize.
                if (e.Item.Name.Equals("_btnVirtualControllerRacsDevicesOpen"))
                {
                    this.TreeNodes.RootVirtualControllerRacsDevicesTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVirtualControllerAddRacsDevice"))
                {
                    this.TreeNodes.RootVirtualControllerRacsDevicesTreeNode.EventsHandler?.OnAddCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVirtualControllerRacsDeviceOpen"))
                {
                    this.TreeNodes.VirtualControllerRacsDeviceTreeNode.EventsHandler?.OnOpenDocumentCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVirtualControllerRacsDeviceEdit"))
                {
                    // Edit, delete and initialize on the single device call EventsHandler
                    // directly, so that node must have a handler when these items are clicked.
                    this.TreeNodes.VirtualControllerRacsDeviceTreeNode.EventsHandler.OnEditCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVirtualControllerRacsDeviceDelete"))
                {
                    this.TreeNodes.VirtualControllerRacsDeviceTreeNode.EventsHandler.OnDeleteCommand();
                    return;
                }

                if (e.Item.Name.Equals("_btnVirtualControllerRacsDeviceInitialize"))
                {
                    // This last branch needs no return because nothing follows it; whether it
                    // matched or not, the method ends after this check.
                    this.TreeNodes.VirtualControllerRacsDeviceTreeNode.EventsHandler.OnInitializeCommand();
                }
            }
        }
    }
}
