/*
 * Holds, as fields of a partial WinForms tree-view class, the DevExpress bar items and popup menus
 * for an organization tree, plus a readonly collection of organization tree nodes. The class
 * derives from TreeView and implements IOrganizationTreeView. Its bar items fall into three
 * groups: root-level open/add items, open/edit/delete items for a single organization, and
 * assign/remove buttons for each object kind an organization can hold. The popup menus come in
 * per-kind pairs, one named "...Menu" and one named "...AssignMenu", alongside a root menu and an
 * organization menu. No methods or event wiring are declared among these members.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationTreeView : TreeView, IOrganizationTreeView
    {
        /// <summary>
        /// Being readonly, this reference can be set only in a field initializer or a constructor,
        /// so every later use of the tree nodes goes through this one instance.
        /// </summary>
        private readonly OrganizationTreeNodes _treeNodes;


        #region BarItems

        /// <summary>
        /// These two root-level items are kept apart from the per-organization items below; only
        /// their open and add actions are declared, with no edit or delete counterparts.
        /// </summary>
        private BarButtonItem bRootOpenOrganization;
        private BarButtonItem bRootAddOrganization;

        #region plural default commands

        /// <summary>
        /// The single-organization items cover open, edit and delete, and sit apart from the root
        /// open/add pair above.
        /// </summary>
        private BarButtonItem bOpenOrganization;
        private BarButtonItem bEditOrganization;
        private BarButtonItem bDeleteOrganization;

        #endregion

        /// <summary>
        /// Unlike every other item declared here, this is a BarCheckItem, which holds a checked
        /// state that toggles on click instead of only raising a click.
        /// </summary>
        private BarCheckItem barCheckItem1;

        #region menu item assign/remove objects

        /// <summary>
        /// From here on, most object kinds get an assign button and a matching remove button, so
        /// any new kind added should follow the same pattern of paired fields.
        /// </summary>
        private BarButtonItem bAssignOrganizationCredential;
        private BarButtonItem bRemoveAssignedOrganizationCredential;

        private BarButtonItem bAssignOrganizationUserPerson;
        private BarButtonItem bRemoveAssignedOrganizationUserPerson;

        private BarButtonItem bAssignOrganizationRights;
        private BarButtonItem bRemoveAssignedOrganizationRights;

        private BarButtonItem bAssignOrganizationCommunicationServers;
        private BarButtonItem bRemoveAssignedOrganizationCommunicationServers;

        private BarButtonItem bAssignOrganizationNetworks;
        private BarButtonItem bRemoveAssignedOrganizationNetworks;

        private BarButtonItem bAssignOrganizationControllers;
        private BarButtonItem bRemoveAssignedOrganizationAccessControllers;

        private BarButtonItem bAssignOrganizationCalendars;
        private BarButtonItem bRemoveAssignedOrganizationCalendar;

        private BarButtonItem bAssignOrganizationSchedules;
        private BarButtonItem bRemoveAssignedOrganizationSchedule;

        /// <summary>
        /// These root-access person items follow the open/add pattern of the organization root
        /// items rather than the assign/remove pattern.
        /// </summary>
        private BarButtonItem bOpenRootAccessUserPersons;
        private BarButtonItem bAddRootAccessUserPerson;

        private BarButtonItem bAssignOrganizationObjectMap;
        private BarButtonItem bRemoveAssignedOrganizationObjectMap;

        /// <summary>
        /// The visitor items combine both patterns: a root open/add pair together with a remove
        /// button, with the matching assign button declared just after.
        /// </summary>
        private BarButtonItem bOpenRootAccessUserVisitors;
        private BarButtonItem bAddRootAccessUserVisitor;
        private BarButtonItem bRemoveAssignedOrganizationUserVisitor;

        private BarButtonItem bAssignOrganizationUserVisitor;

        private BarButtonItem bAssignOrganizationAttendanceZones;
        private BarButtonItem bRemoveAssignedOrganizationAttendanceZone;

        private BarButtonItem bRemoveAssignedOrganizationCctvDevice;
        private BarButtonItem bAssignOrganizationCctvDevices;

        private BarButtonItem bRemoveAssignedOrganizationFingerprintDevice;
        private BarButtonItem bAssignOrganizationFingerprintDevices;

        /// <summary>
        /// The three virtual-terminal assign buttons are declared together, and their remove
        /// buttons are grouped separately further down, so a change to one kind touches both
        /// places.
        /// </summary>
        private BarButtonItem bAssignOrganizationKeyDepositorVirtualTerminals;
        private BarButtonItem bAssignOrganizationAlarmSystemVirtualTerminals;
        private BarButtonItem bAssignOrganizationFireProtectionSystemVirtualTerminals;

        private BarButtonItem bAssignOrganizationVisitZones;

        private BarButtonItem bAssignOrganizationUserGroup;
        private BarButtonItem bRemoveAssignedOrganizationUserGroup;

        private BarButtonItem bAssignOrganizationCredentialAuthenticationFactors;
        private BarButtonItem bRemoveAssignedOrganizationCredentialAuthenticationFactor;

        private BarButtonItem bAssignOrganizationUserAsset;
        private BarButtonItem bRemoveAssignedOrganizationUserAsset;

        private BarButtonItem bAssignOrganizationRightsGroups;
        private BarButtonItem bRemoveAssignedOrganizationRightsGroup;

        /// <summary>
        /// These remove buttons pair with the three virtual-terminal assign buttons declared
        /// earlier.
        /// </summary>
        private BarButtonItem bRemoveAssignedOrganizationKeyDepositorVirtualTerminal;
        private BarButtonItem bRemoveAssignedOrganizationAlarmSystemVirtualTerminal;
        private BarButtonItem bRemoveAssignedOrganizationFireProtectionSystemVirtualTerminal;

        private BarButtonItem bRemoveAssignedOrganizationVisitZone;

        private BarButtonItem bAssignOrganizationRightsGroup;

        #endregion

        #endregion

        #region PopupMenus

        /// <summary>
        /// The root menu and the single-organization menu are separate PopupMenu instances, each
        /// able to carry its own set of bar item links.
        /// </summary>
        private PopupMenu organizationRootMenu;
        private PopupMenu organizationMenu;

        #region menu popup assign/remove objects

        /// <summary>
        /// Each object kind below gets two PopupMenu fields, one named "...Menu" and one named
        /// "...AssignMenu", kept as separate instances so their item links stay independent.
        /// </summary>
        private PopupMenu organizationCredentialsMenu;
        private PopupMenu organizationCredentialAssignMenu;

        private PopupMenu organizationUserPersonsMenu;
        private PopupMenu organizationUserPersonAssignMenu;

        private PopupMenu organizationRightsMenu;
        private PopupMenu organizationRightsAssignMenu;

        private PopupMenu organizationCommunicationServersMenu;
        private PopupMenu organizationCommunicationServersAssignMenu;

        private PopupMenu organizationNetworksMenu;
        private PopupMenu organizationNetworksAssignMenu;

        private PopupMenu organizationAccessControllersMenu;
        private PopupMenu organizationAccessControllersAssignMenu;

        private PopupMenu organizationCalendarsMenu;
        private PopupMenu organizationCalendarAssignMenu;

        private PopupMenu organizationSchedulesMenu;
        private PopupMenu organizationScheduleAssignMenu;

        private PopupMenu organizationObjectMapMenu;
        private PopupMenu organizationObjectMapAssignMenu;

        private PopupMenu organizationUserVisitorAssignMenu;
        private PopupMenu organizationUserVisitorsMenu;

        private PopupMenu organizationAttendanceZonesMenu;
        private PopupMenu organizationAttendanceZoneAssignMenu;

        private PopupMenu organizationCctvDevicesMenu;
        private PopupMenu organizationCctvDeviceAssignMenu;

        private PopupMenu organizationFingerprintDeviceAssignMenu;
        private PopupMenu organizationFingerprintDevicesMenu;

        private PopupMenu organizationUserGroupsMenu;
        /// <summary>
        /// The automation-point menu pair sits between the two user-group menus, and no
        /// automation-point bar buttons are declared among the items above.
        /// </summary>
        private PopupMenu organizationAutomationPointsMenu;
        private PopupMenu organizationAutomationPointAssignMenu;
        private PopupMenu organizationUserGroupAssignMenu;

        private PopupMenu organizationCredentialAuthenticationFactorsMenu;
        private PopupMenu organizationCredentialAuthenticationFactorAssignMenu;

        private PopupMenu organizationUserAssetsMenu;
        private PopupMenu organizationUserAssetAssignMenu;

        private PopupMenu organizationRightsGroupsMenu;
        private PopupMenu organizationRightsGroupAssignMenu;

        private PopupMenu organizationKeyDepositorVirtualTerminalAssignMenu;
        private PopupMenu organizationKeyDepositorVirtualTerminalsMenu;

        private PopupMenu organizationAlarmSystemVirtualTerminalAssignMenu;
        private PopupMenu organizationAlarmSystemVirtualTerminalsMenu;

        private PopupMenu organizationFireProtectionSystemVirtualTerminalAssignMenu;
        private PopupMenu organizationFireProtectionSystemVirtualTerminalsMenu;

        private PopupMenu organizationVisitZonesMenu;
        private PopupMenu organizationVisitZoneAssignMenu;

        /// <summary>
        /// These access-user menus, together with the visitor root menu, break the
        /// "...Menu"/"...AssignMenu" pairing: each appears as a single menu.
        /// </summary>
        private PopupMenu organizationAccessUserGroupMenu;
        private PopupMenu organizationAccessUserAssetMenu;
        private PopupMenu organizationAccessUserPersonMenu;
        private PopupMenu accessUserVisitorRootMenu;
        private PopupMenu organizationAccessUserVisitorMenu;

        #endregion

        #endregion
    }
}
