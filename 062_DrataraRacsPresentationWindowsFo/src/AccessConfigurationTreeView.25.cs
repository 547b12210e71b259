/*
 * Exposes localized captions and click behaviour for the context-menu buttons of an access
 * configuration tree. The write-only string properties push text straight into DevExpress bar item
 * captions, and some of them label several buttons at once. The private ItemClick-shaped handlers
 * forward each menu click to the EventsHandler of the matching node held in TreeNodes. A handler
 * casts that EventsHandler to the events interface that declares the command it needs, then calls
 * the command with the null-conditional operator, so a null handler makes the click do nothing.
 * The null check covers only the handler and not the node read from TreeNodes.
 */
using DevExpress.XtraBars;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public partial class AccessConfigurationTreeView : TreeView,
    IAccessConfigurationTreeView
{
    #region Properties

    /// <summary>
    /// Chained assignment gives the person and visitor print-card buttons the same caption from one
    /// value. Like every property here the setter has no getter, so the caption cannot be read back
    /// through this interface.
    /// </summary>
    public string PopupMenuButtonPrintCardText
    {
        set => _btnPersonPrintCard.Caption = _btnVisitorPrintCard.Caption = value;
    }

    /// <summary>
    /// Only the directory-service terminal root's add button is relabelled by this setter.
    /// </summary>
    public string PopupMenuItemAddDirectoryServiceTerminalText
    {
        set => _btnDirectoryServiceTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddAssetReturnControlZoneText
    {
        set => _btnAssetReturnControlZoneAdd.Caption = value;
    }

    public string PopupMenuItemAddGlobalAccessZoneText
    {
        set => _btnGlobalAccessZoneAdd.Caption = value;
    }

    public string PopupMenuItemAccessControllerHardwareResourcesText
    {
        set => _bConfigureControllerHardwareResources.Caption = value;
    }

    public string PopupMenuItemFingerprintDeviceConfigurationText
    {
        set => btnConfigureFingerprintDevice.Caption = value;
    }

    /// <summary>
    /// Despite the general name, this setter sets only the asset-return-control-zone
    /// assign-access-point button and touches no other assign button.
    /// </summary>
    public string PopupMenuItemAssignAccessPointText
    {
        set => _btnAssetReturnControlZoneAccessPointAssign.Caption = value;
    }

    /// <summary>
    /// As with the access-point caption above, only the asset-return-control-zone excluded-person
    /// assign button receives this text.
    /// </summary>
    public string PopupMenuItemAssignAccessUserPersonText
    {
        set => _btnAssetReturnControlZoneExcPersonAssign.Caption = value;
    }

    public string PopupMenuItemAddKoneGroupControllerGroupText
    {
        set => _btnKoneGroupControllerGroupsAdd.Caption = value;
    }

    public string PopupMenuItemAddKoneGroupControllerDopText
    {
        set => _btnKoneGroupControllerDopsAdd.Caption = value;
    }

    public string PopupMenuItemAddKoneGroupControllerCallTypeText
    {
        set => _btnKoneGroupControllerCallTypesAdd.Caption = value;
    }

    public string PopupMenuItemAddKoneTurnstileDisplayText
    {
        set => _btnKoneTurnstileDisplaysAdd.Caption = value;
    }

    public string PopupMenuItemAddFloorText
    {
        set => _btnFloorsAdd.Caption = value;
    }

    public string PopupMenuItemAddLiftText
    {
        set => _btnLiftsAdd.Caption = value;
    }

    /// <summary>
    /// Unlike its neighbours, this property name has no Text suffix, but it is used the same way:
    /// assigning a string sets the caption of the elevator factor type mapping add button.
    /// </summary>
    public string PopupMenuItemAddElevatorFactorTypeMapping
    {
        set => _btnElevatorFactorTypeMappingAdd.Caption = value;
    }

    public string PopupMenuItemAddVisitZoneText
    {
        set => _btnVisitZoneAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsIxdalinTerminal
    {
        set => _btnFpsIxdalinVirtualTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsSiemensTerminal
    {
        set => _btnFpsSiemensVirtualTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsEsserTerminal
    {
        set => _btnFpsEsserVirtualTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsSchrackTerminal
    {
        set => _btnFpsSchrackVirtualTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsPolon6000Terminal
    {
        set => _btnFpsPolon6000VirtualTerminalRootAdd.Caption = value;
    }

    public string PopupMenuItemAddFpsPolon4000Terminal
    {
        set => _btnFpsPolon4000VirtualTerminalRootAdd.Caption = value;
    }

    /// <summary>
    /// Chained assignment runs right to left: the Polon 4000 button gets value first, and each
    /// caption to its left is assigned the result of the one to its right. All six fire protection
    /// system initialize buttons end up with the same caption.
    /// </summary>
    public string PopupMenuItemFireProtectionSystemTerminalInitialize
    {
        set => _btnFpsIxdalinVirtualTerminalInitialization.Caption = _btnFpsSiemensVirtualTerminalInitialization.Caption =
            _btnFpsSchrackVirtualTerminalInitialization.Caption = _btnFpsEsserVirtualTerminalInitialization.Caption =
                _btnFpsPolon6000VirtualTerminalInitialization.Caption = _btnFpsPolon4000VirtualTerminalInitialization.Caption = value;
    }
    #endregion

    #region Privates Methods

    /// <summary>
    /// Add is raised on the plural remote-commands node through IRootTreeNodeViewEvents. If the
    /// handler is set but does not implement that interface, the explicit cast throws
    /// InvalidCastException before the null-conditional call is reached.
    /// </summary>
    private void BtnCompositeCommandAddRemoteCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.CompositeCommandRemoteCommandsTreeNode.EventsHandler)?.OnAddCommand();
    }

    /// <summary>
    /// Edit and delete read the singular remote-command node, not the plural node used by Add. The
    /// command therefore goes to whichever individual remote command TreeNodes currently holds.
    /// </summary>
    private void BtnEditCompositeCommandRemoteCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandRemoteCommandTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnDeleteCompositeCommandRemoteCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandRemoteCommandTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    /// <summary>
    /// The control-command handlers follow the same split as the remote-command ones: Add goes to
    /// the plural container node, and edit and delete go to the singular node.
    /// </summary>
    private void BtnCompositeCommandAddControlCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.CompositeCommandControlCommandsTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnCompositeCommandEditControlCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandControlCommandTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnCompositeCommandDeleteControlCommandItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandControlCommandTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    /// <summary>
    /// Reaching the handler takes two casts. The node is first cast to
    /// IAlarmSystemVirtualTerminalTreeNodeView to get its EventsHandler, and that handler is then
    /// cast to IBaseTreeNodeViewEvents for the open command. A node that does not implement the
    /// view interface throws here even when no handler is set.
    /// </summary>
    private void BtnGalaxyTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)((IAlarmSystemVirtualTerminalTreeNodeView)TreeNodes.GalaxyVirtualTerminalTreeNode)
            .EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnGalaxyTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)((IAlarmSystemVirtualTerminalTreeNodeView)TreeNodes.GalaxyVirtualTerminalTreeNode).EventsHandler)?.OnEditCommand();
    }

    /// <summary>
    /// No second cast is needed because the zones-mapping command is called directly on the
    /// EventsHandler exposed by the alarm-system view interface. The method name lacks the
    /// ItemClick suffix but has the same event signature.
    /// </summary>
    private void BtnGalaxyTerminalConfigureZonesMapping(object sender, ItemClickEventArgs e)
    {
        ((IAlarmSystemVirtualTerminalTreeNodeView)TreeNodes.GalaxyVirtualTerminalTreeNode).EventsHandler?
            .OnShowConfigureZonesMappingViewCommand();
    }

    /// <summary>
    /// The initialize view is opened through the same alarm-system handler, without a further cast.
    /// </summary>
    private void BtnGalaxyTerminalInitializeItemClick(object sender, ItemClickEventArgs e)
    {
        ((IAlarmSystemVirtualTerminalTreeNodeView)TreeNodes.GalaxyVirtualTerminalTreeNode).EventsHandler?
            .OnShowTerminalInitializeViewCommand();
    }

    /// <summary>
    /// Delete uses the same node cast as edit, followed by the ITreeNodeViewEvents cast.
    /// </summary>
    private void BtnGalaxyTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)((IAlarmSystemVirtualTerminalTreeNodeView)TreeNodes.GalaxyVirtualTerminalTreeNode).EventsHandler)?.OnDeleteCommand();
    }

    private void BtnGalaxyTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.GalaxyVirtualTerminalsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    /// <summary>
    /// Add on this root is reached through ITreeNodeViewEvents rather than IRootTreeNodeViewEvents,
    /// so the root's handler must implement ITreeNodeViewEvents for the cast to succeed.
    /// </summary>
    private void BtnGalaxyTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.GalaxyVirtualTerminalsTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnCompositeCommandOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.CompositeCommandTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnCompositeCommandEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnCompositeCommandDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.CompositeCommandTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnCompositeCommandRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootCompositeCommandsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnCompositeCommandRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootCompositeCommandsTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnCompositeCommandExecuteItemClick(object sender, ItemClickEventArgs e)
    {
        // No cast is used because OnExecuteCommand is called directly on the EventsHandler of the
        // composite command node as TreeNodes exposes it.
        TreeNodes.CompositeCommandTreeNode.EventsHandler?.OnExecuteCommand();
    }

    /// <summary>
    /// Open on the perimeter zone root; its Add handler appears further down, after the key
    /// depositor handlers.
    /// </summary>
    private void BtnPerimeterZoneRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootPerimeterZonesTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnOtisTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.OtisVirtualTerminalTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnOtisTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.OtisVirtualTerminalTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnOtisTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.OtisVirtualTerminalTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnOtisTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootOtisVirtualTerminalsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnOtisTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootOtisVirtualTerminalsTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnKeyDepositorTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.KeyDepositorVirtualTerminalTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnKeyDepositorTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.KeyDepositorVirtualTerminalTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnKeyDepositorTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.KeyDepositorVirtualTerminalTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnKeyDepositorTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    /// <summary>
    /// Like the Galaxy root, this root's Add goes through ITreeNodeViewEvents, so its handler must
    /// implement that interface or the cast throws.
    /// </summary>
    private void BtnKeyDepositorTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.KeyDepositorVirtualTerminalsTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnPerimeterZoneRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootPerimeterZonesTreeNode.EventsHandler)?.OnAddCommand();
    }

    private void BtnPerimeterZoneOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.PerimeterZoneTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnPerimeterZoneEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.PerimeterZoneTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnPerimeterZoneDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.PerimeterZoneTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnPerimeterZoneAssignEntryPointItemClick(object sender, ItemClickEventArgs e)
    {
        // Each assignment kind has its own child node: entry, exit and internal points are
        // assigned through three different nodes, and each calls its own command method directly
        // on the node's EventsHandler without a cast.
        TreeNodes.PerimeterZoneEntryPointsTreeNode.EventsHandler?.OnAssignEntryAccessPointCommand();
    }

    private void BtnPerimeterZoneAssignExitPointItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.PerimeterZoneExitPointsTreeNode.EventsHandler?.OnAssignExitAccessPointCommand();
    }

    private void BtnPerimeterZoneAssignInternalPointItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.PerimeterZoneInternalPointsTreeNode.EventsHandler?.OnAssignInternalAccessPointCommand();
    }

    /// <summary>
    /// Opening and unassigning both work on the single assigned access point node, not on the
    /// entry, exit or internal container nodes.
    /// </summary>
    private void BtnPerimeterZoneOpenAssignedPointItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.PerimeterZoneAccessPointTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    /// <summary>
    /// Removal goes through ITreeNodeAssignViewEvents and calls OnRemoveAssignCommand rather than
    /// OnDeleteCommand, so this menu item uses the assignment-specific command instead of the
    /// delete command used by the other nodes.
    /// </summary>
    private void BtnPerimeterZoneRemoveAssignedPointItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeAssignViewEvents)TreeNodes.PerimeterZoneAccessPointTreeNode.EventsHandler)?.OnRemoveAssignCommand();
    }

    private void BRootOpenAccessRightsBasicItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootAccessRightsBasicTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BRootAddNewAccessRightsItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootAccessRightsBasicTreeNode.EventsHandler)?.OnAddCommand();
    }

    /// <summary>
    /// The "based on" variant is called directly on the basic root's EventsHandler without a cast,
    /// while plain Add above goes through IRootTreeNodeViewEvents.
    /// </summary>
    private void BRootAddNewAccessRightsBaseOnBasicItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.RootAccessRightsBasicTreeNode.EventsHandler?.OnAddAccessRightsBaseOnCommand();
    }

    /// <summary>
    /// Access rights groups have open and add handlers only in this file.
    /// </summary>
    private void BtnRootOpenAccessRightsGroupItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootAccessRightsGroupsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnRootAddNewAccessRightsGroupItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootAccessRightsGroupsTreeNode.EventsHandler)?.OnAddCommand();
    }
    
    private void BRootOpenAccessRightsAdvancedItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootAccessRightsAdvancedTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BRootAddNewAccessRightsAdvancedItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootAccessRightsAdvancedTreeNode.EventsHandler)?.OnAddCommand();
    }

    /// <summary>
    /// Mirrors the basic "based on" command, but on the advanced access rights root.
    /// </summary>
    private void BRootAddNewAccessRightsBaseOnAdvancedItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.RootAccessRightsAdvancedTreeNode.EventsHandler?.OnAddAccessRightsBaseOnCommand();
    }

    private void BtnShowEntryCreatorItemClick(object sender, ItemClickEventArgs e)
    {
        // The entry creator is started from the controller doors root node, not from an individual
        // door.
        TreeNodes.RootAccessControllerDoorsTreeNode.EventsHandler?.OnShowEntryCreatorCommand();
    }

    private void BtnNetworkRootShowControllerCreationWizardItemClick(object sender, ItemClickEventArgs e)
    {
        // The controller creation wizard can be started from two places: this handler uses the
        // root of all networks, and the next one uses a single network node.
        TreeNodes.RootNetworksTreeNode.EventsHandler?.OnShowControllerCreatorCommand();
    }

    private void BtnNetworkShowControllerCreationWizardItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.NetworkTreeNode.EventsHandler?.OnShowControllerCreatorCommand();
    }

    private void BtnUserShowPersonOnlineCreationWizardItemClick(object sender, ItemClickEventArgs e)
    {
        // The online person creation wizard is started from the person group node under access
        // users. Editing and deleting online go through the individual person node below.
        TreeNodes.RootAccessUserGroupsPersonGroupTreeNode.EventsHandler?.OnShowPersonCreateOnlineWizardCommand();
    }

    private void BtnPersonEditOnlineItemClick(object sender, ItemClickEventArgs e)
    {
        // The command name spelled with three m's is called as declared, directly on the person
        // node's EventsHandler.
        TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnShowPersonEditOnlineWizardCommmand();
    }

    private void BtnPersonDeleteOnlineItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.AccessUserPersonTreeNode.EventsHandler?.OnShowPersonDeleteOnlineWizardCommand();
    }

    #region Pos Terminal Tree Node Events
    private void BtnPosTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.PosTerminalTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnPosTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.PosTerminalTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnPosTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.PosTerminalTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    /// <summary>
    /// Feeders are added through the POS terminal node that owns them. Editing and deleting an
    /// existing feeder go through FeederTreeNode in the region below.
    /// </summary>
    private void BtnFeederAddItemClick(object sender, ItemClickEventArgs e)
    {
        TreeNodes.PosTerminalTreeNode.EventsHandler?.OnAddFeederCommand();
    }

    private void BtnPosTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootPosTerminalsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnPosTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootPosTerminalsTreeNode.EventsHandler)?.OnAddCommand();
    }
    #endregion

    #region Feeder Tree Node Events
    /// <summary>
    /// The handler name is spelled Bnt but is otherwise a normal edit handler for the feeder node.
    /// </summary>
    private void BntFeederEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.FeederTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnFeederDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.FeederTreeNode.EventsHandler)?.OnDeleteCommand();
    }
    #endregion



    #region VirtualController Device

    /// <summary>
    /// The virtual controller device handlers split between the root devices node, which handles
    /// open-all and add, and the single device node, which handles open, edit, delete and
    /// initialize.
    /// </summary>
    private void BtnVirtualControllerDevicesOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootVirtualControllerRacsNetDevicesTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnVirtualControllerDeviceOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.VirtualControllerRacsNetDeviceTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnVirtualControllerDeviceDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.VirtualControllerRacsNetDeviceTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnVirtualControllerDeviceEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.VirtualControllerRacsNetDeviceTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnVirtualControllerAddDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootVirtualControllerRacsNetDevicesTreeNode.EventsHandler)?.OnAddCommand();
    }

    /// <summary>
    /// Initialization needs IVirtualControllerDeviceTreeNodeViewEvents, which is narrower than the
    /// general tree node events. A handler that lacks this interface makes the cast throw instead
    /// of doing nothing.
    /// </summary>
    private void BtnVirtualControllerDeviceInitializeItemClick(object sender, ItemClickEventArgs e)
    {
        ((IVirtualControllerDeviceTreeNodeViewEvents)TreeNodes.VirtualControllerRacsNetDeviceTreeNode.EventsHandler)?.OnInitializeCommand();
    }
    #endregion


    #region Hire Virtual Terminal

    /// <summary>
    /// Hire virtual terminal handlers follow the same pattern as the Otis and POS terminals: the
    /// singular node handles open, edit and delete, and the root handles open and add.
    /// </summary>
    private void BtnHireTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.HireVirtualTerminalTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnHireTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.HireVirtualTerminalTreeNode.EventsHandler)?.OnEditCommand();
    }

    private void BtnHireTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.HireVirtualTerminalTreeNode.EventsHandler)?.OnDeleteCommand();
    }

    private void BtnHireTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.RootHireVirtualTerminalsTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnHireTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
        ((IRootTreeNodeViewEvents)TreeNodes.RootHireVirtualTerminalsTreeNode.EventsHandler)?.OnAddCommand();
    }
    #endregion


    #region Port Terminal Events

    private void BtnPortTerminalOpenItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void BtnPortTerminalEditItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void BtnPortTerminalDeleteItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void BtnPortTerminalRootOpenItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void BtnPortTerminalRootAddItemClick(object sender, ItemClickEventArgs e)
    {
    }



    #endregion

    #region Port Profile Events

    /// <summary>
    /// Port profile open uses IBaseTreeNodeViewEvents and edit uses ITreeNodeViewEvents, both on
    /// the same singular PortProfileTreeNode.
    /// </summary>
    private void BtnPortProfileOpenItemClick(object sender, ItemClickEventArgs e)
    {
        ((IBaseTreeNodeViewEvents)TreeNodes.PortProfileTreeNode.EventsHandler)?.OnOpenDocumentCommand();
    }

    private void BtnPortProfileEditItemClick(object sender, ItemClickEventArgs e)
    {
        ((ITreeNodeViewEvents)TreeNodes.PortProfileTreeNode.EventsHandler)?.OnEditCommand();
    }

    #endregion
    #endregion
}
