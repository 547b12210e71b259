/*
 * Builds the Windows Forms master-details screen for organizations: an organization list in a
 * layout group beside a splitter, an organization details control, and a tab strip of list views
 * for the items assigned to the selected organization. The MasterDetailsView base class receives
 * these parts through the overridden ListView, DetailsView, CurrentTabDetailsView, GetChildView,
 * GetTabbedControlGroup and GetListLayoutControlGroup members. A tab page change is forwarded to
 * the base class, and the view it then gets from CurrentTabDetailsView is chosen from the newly
 * selected page index. Captions and event handling are set from outside through write-only text
 * properties and a narrowed EventsHandler.
 */
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationMasterDetailsView : MasterDetailsView, IOrganizationMasterDetailsView
    {
        /// <summary>
        /// Container of designer-created components; Dispose releases it when the form is disposed
        /// explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Details group whose header caption comes from DetailsGroupHeaderText.
        /// </summary>
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Tab strip whose SelectedTabPageIndex decides which child view CurrentTabDetailsView
        /// returns; the base class also gets it through GetTabbedControlGroup.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Group that holds the organization list; SetListVisible hides it,
        /// GetListLayoutControlGroup returns it and ListGroupHeaderText sets its caption.
        /// </summary>
        private LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Splitter between the list and the details area, shown and hidden together with
        /// layoutControlGroup4.
        /// </summary>
        private SplitterItem splitterItem1;
        private OrganizationListView OrganizationListControl1;
        private LayoutControlItem layoutControlItem4;
        private OrganizationDetailsView OrganizationDetailControl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup tabUsers;
        private LayoutControlGroup tabCredentials;
        private LayoutControlGroup tabRights;
        private LayoutControlGroup tabCalendars;
        private LayoutControlGroup tabSchedules;
        private LayoutControlGroup tabPlans;
        private OrganizationAccessCredentialAssignedListView organizationAccessCredentialAssignedListView;
        private LayoutControlItem layoutControlItem2;
        private OrganizationScheduleAssignedListView organizationScheduleAssignedListView;
        private OrganizationCalendarAssignedListView organizationCalendarAssignedListView;
        private OrganizationAccessRightsAssignedListView organizationAccessRightsAssignedListView;
        private OrganizationAccessUserPersonAssignedListView organizationAccessUserPersonAssignedListView;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private OrganizationObjectMapAssignedListView organizationObjectMapAssignedListView;
        private LayoutControlItem layoutControlItem10;
        private OrganizationAccessUserVisitorAssignedListView organizationAccessUserVisitorAssignedListView;
        private LayoutControlGroup tabVisitors;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup tabAttendanceZones;
        private OrganizationAttendanceZoneAssignedListView organizationAttendanceZoneAssignedListView;
        private LayoutControlItem layoutControlItem13;
        private OrganizationCctvDeviceAssignedListView organizationCctvDeviceAssignedListView;
        private LayoutControlGroup tabCctvDevices;
        private LayoutControlItem layoutControlItem14;
        private OrganizationFingerprintDeviceAssignedListView organizationFingerprintDeviceAssignedListView;
        private LayoutControlGroup tabFingerprintDevices;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlGroup tabUserGroups;
        private OrganizationAccessUserGroupAssignedListView organizationAccessUserGroupAssignedListView;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlGroup tabCredentialAuthenticationFactors;
        private OrganizationCredentialAuthenticationFactorAssignedListView organizationCredentialAuthenticationFactorAssignedListView;
        private LayoutControlItem layoutControlItem19;
        private OrganizationAccessUserAssetAssignedListView organizationAccessUserAssetAssignedListView;
        private LayoutControlGroup tabAssets;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlGroup tabRightsGroups;
        private OrganizationAccessRightsGroupAssignedListView organizationAccessRightsGroupAssignedListView;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup tabAccessControllers;
        private OrganizationAccessControllerAssignedListView organizationAccessControllerAssignedListView;
        private OrganizationNetworkAssignedListView organizationNetworkAssignedListView;
        private OrganizationCommunicationServerAssignedListView organizationCommunicationServerAssignedListView;
        private LayoutControlGroup tabKeyDepository;
        private OrganizationKeyDepositorVirtualTerminalAssignedListView organizationKeyDepositorAssignedListView;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup tabFireProtectionSystem;
        private LayoutControlGroup tabAlarmSystem;
        private OrganizationFireProtectionSystemVirtualTerminalAssignedListView organizationFireProtectionSystemVirtualTerminalAssignedListView;
        private OrganizationAlarmSystemVirtualTerminalAssignedListView organizationAlarmSystemVirtualTerminalAssignedListView;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup tabVisitZones;
        private OrganizationVisitZoneAssignedListView organizationVisitZoneAssignedListView;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup tabCommunicationServers;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlGroup tabNetworks;
        private LayoutControlItem layoutControlItem23;

        /// <summary>
        /// Runs when the user selects another tab page and passes the change to the base class
        /// through OnCurrentDetailsTabChanged, so that code works with the page that is now
        /// selected.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }
        public OrganizationMasterDetailsView()
        {
            // Must run first because it creates every layout item and child view; touching
            // tabbedControlGroup1 before it would dereference a null field.
            InitializeComponent();
            // Stretches the tab headers to fill the header row of the tab strip.
            tabbedControlGroup1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
        } 

        /// <summary>
        /// Gives the base class the organization list as the master list.
        /// </summary>
        public override IListView ListView
        {
            get { return OrganizationListControl1;}
        }

        /// <summary>
        /// Gives the base class the organization details control as the details view.
        /// </summary>
        public override IDetailsView DetailsView
        {
            get { return OrganizationDetailControl; }
        }
        /// <summary>
        /// Maps the selected tab page index to the child view on that page, so the cases must
        /// follow the page order set up in InitializeComponent; moving a tab without changing this
        /// switch returns the wrong view.
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // For example, index 0 gives the details control and index 5 gives the credential
                // authentication factor list. Any index outside 0 to 20, including -1 when no page
                // is selected, reaches the default case and throws.
                switch (tabbedControlGroup1.SelectedTabPageIndex)
                {
                    case 0: return OrganizationDetailControl;
                    case 1: return organizationAccessUserGroupAssignedListView;
                    case 2: return organizationAccessUserPersonAssignedListView;
                    case 3: return organizationAccessUserAssetAssignedListView;
                    case 4: return organizationAccessCredentialAssignedListView;
                    case 5: return organizationCredentialAuthenticationFactorAssignedListView;
                    case 6: return organizationAccessRightsGroupAssignedListView;
                    case 7: return organizationAccessRightsAssignedListView;
                    case 8: return organizationCalendarAssignedListView;
                    case 9: return organizationScheduleAssignedListView;
                    case 10: return organizationObjectMapAssignedListView;
                    case 11: return organizationAttendanceZoneAssignedListView;
                    case 12: return organizationCctvDeviceAssignedListView;
                    case 13: return organizationFingerprintDeviceAssignedListView;
                    case 14: return organizationCommunicationServerAssignedListView;
                    case 15: return organizationNetworkAssignedListView;
                    case 16: return organizationAccessControllerAssignedListView;
                    case 17: return organizationKeyDepositorAssignedListView;
                    case 18: return organizationAlarmSystemVirtualTerminalAssignedListView;
                    case 19: return organizationFireProtectionSystemVirtualTerminalAssignedListView;
                    case 20: return organizationVisitZoneAssignedListView;
                    default: throw new System.ApplicationException("Unexpected details view tab page index"); 
                }           
            }
        }
        /// <summary>
        /// Finds a child view by type by testing the children in a fixed order and returning the
        /// first one whose runtime type can be assigned to viewType. For example, asking for
        /// typeof(OrganizationScheduleAssignedListView) fails the eight checks before it and
        /// returns the schedule list on the ninth check. A broad type such as IView matches the
        /// details control first. It returns null when no child matches and throws
        /// NullReferenceException if viewType is null.
        /// </summary>
        public override IView GetChildView(Type viewType)
        {
            // Checked first, so any type the details control satisfies resolves to it before any
            // list view is tried.
            if (viewType.IsAssignableFrom(OrganizationDetailControl.GetType()))
            {
                return OrganizationDetailControl;
            }
            if (viewType.IsAssignableFrom(organizationAccessUserPersonAssignedListView.GetType()))
            {
                return organizationAccessUserPersonAssignedListView;
            }
            // This visitor list is reachable by type here, even though CurrentTabDetailsView has
            // no case that returns it.
            if (viewType.IsAssignableFrom(organizationAccessUserVisitorAssignedListView.GetType()))
            {
                return organizationAccessUserVisitorAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessUserAssetAssignedListView.GetType()))
            {
                return organizationAccessUserAssetAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessCredentialAssignedListView.GetType()))
            {
                return organizationAccessCredentialAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessRightsGroupAssignedListView.GetType()))
            {
                return organizationAccessRightsGroupAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessRightsAssignedListView.GetType()))
            {
                return organizationAccessRightsAssignedListView;
            }
            
            if (viewType.IsAssignableFrom(organizationCalendarAssignedListView.GetType()))
            {
                return organizationCalendarAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationScheduleAssignedListView.GetType()))
            {
                return organizationScheduleAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationObjectMapAssignedListView.GetType()))
            {
                return organizationObjectMapAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAttendanceZoneAssignedListView.GetType()))
            {
                return organizationAttendanceZoneAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationCctvDeviceAssignedListView.GetType()))
            {
                return organizationCctvDeviceAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationFingerprintDeviceAssignedListView.GetType()))
            {
                return organizationFingerprintDeviceAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessUserGroupAssignedListView.GetType()))
            {
                return organizationAccessUserGroupAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationCredentialAuthenticationFactorAssignedListView.GetType()))
            {
                return organizationCredentialAuthenticationFactorAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAccessControllerAssignedListView.GetType()))
            {
                return organizationAccessControllerAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationNetworkAssignedListView.GetType()))
            {
                return organizationNetworkAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationCommunicationServerAssignedListView.GetType()))
            {
                return organizationCommunicationServerAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationKeyDepositorAssignedListView.GetType()))
            {
                return organizationKeyDepositorAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationAlarmSystemVirtualTerminalAssignedListView.GetType()))
            {
                return organizationAlarmSystemVirtualTerminalAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationFireProtectionSystemVirtualTerminalAssignedListView.GetType()))
            {
                return organizationFireProtectionSystemVirtualTerminalAssignedListView;
            }
            if (viewType.IsAssignableFrom(organizationVisitZoneAssignedListView.GetType()))
            {
                return organizationVisitZoneAssignedListView;
            }
            // No child has a type compatible with viewType, so the caller gets null and must
            // handle it.
            return null;
        }
        /// <summary>
        /// Shows or hides the master list. The splitter changes with the list so that no splitter
        /// is left standing beside an empty area.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            // Always versus Never sets visibility outright, so repeated calls with the same flag
            // leave the layout as it is.
            layoutControlGroup4.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Gives the base class the tab strip so it can work with the detail pages directly.
        /// </summary>
        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup1;
        }

        /// <summary>
        /// Gives the base class the list group, the same group SetListVisible hides.
        /// </summary>
        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup4;
        }
        /// <summary>
        /// Hides the base EventsHandler with the organization-specific interface. The getter casts
        /// the stored handler, so a null handler stays null, but a stored handler that does not
        /// implement IOrganizationMasterDetailsViewEvents throws InvalidCastException on read. The
        /// setter accepts only the narrowed interface.
        /// </summary>
        public new IOrganizationMasterDetailsViewEvents EventsHandler { get => (IOrganizationMasterDetailsViewEvents)base.EventsHandler; set=> base.EventsHandler = value; }

        /// <summary>
        /// Forwards the test command to the events handler; when no handler is set, the
        /// null-conditional call makes this do nothing.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Write-only caption setters: callers can set these texts but can never read them back
        /// through this view.
        /// </summary>
        public string ListGroupHeaderText { set { layoutControlGroup4.Text = value; } }
        public string DetailsGroupHeaderText { set { layoutControlGroup2.Text = value; } }
        /// <summary>
        /// Sets the caption of layoutControlGroup3.
        /// </summary>
        public string TabDetailsText { set { layoutControlGroup3.Text = value; } }

        /// <summary>
        /// Each tab setter uses a chained assignment to give the tab's Text and
        /// CustomizationFormText the same string, so a tab is named the same way in the strip and
        /// in the layout customization form.
        /// </summary>
        public string TabAccessUserGroupsText { set { tabUserGroups.Text = tabUserGroups.CustomizationFormText = value; } }
        public string TabAccessUsersText { set { tabUsers.Text = tabUsers.CustomizationFormText = value; } }
        /// <summary>
        /// The visitors tab caption is set here, while that tab's list view is reached only through
        /// GetChildView.
        /// </summary>
        public string TabAccessVisitorsText { set { tabVisitors.Text = tabVisitors.CustomizationFormText = value; } }
        public string TabAccessAssetsText { set { tabAssets.Text = tabAssets.CustomizationFormText = value; } }
        public string TabAccessCredentialsText { set { tabCredentials.Text = tabCredentials.CustomizationFormText = value; } }
        public string TabAccessRightsGroupsText { set { tabRightsGroups.Text = tabRightsGroups.CustomizationFormText = value; } }
        public string TabAccessRightsText { set { tabRights.Text = tabRights.CustomizationFormText = value; } }
        public string TabCredentialAuthenticationFactorsText { set { tabCredentialAuthenticationFactors.Text = tabCredentialAuthenticationFactors.CustomizationFormText = value; } }
        public string TabCalendarsText { set { tabCalendars.Text = tabCalendars.CustomizationFormText = value; } }
        public string TabSchedulesText { set { tabSchedules.Text = tabSchedules.CustomizationFormText = value; } }
        public string TabObjectPlansText { set { tabPlans.Text = tabPlans.CustomizationFormText = value; } }
        public string TabAttendanceZonesText { set { tabAttendanceZones.Text = tabAttendanceZones.CustomizationFormText = value; } }
        public string TabCctvDevicesText { set { tabCctvDevices.Text = tabCctvDevices.CustomizationFormText = value; } }
        public string TabFingerprintDevicesText { set { tabFingerprintDevices.Text = tabFingerprintDevices.CustomizationFormText = value; } }
        public string TabAccessControllersText { set { tabAccessControllers.Text = tabAccessControllers.CustomizationFormText = value; } }
        public string TabNetworksText { set { tabNetworks.Text = tabNetworks.CustomizationFormText = value; } }
        public string TabCommunicationServersText { set { tabCommunicationServers.Text = tabCommunicationServers.CustomizationFormText = value; } }
        public string TabKeyDepositoryText { set { tabKeyDepository.Text = tabKeyDepository.CustomizationFormText = value; } }
        public string TabAlarmSystemText { set { tabAlarmSystem.Text = tabAlarmSystem.CustomizationFormText = value; } }
        public string TabFireProtectionSystemText { set { tabFireProtectionSystem.Text = tabFireProtectionSystem.CustomizationFormText = value; } }
        /// <summary>
        /// Last tab caption setter; it labels the visit zones tab, the page that
        /// CurrentTabDetailsView maps to index 20.
        /// </summary>
        public string TabVisitZoneText { set { tabVisitZones.Text = tabVisitZones.CustomizationFormText = value; } }

        /// <summary>
        /// Follows the standard Windows Forms dispose pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose. During finalization
            // (disposing false) other managed objects must not be touched, and a null container
            // means no components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, so the base form and its child controls are released whatever the
            // branch above did.
            base.Dispose(disposing);
        }
    }
}
