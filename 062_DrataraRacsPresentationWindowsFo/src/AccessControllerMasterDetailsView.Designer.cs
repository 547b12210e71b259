#region Using directives

using Dratara.Cytabex.Presentation.WindowsForms.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessControllerMasterDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView, Dratara.Racs.Application.Views.StandardView.Common.IAccessControllerMasterDetailsView, Dratara.Racs.Application.Views.StandardView.Common.IAccessControllerMasterDetailsViewLocalizableElements, Dratara.Racs.Application.Views.StandardView.Common.IAccessControllerMasterDetailsViewEvents
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private AccessControllerListView accessControllerListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        internal AccessPointListView accessPointListView;
        internal CredentialDataInputListView credentialDataInputListView;
        internal AccessDoorListView accessDoorListView;
        internal InputListView inputListView;
        internal OutputListView outputListView;
        internal AccessControllerDetailsView accessControllerDetailsView;
        private DeviceMasterDetailsView deviceMasterDetailsView;
        internal AccessZoneListView accessZoneListView;
        internal AlarmZoneListView alarmZoneListView;
        internal FunctionKeyListView functionKeyListView;
        internal ControlCommandListView controlCommandListView;
        private LayoutControlGroup tabPowerSupplies;
        private LayoutControlGroup tabMainBoardDetails;
        internal PowerSupplyListView powerSupplyListView;
        internal MainBoardDetailsView mainBoardDetailsView;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlGroup tabRightses;
        private LayoutControlGroup tabCredentials;
        private AccessControllerRightListView accessControllerRightListView;
        private AccessControllerCredentialListView accessControllerCredentialListView;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        internal AutomationPointListView automationPointListView;
        private LayoutControlGroup tabLicense;
        private AccessControllerLicenseView accessControllerLicenseView;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlGroup tabCapabilities;
        private AccessControllerCapabilitiesView accessControllerCapabilitiesView;
        private LayoutControlItem layoutControlItem19;
        private KoneAccessDoorListView koneAccessDoorListView;
        private KoneAccessPointListView koneAccessPointListView;
        private LayoutControlGroup tabElevatorAccessPoints;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlGroup tabAccessFloors;
        private LayoutControlItem layoutControlItem21;
        private DisplayListView displayListView;
        private LayoutControlGroup tabResources;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlGroup tabAccessDoors;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup tabAccessPoints;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup tabZones;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlGroup tabAlarmZones;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlGroup tabAutomationPoints;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup tabCredentialDataInputs;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlGroup tabInputs;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup tabOutputs;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup tabFunctionKeys;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlGroup tabDisplays;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlGroup tabControlCommands;
        private LayoutControlItem layoutControlItem12;
        private CommonOrganizationAssignedListView commonOrganizationAssignedListView;
        private LayoutControlGroup tabOrganizations;
        private LayoutControlItem layoutControlItem23;

        public AccessControllerMasterDetailsView()
        {
            InitializeComponent();
            tabbedControlGroup.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            tabbedControlGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
        }

        void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }
        
        public override void ClearControls()
        {
        }

        public override Dratara.Application.Views.StandardView.Core.IListView ListView 
        {
            get { return accessControllerListView; }
        }

        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView
        {
            get { return accessControllerDetailsView; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                if (tabbedControlGroup.SelectedTabPage.Equals(tabDetails))
                {
                    return accessControllerDetailsView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabLicense))
                {
                    return accessControllerLicenseView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabCapabilities))
                {
                    return accessControllerCapabilitiesView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabMainBoardDetails))
                {
                    return mainBoardDetailsView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabPowerSupplies))
                {
                    return powerSupplyListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabAccessPoints))
                {
                    return accessPointListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabAccessDoors))
                {
                    return accessDoorListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabElevatorAccessPoints))
                {
                    return koneAccessPointListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabAccessFloors))
                {
                    return koneAccessDoorListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabCredentialDataInputs))
                {
                    return credentialDataInputListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabZones))
                {
                    return accessZoneListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabAlarmZones))
                {
                    return alarmZoneListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabAutomationPoints))
                {
                    return automationPointListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabInputs))
                {
                    return inputListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabOutputs))
                {
                    return outputListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabFunctionKeys))
                {
                    return functionKeyListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabDisplays))
                {
                    return displayListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabControlCommands))
                {
                    return controlCommandListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabResources))
                {
                    return deviceMasterDetailsView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabCredentials))
                {
                    return accessControllerCredentialListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabRightses))
                {
                    return accessControllerRightListView;
                }
                if (tabbedControlGroup.SelectedTabPage.Equals(tabOrganizations))
                {
                    return commonOrganizationAssignedListView;
                }
                
                throw new System.ApplicationException("Unexpected details view tab page index");
            }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType)
        {
            if (viewType.IsAssignableFrom(accessControllerDetailsView.GetType()))
            {
                return accessControllerDetailsView;
            }
            if (viewType.IsAssignableFrom(accessControllerLicenseView.GetType()))
            {
                return accessControllerLicenseView;
            }
            if (viewType.IsAssignableFrom(accessControllerCapabilitiesView.GetType()))
            {
                return accessControllerCapabilitiesView;
            }
            if (viewType.IsAssignableFrom(mainBoardDetailsView.GetType()))
            {
                return mainBoardDetailsView;
            }
            if (viewType.IsAssignableFrom(powerSupplyListView.GetType()))
            {
                return powerSupplyListView;
            }
            if (viewType.IsAssignableFrom(accessPointListView.GetType()))
            {
                return accessPointListView;
            }
            if (viewType.IsAssignableFrom(accessDoorListView.GetType()))
            {
                return accessDoorListView;
            }
            if (viewType.IsAssignableFrom(koneAccessPointListView.GetType()))
            {
                return koneAccessPointListView;
            }
            if (viewType.IsAssignableFrom(koneAccessDoorListView.GetType()))
            {
                return koneAccessDoorListView;
            }
            if (viewType.IsAssignableFrom(credentialDataInputListView.GetType()))
            {
                return credentialDataInputListView;
            }
            if (viewType.IsAssignableFrom(accessZoneListView.GetType()))
            {
                return accessZoneListView;
            }
            if (viewType.IsAssignableFrom(alarmZoneListView.GetType()))
            {
                return alarmZoneListView;
            }
            if (viewType.IsAssignableFrom(automationPointListView.GetType()))
            {
                return automationPointListView;
            }
            if (viewType.IsAssignableFrom(inputListView.GetType()))
            {
                return inputListView;
            }
            if (viewType.IsAssignableFrom(outputListView.GetType()))
            {
                return outputListView;
            }
            if (viewType.IsAssignableFrom(functionKeyListView.GetType()))
            {
                return functionKeyListView;
            }
            if (viewType.IsAssignableFrom(displayListView.GetType()))
            {
                return displayListView;
            }
            if (viewType.IsAssignableFrom(controlCommandListView.GetType()))
            {
                return controlCommandListView;
            }
            if (viewType.IsAssignableFrom(deviceMasterDetailsView.GetType()))
            {
                return deviceMasterDetailsView;
            }
            if (viewType.IsAssignableFrom(accessControllerCredentialListView.GetType()))
            {
                return accessControllerCredentialListView;
            }
            if (viewType.IsAssignableFrom(accessControllerRightListView.GetType()))
            {
                return accessControllerRightListView;
            }
            if (viewType.IsAssignableFrom(commonOrganizationAssignedListView.GetType()))
            {
                return commonOrganizationAssignedListView;
            }

            return null;
        }

        public override void SetListVisible(bool visible)
        {
            layoutControlGroup3.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup3;
        }

        #region IAccessControllerMasterDetailsView Members
        
        public Dratara.Racs.Application.Views.StandardView.Common.IAccessControllerMasterDetailsViewEvents EventsHandler
        {
            get
            {
                return (Dratara.Racs.Application.Views.StandardView.Common.IAccessControllerMasterDetailsViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void ShowMainBoardsTab(bool show)
        {
            tabMainBoardDetails.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowPowerSuppliesTab(bool show)
        {
            tabPowerSupplies.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowAccessPointsTab(bool show)
        {
            tabAccessPoints.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowAccessDoorsTab(bool show)
        {
            tabAccessDoors.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowElevatorAccessPointsTab(bool show)
        {
            tabElevatorAccessPoints.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowLicenseTab(bool show)
        {
            tabLicense.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowCapabilitiesTab(bool show)
        {
            tabCapabilities.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowResourcesTab(bool show)
        {
            tabResources.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void BlockViewUpdating()
        {
            layoutControl1.BeginUpdate();
        }

        public void ShowAccessFloorsTab(bool show)
        {
            tabAccessFloors.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowCredentialDataInputsTab(bool show)
        {
            tabCredentialDataInputs.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowAccessZonesTab(bool show)
        {
            tabZones.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowAlarmZonesTab(bool show)
        {
            tabAlarmZones.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowAutomationPointsTab(bool show)
        {
            tabAutomationPoints.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowInputsTab(bool show)
        {
            tabInputs.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowOutputsTab(bool show)
        {
            tabOutputs.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowFunctionKeysTab(bool show)
        {
            tabFunctionKeys.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowDisplayTab(bool show)
        {
            tabDisplays.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowControlCommandsTab(bool show)
        {
            tabControlCommands.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowDevicesTab(bool show)
        {
            tabResources.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowCredentialsTab(bool show)
        {
            tabCredentials.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ShowRightsesTab(bool show)
        {
            tabRightses.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void ToggleOrganizationsTab(bool show)
        {
            tabOrganizations.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string ListGroupHeaderText
        {
            set
            {
                layoutControlGroup3.Text = value;
            }
        }

        public string DetailsGroupHeaderText
        {
            set
            {
                layoutControlGroup2.Text = value;
            }
        }

        public string TabDetailsText
        {
            set
            {
                tabDetails.Text = value;
            }
        }

        public string TabMainBoardsText
        {
            set
            {
                tabMainBoardDetails.Text = value;
            }
        }

        public string TabLicenseText
        {
            set
            {
                tabLicense.Text = value;
            }
        }

        public string TabCapabilitiesText
        {
            set
            {
                tabCapabilities.Text = value;
            }
        }

        public string TabPowerSuppliesText
        {
            set
            {
                tabPowerSupplies.Text = value;
            }
        }

        public string TabAccessPointText
        {
            set
            {
                tabAccessPoints.Text = value;
            }
        }

        public string TabElevatorPointsText
        {
            set
            {
                tabElevatorAccessPoints.Text = value;
            }
        }

        public string TabAccessDoorsText
        {
            set
            {
                tabAccessDoors.Text = value;
            }
        }

        public string TabAccessFloorsText
        {
            set
            {
                tabAccessFloors.Text = value;
            }
        }

        public string TabCredentialDataInputsText
        {
            set
            {
                tabCredentialDataInputs.Text = value;
            }
        }

        public string TabAccessZonesText
        {
            set
            {
                tabZones.Text = value;
            }
        }

        public string TabAlarmZonesText
        {
            set
            {
                tabAlarmZones.Text = value;
            }
        }

        public string TabAutomationPointsText
        {
            set
            {
                tabAutomationPoints.Text = value;
            }
        }

        public string TabInputsText
        {
            set
            {
                tabInputs.Text = value;
            }
        }

        public string TabOutputsText
        {
            set
            {
                tabOutputs.Text = value;
            }
        }

        public string TabDisplaysText
        {
            set
            {
                tabDisplays.Text = value;
            }
        }

        public string TabControlCommandsText
        {
            set
            {
                tabControlCommands.Text = value;
            }
        }

        public string TabResourcesText
        {
            set
            {
                tabResources.Text = value;
            }
        }

        public string TabCredentialsText
        {
            set
            {
                tabCredentials.Text = value;
            }
        }

        public string TabRightsText
        {
            set
            {
                tabRightses.Text = value;
            }
        }

        public string TabFunctionKeysText
        {
            set
            {
                tabFunctionKeys.Text = value;
            }
        }

        public string TabOrganizationsText
        {
            set
            {
                tabOrganizations.Text = value;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.AccessControllerMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.commonOrganizationAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CommonOrganizationAssignedListView();
            this.displayListView = new Dratara.Racs.Presentation.WindowsForms.Views.DisplayListView();
            this.koneAccessDoorListView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessDoorListView();
            this.koneAccessPointListView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessPointListView();
            this.accessControllerCapabilitiesView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerCapabilitiesView();
            this.accessControllerLicenseView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerLicenseView();
            this.automationPointListView = new Dratara.Racs.Presentation.WindowsForms.Views.AutomationPointListView();
            this.accessControllerRightListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerRightListView();
            this.accessControllerCredentialListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerCredentialListView();
            this.powerSupplyListView = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyListView();
            this.mainBoardDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.MainBoardDetailsView();
            this.controlCommandListView = new Dratara.Racs.Presentation.WindowsForms.Views.ControlCommandListView();
            this.functionKeyListView = new Dratara.Racs.Presentation.WindowsForms.Views.FunctionKeyListView();
            this.accessZoneListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneListView();
            this.alarmZoneListView = new Dratara.Racs.Presentation.WindowsForms.Views.AlarmZoneListView();
            this.deviceMasterDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.DeviceMasterDetailsView();
            this.outputListView = new Dratara.Racs.Presentation.WindowsForms.Views.OutputListView();
            this.inputListView = new Dratara.Racs.Presentation.WindowsForms.Views.InputListView();
            this.credentialDataInputListView = new Dratara.Racs.Presentation.WindowsForms.Views.CredentialDataInputListView();
            this.accessDoorListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessDoorListView();
            this.accessPointListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointListView();
            this.accessControllerDetailsView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerDetailsView();
            this.accessControllerListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.AccessControllerListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabOrganizations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabLicense = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCapabilities = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabMainBoardDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAccessDoors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAccessPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabZones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAlarmZones = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAutomationPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCredentialDataInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDisplays = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPowerSupplies = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabResources = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabElevatorAccessPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabAccessFloors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCredentials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRightses = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganizations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCapabilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMainBoardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessDoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlarmZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAutomationPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialDataInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDisplays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPowerSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabElevatorAccessPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessFloors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRightses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(1638, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.commonOrganizationAssignedListView);
            this.layoutControl1.Controls.Add(this.displayListView);
            this.layoutControl1.Controls.Add(this.koneAccessDoorListView);
            this.layoutControl1.Controls.Add(this.koneAccessPointListView);
            this.layoutControl1.Controls.Add(this.accessControllerCapabilitiesView);
            this.layoutControl1.Controls.Add(this.accessControllerLicenseView);
            this.layoutControl1.Controls.Add(this.automationPointListView);
            this.layoutControl1.Controls.Add(this.accessControllerRightListView);
            this.layoutControl1.Controls.Add(this.accessControllerCredentialListView);
            this.layoutControl1.Controls.Add(this.powerSupplyListView);
            this.layoutControl1.Controls.Add(this.mainBoardDetailsView);
            this.layoutControl1.Controls.Add(this.controlCommandListView);
            this.layoutControl1.Controls.Add(this.functionKeyListView);
            this.layoutControl1.Controls.Add(this.accessZoneListView);
            this.layoutControl1.Controls.Add(this.alarmZoneListView);
            this.layoutControl1.Controls.Add(this.deviceMasterDetailsView);
            this.layoutControl1.Controls.Add(this.outputListView);
            this.layoutControl1.Controls.Add(this.inputListView);
            this.layoutControl1.Controls.Add(this.credentialDataInputListView);
            this.layoutControl1.Controls.Add(this.accessDoorListView);
            this.layoutControl1.Controls.Add(this.accessPointListView);
            this.layoutControl1.Controls.Add(this.accessControllerDetailsView);
            this.layoutControl1.Controls.Add(this.accessControllerListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 441, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1638, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // commonOrganizationAssignedListView
            // 
            this.commonOrganizationAssignedListView.AddButtonCaption = "Add";
            this.commonOrganizationAssignedListView.AddButtonEnabled = true;
            this.commonOrganizationAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.AssignButtonCaption = "Assign";
            this.commonOrganizationAssignedListView.AssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.AssignButtonGlyph = null;
            this.commonOrganizationAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.commonOrganizationAssignedListView, null);
            this.commonOrganizationAssignedListView.CustomizeColumnsText = null;
            this.commonOrganizationAssignedListView.EventsHandler = null;
            this.commonOrganizationAssignedListView.GridColumnAccessLevelCaption = null;
            this.commonOrganizationAssignedListView.GridColumnDescriptionCaption = null;
            this.commonOrganizationAssignedListView.GridColumnNameCaption = null;
            this.commonOrganizationAssignedListView.HelpButtonCaption = "Help";
            this.commonOrganizationAssignedListView.HelpButtonEnabled = true;
            this.commonOrganizationAssignedListView.HelpButtonGlyph = null;
            this.commonOrganizationAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.Identifier = null;
            this.commonOrganizationAssignedListView.Image = null;
            this.commonOrganizationAssignedListView.Location = new System.Drawing.Point(687, 52);
            this.commonOrganizationAssignedListView.Margin = new System.Windows.Forms.Padding(0);
            this.commonOrganizationAssignedListView.Name = "commonOrganizationAssignedListView";
            this.commonOrganizationAssignedListView.ObjectCode = ((short)(0));
            this.commonOrganizationAssignedListView.Padding = new System.Windows.Forms.Padding(3);
            this.commonOrganizationAssignedListView.RefreshButtonCaption = "Refresh";
            this.commonOrganizationAssignedListView.RefreshButtonEnabled = true;
            this.commonOrganizationAssignedListView.RefreshButtonGlyph = null;
            this.commonOrganizationAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.commonOrganizationAssignedListView.RemoveAssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.RemoveAssignButtonGlyph = null;
            this.commonOrganizationAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.ReportButtonCaption = "Report";
            this.commonOrganizationAssignedListView.ReportButtonEnabled = true;
            this.commonOrganizationAssignedListView.ReportButtonGlyph = null;
            this.commonOrganizationAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.SelecedObjectName = null;
            this.commonOrganizationAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.commonOrganizationAssignedListView.SelectAllAssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.SelectedObjectId = 0;
            this.commonOrganizationAssignedListView.Size = new System.Drawing.Size(943, 640);
            this.commonOrganizationAssignedListView.SvgImage = null;
            this.commonOrganizationAssignedListView.TabIndex = 31;
            this.commonOrganizationAssignedListView.ToolTipObjectDeletedText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationErrorText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // displayListView
            // 
            this.displayListView.AddButtonCaption = "Add";
            this.displayListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.Caption = null;
            this.controlIdExtender.SetControlId(this.displayListView, null);
            this.displayListView.CustomizeColumnsText = null;
            this.displayListView.DeleteButtonCaption = "Delete";
            this.displayListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.EditButtonCaption = "Edit";
            this.displayListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.EventsHandler = null;
            this.displayListView.GridColumnDescriptionCaption = null;
            this.displayListView.GridColumnDeviceObjectCaption = null;
            this.displayListView.GridColumnNameCaption = null;
            this.displayListView.HelpButtonCaption = "Help";
            this.displayListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.Identifier = null;
            this.displayListView.Image = null;
            this.displayListView.Location = new System.Drawing.Point(689, 54);
            this.displayListView.Name = "displayListView";
            this.displayListView.ObjectCode = ((short)(0));
            this.displayListView.RefreshButtonCaption = "Refresh";
            this.displayListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.ReportButtonCaption = "Report";
            this.displayListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.SearchText = null;
            this.displayListView.SelecedObjectName = null;
            this.displayListView.SelectAllButtonCaption = "Delete All";
            this.displayListView.SelectAllButtonEnabled = true;
            this.displayListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.displayListView.SelectedObjectChildViewType = null;
            this.displayListView.SelectedObjectId = 0;
            this.displayListView.Size = new System.Drawing.Size(939, 636);
            this.displayListView.SvgImage = null;
            this.displayListView.TabIndex = 30;
            this.displayListView.ToolTipObjectDeletedText = null;
            this.displayListView.ToolTipSynchronizationErrorText = null;
            this.displayListView.ToolTipSynchronizationNotExecutedText = null;
            this.displayListView.ToolTipSynchronizationSuccessText = null;
            // 
            // koneAccessDoorListView
            // 
            this.koneAccessDoorListView.AddButtonCaption = "Add";
            this.koneAccessDoorListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.AllowedGroupsBtnCaption = null;
            this.koneAccessDoorListView.BulkEditBtnCaption = null;
            this.koneAccessDoorListView.Caption = null;
            this.controlIdExtender.SetControlId(this.koneAccessDoorListView, null);
            this.koneAccessDoorListView.CustomizeColumnsText = null;
            this.koneAccessDoorListView.DeleteButtonCaption = "Delete";
            this.koneAccessDoorListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.EditButtonCaption = "Edit";
            this.koneAccessDoorListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.EntryCreatorBtnCaption = null;
            this.koneAccessDoorListView.EventsHandler = null;
            this.koneAccessDoorListView.GridColumnAccessControllerCaption = null;
            this.koneAccessDoorListView.GridColumnDescriptionCaption = null;
            this.koneAccessDoorListView.GridColumnDoorAutoRelockCaption = null;
            this.koneAccessDoorListView.GridColumnDoorExtendedPulseTimeCaption = null;
            this.koneAccessDoorListView.GridColumnDoorOpenTooLongTimeCaption = null;
            this.koneAccessDoorListView.GridColumnDoorPulseTimeCaption = null;
            this.koneAccessDoorListView.GridColumnDoorUnlockDelayTimeCaption = null;
            this.koneAccessDoorListView.GridColumnElevatorSideCaption = null;
            this.koneAccessDoorListView.GridColumnEntryPointCaption = null;
            this.koneAccessDoorListView.GridColumnExitPointCaption = null;
            this.koneAccessDoorListView.GridColumnFloorCaption = null;
            this.koneAccessDoorListView.GridColumnKeypadShortcutCaption = null;
            this.koneAccessDoorListView.GridColumnLcdMessageCaption = null;
            this.koneAccessDoorListView.GridColumnNameCaption = null;
            this.koneAccessDoorListView.GridColumnScheduleCaption = null;
            this.koneAccessDoorListView.HelpButtonCaption = "Help";
            this.koneAccessDoorListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.Identifier = null;
            this.koneAccessDoorListView.Image = null;
            this.koneAccessDoorListView.Location = new System.Drawing.Point(687, 52);
            this.koneAccessDoorListView.Name = "koneAccessDoorListView";
            this.koneAccessDoorListView.NoneText = null;
            this.koneAccessDoorListView.ObjectCode = ((short)(0));
            this.koneAccessDoorListView.ObjectNotAccessibleFromOrganizationText = null;
            this.koneAccessDoorListView.RefreshButtonCaption = "Refresh";
            this.koneAccessDoorListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.ReportButtonCaption = "Report";
            this.koneAccessDoorListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.SearchText = null;
            this.koneAccessDoorListView.SelecedObjectName = null;
            this.koneAccessDoorListView.SelectAllButtonCaption = "Delete All";
            this.koneAccessDoorListView.SelectAllButtonEnabled = true;
            this.koneAccessDoorListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessDoorListView.SelectedObjectChildViewType = null;
            this.koneAccessDoorListView.SelectedObjectId = 0;
            this.koneAccessDoorListView.Size = new System.Drawing.Size(943, 640);
            this.koneAccessDoorListView.SvgImage = null;
            this.koneAccessDoorListView.TabIndex = 29;
            this.koneAccessDoorListView.ToolTipObjectDeletedText = null;
            this.koneAccessDoorListView.ToolTipSynchronizationErrorText = null;
            this.koneAccessDoorListView.ToolTipSynchronizationNotExecutedText = null;
            this.koneAccessDoorListView.ToolTipSynchronizationSuccessText = null;
            // 
            // koneAccessPointListView
            // 
            this.koneAccessPointListView.AddButtonCaption = "Add";
            this.koneAccessPointListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.Caption = null;
            this.controlIdExtender.SetControlId(this.koneAccessPointListView, null);
            this.koneAccessPointListView.CurrentRemoteCommandState = Dratara.Application.Commands.CommandState.Disabled;
            this.koneAccessPointListView.CustomizeColumnsText = null;
            this.koneAccessPointListView.DeleteButtonCaption = "Delete";
            this.koneAccessPointListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.EditButtonCaption = "Edit";
            this.koneAccessPointListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.EventsHandler = null;
            this.koneAccessPointListView.GridColumnAccessControllerCaption = null;
            this.koneAccessPointListView.GridColumnAccessDoorCaption = null;
            this.koneAccessPointListView.GridColumnAccompanimentTime = null;
            this.koneAccessPointListView.GridColumnAuthenticationPolicyScheduleCaption = null;
            this.koneAccessPointListView.GridColumnCredentialDataInputCaption = null;
            this.koneAccessPointListView.GridColumnDefaultAuthenticationPolicyCaption = null;
            this.koneAccessPointListView.GridColumnDefaultTimeAttendanceModeCaption = null;
            this.koneAccessPointListView.GridColumnDescriptionCaption = null;
            this.koneAccessPointListView.GridColumnFailedAttemptsTimeCaption = null;
            this.koneAccessPointListView.GridColumnKeypadShortcutCaption = null;
            this.koneAccessPointListView.GridColumnLcdMessageCaption = null;
            this.koneAccessPointListView.GridColumnLockoutRelinquishTimeCaption = null;
            this.koneAccessPointListView.GridColumnMaxFailedAttemptsCaption = null;
            this.koneAccessPointListView.GridColumnNameCaption = null;
            this.koneAccessPointListView.GridColumnOccupancyCountAdjustCaption = null;
            this.koneAccessPointListView.GridColumnOccupancyLowerLimitEnforcedCaption = null;
            this.koneAccessPointListView.GridColumnOccupancyUpperLimitEnforcedCaption = null;
            this.koneAccessPointListView.GridColumnPriorityForWriting = null;
            this.koneAccessPointListView.GridColumnThreadLevelCaption = null;
            this.koneAccessPointListView.GridColumnVerificationTimeCaption = null;
            this.koneAccessPointListView.HelpButtonCaption = "Help";
            this.koneAccessPointListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.Identifier = null;
            this.koneAccessPointListView.Image = null;
            this.koneAccessPointListView.Location = new System.Drawing.Point(687, 52);
            this.koneAccessPointListView.Name = "koneAccessPointListView";
            this.koneAccessPointListView.ObjectCode = ((short)(0));
            this.koneAccessPointListView.RefreshButtonCaption = "Refresh";
            this.koneAccessPointListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.ReportButtonCaption = "Report";
            this.koneAccessPointListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.SearchText = null;
            this.koneAccessPointListView.SelecedObjectName = null;
            this.koneAccessPointListView.SelectAllButtonCaption = "Delete All";
            this.koneAccessPointListView.SelectAllButtonEnabled = true;
            this.koneAccessPointListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.koneAccessPointListView.SelectedObjectChildViewType = null;
            this.koneAccessPointListView.SelectedObjectId = 0;
            this.koneAccessPointListView.Size = new System.Drawing.Size(943, 640);
            this.koneAccessPointListView.SvgImage = null;
            this.koneAccessPointListView.TabIndex = 28;
            this.koneAccessPointListView.ToolTipObjectDeletedText = null;
            this.koneAccessPointListView.ToolTipSynchronizationErrorText = null;
            this.koneAccessPointListView.ToolTipSynchronizationNotExecutedText = null;
            this.koneAccessPointListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessControllerCapabilitiesView
            // 
            this.accessControllerCapabilitiesView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerCapabilitiesView, null);
            this.accessControllerCapabilitiesView.DeleteButtonCaption = "Delete";
            this.accessControllerCapabilitiesView.DeleteButtonGlyph = null;
            this.accessControllerCapabilitiesView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCapabilitiesView.EditButtonCaption = "Edit";
            this.accessControllerCapabilitiesView.EditButtonGlyph = null;
            this.accessControllerCapabilitiesView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCapabilitiesView.EventsHandler = null;
            this.accessControllerCapabilitiesView.GridColumnAccessCredentialsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessDoorGroupsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessDoors_Per_AccessPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessDoorsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessPointsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessRights_Per_AccessCredentialsCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessRightsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessRules_Per_AccessRightsCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAccessZonesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAlarmZonesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAuthenticationFactors_Per_AccessCredentialCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAuthenticationFactorsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAuthenticationPoliciesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAutomationPointGroupsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnAutomationPointsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnCalendarsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnControlCommandsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnCredentialDataInputsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnCredentialsDataInput_Per_AccessPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnDisplaysLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnFunctionKeysLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnInputsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_AccessDoorCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_AccessPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_AccessZoneCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_AlarmZoneCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_AutomationPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_MainBoardCaption = null;
            this.accessControllerCapabilitiesView.GridColumnObjects_Per_PowerSupplyCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_AccessDoorCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_AccessPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_AccessZoneCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_AlarmZoneCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_AutomationPointCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_MainBoardCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputs_Per_PowerSupplyCaption = null;
            this.accessControllerCapabilitiesView.GridColumnOutputsLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnPerimeterZonesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnPeriods_Per_CalendarCaption = null;
            this.accessControllerCapabilitiesView.GridColumnPeriods_Per_ScheduleCaption = null;
            this.accessControllerCapabilitiesView.GridColumnPowerSuppliesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnSchedulesLimitCaption = null;
            this.accessControllerCapabilitiesView.GridColumnSpecialEvents_Per_ScheduleCaption = null;
            this.accessControllerCapabilitiesView.GridColumnSpecialEvents_Periods_Per_ScheduleCaption = null;
            this.accessControllerCapabilitiesView.GridColumnTimeAttendanceModesLimitCaption = null;
            this.accessControllerCapabilitiesView.HelpButtonCaption = "Report";
            this.accessControllerCapabilitiesView.HelpButtonGlyph = null;
            this.accessControllerCapabilitiesView.Identifier = null;
            this.accessControllerCapabilitiesView.Image = null;
            this.accessControllerCapabilitiesView.Location = new System.Drawing.Point(687, 52);
            this.accessControllerCapabilitiesView.Margin = new System.Windows.Forms.Padding(0);
            this.accessControllerCapabilitiesView.Name = "accessControllerCapabilitiesView";
            this.accessControllerCapabilitiesView.PrintButtonCaption = "Report";
            this.accessControllerCapabilitiesView.PrintButtonGlyph = null;
            this.accessControllerCapabilitiesView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCapabilitiesView.RefreshButtonCaption = "Refresh";
            this.accessControllerCapabilitiesView.RefreshButtonGlyph = null;
            this.accessControllerCapabilitiesView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCapabilitiesView.Size = new System.Drawing.Size(943, 640);
            this.accessControllerCapabilitiesView.SvgImage = null;
            this.accessControllerCapabilitiesView.TabIndex = 27;
            // 
            // accessControllerLicenseView
            // 
            this.accessControllerLicenseView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerLicenseView, null);
            this.accessControllerLicenseView.DeleteButtonCaption = "Delete";
            this.accessControllerLicenseView.DeleteButtonGlyph = null;
            this.accessControllerLicenseView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerLicenseView.EditButtonCaption = "Edit";
            this.accessControllerLicenseView.EditButtonGlyph = null;
            this.accessControllerLicenseView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerLicenseView.EventsHandler = null;
            this.accessControllerLicenseView.HelpButtonCaption = "Report";
            this.accessControllerLicenseView.HelpButtonGlyph = null;
            this.accessControllerLicenseView.Identifier = null;
            this.accessControllerLicenseView.Image = null;
            this.accessControllerLicenseView.Location = new System.Drawing.Point(687, 52);
            this.accessControllerLicenseView.Margin = new System.Windows.Forms.Padding(0);
            this.accessControllerLicenseView.Name = "accessControllerLicenseView";
            this.accessControllerLicenseView.PrintButtonCaption = "Report";
            this.accessControllerLicenseView.PrintButtonGlyph = null;
            this.accessControllerLicenseView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerLicenseView.RefreshButtonCaption = "Refresh";
            this.accessControllerLicenseView.RefreshButtonGlyph = null;
            this.accessControllerLicenseView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerLicenseView.Size = new System.Drawing.Size(943, 640);
            this.accessControllerLicenseView.SvgImage = null;
            this.accessControllerLicenseView.TabIndex = 26;
            // 
            // automationPointListView
            // 
            this.automationPointListView.AddButtonCaption = "Add";
            this.automationPointListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.Caption = null;
            this.controlIdExtender.SetControlId(this.automationPointListView, null);
            this.automationPointListView.CustomizeColumnsText = null;
            this.automationPointListView.DeleteButtonCaption = "Delete";
            this.automationPointListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.EditButtonCaption = "Edit";
            this.automationPointListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.EventsHandler = null;
            this.automationPointListView.GridColumnAccessControllerCaption = null;
            this.automationPointListView.GridColumnDefaultStateCaption = null;
            this.automationPointListView.GridColumnDelayBeforeSwitchingCaption = null;
            this.automationPointListView.GridColumnDelayBeforeSwitchingUnitCaption = null;
            this.automationPointListView.GridColumnDescriptionCaption = null;
            this.automationPointListView.GridColumnKeypadShortcutCaption = null;
            this.automationPointListView.GridColumnLcdMessageCaption = null;
            this.automationPointListView.GridColumnNameCaption = null;
            this.automationPointListView.GridColumnResumingCaption = null;
            this.automationPointListView.GridColumnScheduleCaption = null;
            this.automationPointListView.GridColumnScheduleNullText = null;
            this.automationPointListView.GridColumnStateCaption = null;
            this.automationPointListView.GridColumnSwitchingTimeCaption = null;
            this.automationPointListView.GridColumnSwitchingTimeUnitCaption = null;
            this.automationPointListView.HelpButtonCaption = "Help";
            this.automationPointListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.Identifier = null;
            this.automationPointListView.Image = null;
            this.automationPointListView.Location = new System.Drawing.Point(689, 54);
            this.automationPointListView.Name = "automationPointListView";
            this.automationPointListView.ObjectCode = ((short)(0));
            this.automationPointListView.RefreshButtonCaption = "Refresh";
            this.automationPointListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.ReportButtonCaption = "Report";
            this.automationPointListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.SearchText = null;
            this.automationPointListView.SelecedObjectName = null;
            this.automationPointListView.SelectAllButtonCaption = "Delete All";
            this.automationPointListView.SelectAllButtonEnabled = true;
            this.automationPointListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.automationPointListView.SelectedObjectChildViewType = null;
            this.automationPointListView.SelectedObjectId = 0;
            this.automationPointListView.Size = new System.Drawing.Size(939, 636);
            this.automationPointListView.SvgImage = null;
            this.automationPointListView.TabIndex = 25;
            this.automationPointListView.ToolTipObjectDeletedText = null;
            this.automationPointListView.ToolTipSynchronizationErrorText = null;
            this.automationPointListView.ToolTipSynchronizationNotExecutedText = null;
            this.automationPointListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessControllerRightListView
            // 
            this.accessControllerRightListView.AddButtonCaption = "Add";
            this.accessControllerRightListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerRightListView.ButtonAssignAccessRightText = null;
            this.accessControllerRightListView.ButtonAssignToAssetsText = null;
            this.accessControllerRightListView.ButtonAssignToGroupsText = null;
            this.accessControllerRightListView.ButtonAssignToPersonsText = null;
            this.accessControllerRightListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerRightListView, null);
            this.accessControllerRightListView.CustomizeColumnsText = null;
            this.accessControllerRightListView.DeleteButtonCaption = "Delete";
            this.accessControllerRightListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerRightListView.EditButtonCaption = "Edit";
            this.accessControllerRightListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerRightListView.EventsHandler = null;
            this.accessControllerRightListView.GridColumnActivationTimeCaption = null;
            this.accessControllerRightListView.GridColumnActivationTimeNullText = null;
            this.accessControllerRightListView.GridColumnDescriptionCaption = null;
            this.accessControllerRightListView.GridColumnEnableCaption = null;
            this.accessControllerRightListView.GridColumnExpiryTimeCaption = null;
            this.accessControllerRightListView.GridColumnExpiryTimeNullText = null;
            this.accessControllerRightListView.GridColumnFunctionCaption = null;
            this.accessControllerRightListView.GridColumnFunctionGroupCaption = null;
            this.accessControllerRightListView.GridColumnIncludeAuthorizationForAllAccessPointsCaption = null;
            this.accessControllerRightListView.GridColumnIncludeAuthorizationForAllFunctionParametersCaption = null;
            this.accessControllerRightListView.GridColumnIncludeAuthorizationForAllRulesCaption = null;
            this.accessControllerRightListView.GridColumnNameCaption = null;
            this.accessControllerRightListView.GridColumnTargetCaption = null;
            this.accessControllerRightListView.GridColumnTypeCaption = null;
            this.accessControllerRightListView.HelpButtonCaption = "Help";
            this.accessControllerRightListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerRightListView.Identifier = null;
            this.accessControllerRightListView.Image = null;
            this.accessControllerRightListView.Location = new System.Drawing.Point(687, 52);
            this.accessControllerRightListView.Name = "accessControllerRightListView";
            this.accessControllerRightListView.ObjectCode = ((short)(0));
            this.accessControllerRightListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessControllerRightListView.RefreshButtonCaption = "Refresh";
            this.accessControllerRightListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerRightListView.ReportButtonCaption = "Report";
            this.accessControllerRightListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerRightListView.SearchText = null;
            this.accessControllerRightListView.SelecedObjectName = null;
            this.accessControllerRightListView.SelectAllButtonCaption = "Delete All";
            this.accessControllerRightListView.SelectAllButtonEnabled = true;
            this.accessControllerRightListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerRightListView.SelectedObjectChildViewType = null;
            this.accessControllerRightListView.SelectedObjectId = 0;
            this.accessControllerRightListView.Size = new System.Drawing.Size(943, 640);
            this.accessControllerRightListView.SvgImage = null;
            this.accessControllerRightListView.TabIndex = 24;
            this.accessControllerRightListView.ToolTipObjectDeletedText = null;
            this.accessControllerRightListView.ToolTipSynchronizationErrorText = null;
            this.accessControllerRightListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessControllerRightListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessControllerCredentialListView
            // 
            this.accessControllerCredentialListView.ActivateBtnCaption = null;
            this.accessControllerCredentialListView.AddButtonCaption = "Add";
            this.accessControllerCredentialListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerCredentialListView.ButtonFindAccessCredentialByFactorText = null;
            this.accessControllerCredentialListView.ButtonResetCredentialAPBText = null;
            this.accessControllerCredentialListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerCredentialListView, null);
            this.accessControllerCredentialListView.CustomizeColumnsText = null;
            this.accessControllerCredentialListView.DeactivateBtnCaption = null;
            this.accessControllerCredentialListView.DeleteButtonCaption = "Delete";
            this.accessControllerCredentialListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerCredentialListView.EditButtonCaption = "Edit";
            this.accessControllerCredentialListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerCredentialListView.EditTermOfValidity = null;
            this.accessControllerCredentialListView.EditTermOfValidityBtnCaption = null;
            this.accessControllerCredentialListView.EventsHandler = null;
            this.accessControllerCredentialListView.GridColumnActivationTimeCaption = null;
            this.accessControllerCredentialListView.GridColumnActivationTimeNullText = null;
            this.accessControllerCredentialListView.GridColumnDescriptionCaption = null;
            this.accessControllerCredentialListView.GridColumnExpiryTimeCaption = null;
            this.accessControllerCredentialListView.GridColumnExpiryTimeNullText = null;
            this.accessControllerCredentialListView.GridColumnIsOutdatedCaption = null;
            this.accessControllerCredentialListView.GridColumnLastActivityAccessPointCaption = null;
            this.accessControllerCredentialListView.GridColumnLastActivityAccessPointNullText = null;
            this.accessControllerCredentialListView.GridColumnLastActivityLoggedOnCaption = null;
            this.accessControllerCredentialListView.GridColumnLastActivityLoggedOnNullText = null;
            this.accessControllerCredentialListView.GridColumnMasterExemptionCaption = null;
            this.accessControllerCredentialListView.GridColumnNameCaption = null;
            this.accessControllerCredentialListView.GridColumnOccupancyExemptionCaption = null;
            this.accessControllerCredentialListView.GridColumnOccupancyLimitExemptionCaption = null;
            this.accessControllerCredentialListView.GridColumnOwnerCaption = null;
            this.accessControllerCredentialListView.GridColumnOwnerNullText = null;
            this.accessControllerCredentialListView.GridColumnOwnerTypeCaption = null;
            this.accessControllerCredentialListView.GridColumnPassbackExemptionCaption = null;
            this.accessControllerCredentialListView.GridColumnPerimeterZoneExemptionCaption = null;
            this.accessControllerCredentialListView.GridColumnStatusCaption = null;
            this.accessControllerCredentialListView.GridColumnThreadAuthorityCaption = null;
            this.accessControllerCredentialListView.HelpButtonCaption = "Help";
            this.accessControllerCredentialListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCredentialListView.Identifier = null;
            this.accessControllerCredentialListView.Image = null;
            this.accessControllerCredentialListView.Location = new System.Drawing.Point(687, 52);
            this.accessControllerCredentialListView.Name = "accessControllerCredentialListView";
            this.accessControllerCredentialListView.ObjectCode = ((short)(0));
            this.accessControllerCredentialListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessControllerCredentialListView.RefreshButtonCaption = "Refresh";
            this.accessControllerCredentialListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCredentialListView.ReportButtonCaption = "Report";
            this.accessControllerCredentialListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerCredentialListView.SearchText = null;
            this.accessControllerCredentialListView.SelecedObjectName = null;
            this.accessControllerCredentialListView.SelectAllButtonCaption = "Delete All";
            this.accessControllerCredentialListView.SelectAllButtonEnabled = true;
            this.accessControllerCredentialListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessControllerCredentialListView.SelectedObjectChildViewType = null;
            this.accessControllerCredentialListView.SelectedObjectId = 0;
            this.accessControllerCredentialListView.Size = new System.Drawing.Size(943, 640);
            this.accessControllerCredentialListView.SvgImage = null;
            this.accessControllerCredentialListView.SynchronizeBtnCaption = null;
            this.accessControllerCredentialListView.TabIndex = 23;
            this.accessControllerCredentialListView.ToolTipActivationTimeTakenFromVisitor = null;
            this.accessControllerCredentialListView.ToolTipExpiryTimeTakenFromVisitor = null;
            this.accessControllerCredentialListView.ToolTipObjectDeletedText = null;
            this.accessControllerCredentialListView.ToolTipSynchronizationErrorText = null;
            this.accessControllerCredentialListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessControllerCredentialListView.ToolTipSynchronizationSuccessText = null;
            // 
            // powerSupplyListView
            // 
            this.powerSupplyListView.AddButtonCaption = "Add";
            this.powerSupplyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.powerSupplyListView, null);
            this.powerSupplyListView.CustomizeColumnsText = null;
            this.powerSupplyListView.DeleteButtonCaption = "Delete";
            this.powerSupplyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.EditButtonCaption = "Edit";
            this.powerSupplyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.EventsHandler = null;
            this.powerSupplyListView.GridColumnAccessControllerCaption = null;
            this.powerSupplyListView.GridColumnDescriptionCaption = null;
            this.powerSupplyListView.GridColumnDeviceObjectCaption = null;
            this.powerSupplyListView.GridColumnNameCaption = null;
            this.powerSupplyListView.HelpButtonCaption = "Help";
            this.powerSupplyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.Identifier = null;
            this.powerSupplyListView.Image = null;
            this.powerSupplyListView.Location = new System.Drawing.Point(687, 52);
            this.powerSupplyListView.Name = "powerSupplyListView";
            this.powerSupplyListView.ObjectCode = ((short)(0));
            this.powerSupplyListView.Padding = new System.Windows.Forms.Padding(2);
            this.powerSupplyListView.RefreshButtonCaption = "Refresh";
            this.powerSupplyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.ReportButtonCaption = "Report";
            this.powerSupplyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.SearchText = null;
            this.powerSupplyListView.SelecedObjectName = null;
            this.powerSupplyListView.SelectAllButtonCaption = "Delete All";
            this.powerSupplyListView.SelectAllButtonEnabled = true;
            this.powerSupplyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.powerSupplyListView.SelectedObjectChildViewType = null;
            this.powerSupplyListView.SelectedObjectId = 0;
            this.powerSupplyListView.Size = new System.Drawing.Size(943, 640);
            this.powerSupplyListView.SvgImage = null;
            this.powerSupplyListView.TabIndex = 22;
            this.powerSupplyListView.ToolTipObjectDeletedText = null;
            this.powerSupplyListView.ToolTipSynchronizationErrorText = null;
            this.powerSupplyListView.ToolTipSynchronizationNotExecutedText = null;
            this.powerSupplyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // mainBoardDetailsView
            // 
            this.mainBoardDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.mainBoardDetailsView, null);
            this.mainBoardDetailsView.DeleteButtonCaption = "Delete";
            this.mainBoardDetailsView.DeleteButtonGlyph = null;
            this.mainBoardDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.mainBoardDetailsView.EditButtonCaption = "Edit";
            this.mainBoardDetailsView.EditButtonGlyph = null;
            this.mainBoardDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.mainBoardDetailsView.EventsHandler = null;
            this.mainBoardDetailsView.HelpButtonCaption = "Report";
            this.mainBoardDetailsView.HelpButtonGlyph = null;
            this.mainBoardDetailsView.Identifier = null;
            this.mainBoardDetailsView.Image = null;
            this.mainBoardDetailsView.Location = new System.Drawing.Point(687, 52);
            this.mainBoardDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.mainBoardDetailsView.Name = "mainBoardDetailsView";
            this.mainBoardDetailsView.Padding = new System.Windows.Forms.Padding(2);
            this.mainBoardDetailsView.PrintButtonCaption = "Report";
            this.mainBoardDetailsView.PrintButtonGlyph = null;
            this.mainBoardDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.mainBoardDetailsView.RefreshButtonCaption = "Refresh";
            this.mainBoardDetailsView.RefreshButtonGlyph = null;
            this.mainBoardDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.mainBoardDetailsView.Size = new System.Drawing.Size(943, 640);
            this.mainBoardDetailsView.SvgImage = null;
            this.mainBoardDetailsView.TabIndex = 21;
            // 
            // controlCommandListView
            // 
            this.controlCommandListView.AddButtonCaption = "Add";
            this.controlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.controlCommandListView, null);
            this.controlCommandListView.CustomizeColumnsText = null;
            this.controlCommandListView.DeleteButtonCaption = "Delete";
            this.controlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.EditButtonCaption = "Edit";
            this.controlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.EventsHandler = null;
            this.controlCommandListView.GridColumnActivityScheduleCaption = null;
            this.controlCommandListView.GridColumnDescriptionCaption = null;
            this.controlCommandListView.GridColumnFunctionLimitCaption = null;
            this.controlCommandListView.GridColumnIsMultifunctionCaption = null;
            this.controlCommandListView.GridColumnKeypadShortcutCaption = null;
            this.controlCommandListView.GridColumnLcdMessageCaption = null;
            this.controlCommandListView.GridColumnNameCaption = null;
            this.controlCommandListView.GridColumnUsagesCaption = null;
            this.controlCommandListView.HelpButtonCaption = "Help";
            this.controlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.Identifier = null;
            this.controlCommandListView.Image = null;
            this.controlCommandListView.Location = new System.Drawing.Point(687, 52);
            this.controlCommandListView.Name = "controlCommandListView";
            this.controlCommandListView.ObjectCode = ((short)(0));
            this.controlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.controlCommandListView.RefreshButtonCaption = "Refresh";
            this.controlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.ReportButtonCaption = "Report";
            this.controlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.SearchText = null;
            this.controlCommandListView.SelecedObjectName = null;
            this.controlCommandListView.SelectAllButtonCaption = "Delete All";
            this.controlCommandListView.SelectAllButtonEnabled = true;
            this.controlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.controlCommandListView.SelectedObjectChildViewType = null;
            this.controlCommandListView.SelectedObjectId = 0;
            this.controlCommandListView.Size = new System.Drawing.Size(943, 640);
            this.controlCommandListView.SvgImage = null;
            this.controlCommandListView.TabIndex = 20;
            this.controlCommandListView.ToolTipObjectDeletedText = null;
            this.controlCommandListView.ToolTipSynchronizationErrorText = null;
            this.controlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.controlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // functionKeyListView
            // 
            this.functionKeyListView.AddButtonCaption = "Add";
            this.functionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.functionKeyListView, null);
            this.functionKeyListView.CustomizeColumnsText = null;
            this.functionKeyListView.DeleteButtonCaption = "Delete";
            this.functionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.EditButtonCaption = "Edit";
            this.functionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.EventsHandler = null;
            this.functionKeyListView.GridColumnActivityScheduleCaption = null;
            this.functionKeyListView.GridColumnBelongsToCaption = null;
            this.functionKeyListView.GridColumnDescriptionCaption = null;
            this.functionKeyListView.GridColumnDeviceObjectCaption = null;
            this.functionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.functionKeyListView.GridColumnFunctionLimitCaption = null;
            this.functionKeyListView.GridColumnIsMultifunctionCaption = null;
            this.functionKeyListView.GridColumnNameCaption = null;
            this.functionKeyListView.GridColumnPressTypeCaption = null;
            this.functionKeyListView.GridColumnUsagesCaption = null;
            this.functionKeyListView.HelpButtonCaption = "Help";
            this.functionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.Identifier = null;
            this.functionKeyListView.Image = null;
            this.functionKeyListView.Location = new System.Drawing.Point(687, 52);
            this.functionKeyListView.Name = "functionKeyListView";
            this.functionKeyListView.ObjectCode = ((short)(0));
            this.functionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.functionKeyListView.RefreshButtonCaption = "Refresh";
            this.functionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.ReportButtonCaption = "Report";
            this.functionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.SearchText = null;
            this.functionKeyListView.SelecedObjectName = null;
            this.functionKeyListView.SelectAllButtonCaption = "Delete All";
            this.functionKeyListView.SelectAllButtonEnabled = true;
            this.functionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.functionKeyListView.SelectedObjectChildViewType = null;
            this.functionKeyListView.SelectedObjectId = 0;
            this.functionKeyListView.Size = new System.Drawing.Size(943, 640);
            this.functionKeyListView.SvgImage = null;
            this.functionKeyListView.TabIndex = 19;
            this.functionKeyListView.ToolTipObjectDeletedText = null;
            this.functionKeyListView.ToolTipSynchronizationErrorText = null;
            this.functionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.functionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneListView
            // 
            this.accessZoneListView.AddButtonCaption = "Add";
            this.accessZoneListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneListView, null);
            this.accessZoneListView.CustomizeColumnsText = null;
            this.accessZoneListView.DeleteButtonCaption = "Delete";
            this.accessZoneListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.EditButtonCaption = "Edit";
            this.accessZoneListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.EventsHandler = null;
            this.accessZoneListView.GridColumnAccessControllerCaption = null;
            this.accessZoneListView.GridColumnDescriptionCaption = null;
            this.accessZoneListView.GridColumnKeypadShortcutCaption = null;
            this.accessZoneListView.GridColumnLcdMessageCaption = null;
            this.accessZoneListView.GridColumnNameCaption = null;
            this.accessZoneListView.GridColumnNeighbourhoodEntryCheckCaption = null;
            this.accessZoneListView.GridColumnNeighbourhoodExitCheckCaption = null;
            this.accessZoneListView.GridColumnOccupancyCountEnableCaption = null;
            this.accessZoneListView.GridColumnOccupancyLowerLimitCaption = null;
            this.accessZoneListView.GridColumnOccupancyLowerLimitInPrealarmCaption = null;
            this.accessZoneListView.GridColumnOccupancyUpperLimitCaption = null;
            this.accessZoneListView.GridColumnOccupancyUpperLimitInPrealarmCaption = null;
            this.accessZoneListView.GridColumnPassbackModeCaption = null;
            this.accessZoneListView.GridColumnPassbackTimetoutCaption = null;
            this.accessZoneListView.GridColumnTrueAntiPassbackCaption = null;
            this.accessZoneListView.HelpButtonCaption = "Help";
            this.accessZoneListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.Identifier = null;
            this.accessZoneListView.Image = null;
            this.accessZoneListView.Location = new System.Drawing.Point(687, 52);
            this.accessZoneListView.Name = "accessZoneListView";
            this.accessZoneListView.ObjectCode = ((short)(0));
            this.accessZoneListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneListView.RefreshButtonCaption = "Refresh";
            this.accessZoneListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.ReportButtonCaption = "Report";
            this.accessZoneListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.SearchText = null;
            this.accessZoneListView.SelecedObjectName = null;
            this.accessZoneListView.SelectAllButtonCaption = "Delete All";
            this.accessZoneListView.SelectAllButtonEnabled = true;
            this.accessZoneListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListView.SelectedObjectChildViewType = null;
            this.accessZoneListView.SelectedObjectId = 0;
            this.accessZoneListView.Size = new System.Drawing.Size(943, 640);
            this.accessZoneListView.SvgImage = null;
            this.accessZoneListView.TabIndex = 18;
            this.accessZoneListView.ToolTipObjectDeletedText = null;
            this.accessZoneListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneListView.ToolTipSynchronizationSuccessText = null;
            // 
            // alarmZoneListView
            // 
            this.alarmZoneListView.AddButtonCaption = "Add";
            this.alarmZoneListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.Caption = null;
            this.controlIdExtender.SetControlId(this.alarmZoneListView, null);
            this.alarmZoneListView.CustomizeColumnsText = null;
            this.alarmZoneListView.DeleteButtonCaption = "Delete";
            this.alarmZoneListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.EditButtonCaption = "Edit";
            this.alarmZoneListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.EventsHandler = null;
            this.alarmZoneListView.GridColumnAccessControllerCaption = null;
            this.alarmZoneListView.GridColumnAdjustValueCaption = null;
            this.alarmZoneListView.GridColumnDelayOnRequestCaption = null;
            this.alarmZoneListView.GridColumnDelayWhenNotReadyCaption = null;
            this.alarmZoneListView.GridColumnDescriptionCaption = null;
            this.alarmZoneListView.GridColumnDisableAccessCaption = null;
            this.alarmZoneListView.GridColumnIncomingArmingTimeCaption = null;
            this.alarmZoneListView.GridColumnKeypadShortcutCaption = null;
            this.alarmZoneListView.GridColumnLcdMessageCaption = null;
            this.alarmZoneListView.GridColumnNameCaption = null;
            this.alarmZoneListView.GridColumnParentCaption = null;
            this.alarmZoneListView.GridColumnPostponeAutoArmingCaption = null;
            this.alarmZoneListView.GridColumnQuickDisarmingCaption = null;
            this.alarmZoneListView.GridColumnScheduleCaption = null;
            this.alarmZoneListView.HelpButtonCaption = "Help";
            this.alarmZoneListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.Identifier = null;
            this.alarmZoneListView.Image = null;
            this.alarmZoneListView.Location = new System.Drawing.Point(687, 52);
            this.alarmZoneListView.Name = "alarmZoneListView";
            this.alarmZoneListView.NullParentText = null;
            this.alarmZoneListView.ObjectCode = ((short)(0));
            this.alarmZoneListView.Padding = new System.Windows.Forms.Padding(2);
            this.alarmZoneListView.RefreshButtonCaption = "Refresh";
            this.alarmZoneListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.ReportButtonCaption = "Report";
            this.alarmZoneListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.SearchText = null;
            this.alarmZoneListView.SelecedObjectName = null;
            this.alarmZoneListView.SelectAllButtonCaption = "Delete All";
            this.alarmZoneListView.SelectAllButtonEnabled = true;
            this.alarmZoneListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneListView.SelectedObjectChildViewType = null;
            this.alarmZoneListView.SelectedObjectId = 0;
            this.alarmZoneListView.Size = new System.Drawing.Size(943, 640);
            this.alarmZoneListView.SvgImage = null;
            this.alarmZoneListView.TabIndex = 17;
            this.alarmZoneListView.ToolTipObjectDeletedText = null;
            this.alarmZoneListView.ToolTipSynchronizationErrorText = null;
            this.alarmZoneListView.ToolTipSynchronizationNotExecutedText = null;
            this.alarmZoneListView.ToolTipSynchronizationSuccessText = null;
            // 
            // deviceMasterDetailsView
            // 
            this.deviceMasterDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.deviceMasterDetailsView, null);
            this.deviceMasterDetailsView.EventsHandler = null;
            this.deviceMasterDetailsView.Identifier = null;
            this.deviceMasterDetailsView.Image = null;
            this.deviceMasterDetailsView.Location = new System.Drawing.Point(687, 52);
            this.deviceMasterDetailsView.Name = "deviceMasterDetailsView";
            this.deviceMasterDetailsView.Padding = new System.Windows.Forms.Padding(2);
            this.deviceMasterDetailsView.Size = new System.Drawing.Size(943, 640);
            this.deviceMasterDetailsView.SvgImage = null;
            this.deviceMasterDetailsView.TabIndex = 16;
            // 
            // outputListView
            // 
            this.outputListView.AddButtonCaption = "Add";
            this.outputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.outputListView, null);
            this.outputListView.CustomizeColumnsText = null;
            this.outputListView.DeleteButtonCaption = "Delete";
            this.outputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.EditButtonCaption = "Edit";
            this.outputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.EventsHandler = null;
            this.outputListView.GridColumnActivityScheduleCaption = null;
            this.outputListView.GridColumnDescriptionCaption = null;
            this.outputListView.GridColumnDeviceObjectCaption = null;
            this.outputListView.GridColumnFunctionLimitCaption = null;
            this.outputListView.GridColumnIsMultifunctionCaption = null;
            this.outputListView.GridColumnNameCaption = null;
            this.outputListView.GridColumnResetScheduleCaption = null;
            this.outputListView.GridColumnUsagesCaption = null;
            this.outputListView.HelpButtonCaption = "Help";
            this.outputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.Identifier = null;
            this.outputListView.Image = null;
            this.outputListView.Location = new System.Drawing.Point(687, 52);
            this.outputListView.Name = "outputListView";
            this.outputListView.ObjectCode = ((short)(0));
            this.outputListView.Padding = new System.Windows.Forms.Padding(2);
            this.outputListView.RefreshButtonCaption = "Refresh";
            this.outputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.ReportButtonCaption = "Report";
            this.outputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.SearchText = null;
            this.outputListView.SelecedObjectName = null;
            this.outputListView.SelectAllButtonCaption = "Delete All";
            this.outputListView.SelectAllButtonEnabled = true;
            this.outputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.outputListView.SelectedObjectChildViewType = null;
            this.outputListView.SelectedObjectId = 0;
            this.outputListView.Size = new System.Drawing.Size(943, 640);
            this.outputListView.SvgImage = null;
            this.outputListView.TabIndex = 15;
            this.outputListView.ToolTipObjectDeletedText = null;
            this.outputListView.ToolTipSynchronizationErrorText = null;
            this.outputListView.ToolTipSynchronizationNotExecutedText = null;
            this.outputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // inputListView
            // 
            this.inputListView.AddButtonCaption = "Add";
            this.inputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.inputListView, null);
            this.inputListView.CustomizeColumnsText = null;
            this.inputListView.DeleteButtonCaption = "Delete";
            this.inputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.EditButtonCaption = "Edit";
            this.inputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.EventsHandler = null;
            this.inputListView.GridColumnActivityScheduleCaption = null;
            this.inputListView.GridColumnBelongsToCaption = null;
            this.inputListView.GridColumnDescriptionCaption = null;
            this.inputListView.GridColumnDeviceObjectCaption = null;
            this.inputListView.GridColumnFunctionLimitCaption = null;
            this.inputListView.GridColumnIsMultifunctionCaption = null;
            this.inputListView.GridColumnKeypadShortcutCaption = null;
            this.inputListView.GridColumnLcdMessageCaption = null;
            this.inputListView.GridColumnNameCaption = null;
            this.inputListView.GridColumnUsagesCaption = null;
            this.inputListView.HelpButtonCaption = "Help";
            this.inputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.Identifier = null;
            this.inputListView.Image = null;
            this.inputListView.Location = new System.Drawing.Point(687, 52);
            this.inputListView.Name = "inputListView";
            this.inputListView.ObjectCode = ((short)(0));
            this.inputListView.Padding = new System.Windows.Forms.Padding(2);
            this.inputListView.RefreshButtonCaption = "Refresh";
            this.inputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.ReportButtonCaption = "Report";
            this.inputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.SearchText = null;
            this.inputListView.SelecedObjectName = null;
            this.inputListView.SelectAllButtonCaption = "Delete All";
            this.inputListView.SelectAllButtonEnabled = true;
            this.inputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.inputListView.SelectedObjectChildViewType = null;
            this.inputListView.SelectedObjectId = 0;
            this.inputListView.Size = new System.Drawing.Size(943, 640);
            this.inputListView.SvgImage = null;
            this.inputListView.TabIndex = 14;
            this.inputListView.ToolTipObjectDeletedText = null;
            this.inputListView.ToolTipSynchronizationErrorText = null;
            this.inputListView.ToolTipSynchronizationNotExecutedText = null;
            this.inputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // credentialDataInputListView
            // 
            this.credentialDataInputListView.AddButtonCaption = "Add";
            this.credentialDataInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.credentialDataInputListView, null);
            this.credentialDataInputListView.CustomizeColumnsText = null;
            this.credentialDataInputListView.DeleteButtonCaption = "Delete";
            this.credentialDataInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.EditButtonCaption = "Edit";
            this.credentialDataInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.EventsHandler = null;
            this.credentialDataInputListView.GridColumnDescriptionCaption = null;
            this.credentialDataInputListView.GridColumnDeviceObjectCaption = null;
            this.credentialDataInputListView.GridColumnNameCaption = null;
            this.credentialDataInputListView.HelpButtonCaption = "Help";
            this.credentialDataInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.Identifier = null;
            this.credentialDataInputListView.Image = null;
            this.credentialDataInputListView.Location = new System.Drawing.Point(687, 52);
            this.credentialDataInputListView.Name = "credentialDataInputListView";
            this.credentialDataInputListView.ObjectCode = ((short)(0));
            this.credentialDataInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.credentialDataInputListView.RefreshButtonCaption = "Refresh";
            this.credentialDataInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.ReportButtonCaption = "Report";
            this.credentialDataInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.SearchText = null;
            this.credentialDataInputListView.SelecedObjectName = null;
            this.credentialDataInputListView.SelectAllButtonCaption = "Delete All";
            this.credentialDataInputListView.SelectAllButtonEnabled = true;
            this.credentialDataInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.credentialDataInputListView.SelectedObjectChildViewType = null;
            this.credentialDataInputListView.SelectedObjectId = 0;
            this.credentialDataInputListView.Size = new System.Drawing.Size(943, 640);
            this.credentialDataInputListView.SvgImage = null;
            this.credentialDataInputListView.TabIndex = 13;
            this.credentialDataInputListView.ToolTipObjectDeletedText = null;
            this.credentialDataInputListView.ToolTipSynchronizationErrorText = null;
            this.credentialDataInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.credentialDataInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessDoorListView
            // 
            this.accessDoorListView.AddButtonCaption = "Add";
            this.accessDoorListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessDoorListView, null);
            this.accessDoorListView.CustomizeColumnsText = null;
            this.accessDoorListView.DeleteButtonCaption = "Delete";
            this.accessDoorListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.EditButtonCaption = "Edit";
            this.accessDoorListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.EventsHandler = null;
            this.accessDoorListView.GridColumnAccessControllerCaption = null;
            this.accessDoorListView.GridColumnDescriptionCaption = null;
            this.accessDoorListView.GridColumnDoorAutoRelockCaption = null;
            this.accessDoorListView.GridColumnDoorExtendedPulseTimeCaption = null;
            this.accessDoorListView.GridColumnDoorOpenTooLongTimeCaption = null;
            this.accessDoorListView.GridColumnDoorPulseTimeCaption = null;
            this.accessDoorListView.GridColumnDoorUnlockDelayTimeCaption = null;
            this.accessDoorListView.GridColumnElevatorSideCaption = null;
            this.accessDoorListView.GridColumnEntryPointCaption = null;
            this.accessDoorListView.GridColumnExitPointCaption = null;
            this.accessDoorListView.GridColumnFloorCaption = null;
            this.accessDoorListView.GridColumnKeypadShortcutCaption = null;
            this.accessDoorListView.GridColumnLcdMessageCaption = null;
            this.accessDoorListView.GridColumnNameCaption = null;
            this.accessDoorListView.GridColumnScheduleCaption = null;
            this.accessDoorListView.HelpButtonCaption = "Help";
            this.accessDoorListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.Identifier = null;
            this.accessDoorListView.Image = null;
            this.accessDoorListView.Location = new System.Drawing.Point(687, 52);
            this.accessDoorListView.Name = "accessDoorListView";
            this.accessDoorListView.ObjectCode = ((short)(0));
            this.accessDoorListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessDoorListView.RefreshButtonCaption = "Refresh";
            this.accessDoorListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.ReportButtonCaption = "Report";
            this.accessDoorListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.SearchText = null;
            this.accessDoorListView.SelecedObjectName = null;
            this.accessDoorListView.SelectAllButtonCaption = "Delete All";
            this.accessDoorListView.SelectAllButtonEnabled = true;
            this.accessDoorListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessDoorListView.SelectedObjectChildViewType = null;
            this.accessDoorListView.SelectedObjectId = 0;
            this.accessDoorListView.Size = new System.Drawing.Size(943, 640);
            this.accessDoorListView.SvgImage = null;
            this.accessDoorListView.TabIndex = 12;
            this.accessDoorListView.ToolTipObjectDeletedText = null;
            this.accessDoorListView.ToolTipSynchronizationErrorText = null;
            this.accessDoorListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessDoorListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointListView
            // 
            this.accessPointListView.AddButtonCaption = "Add";
            this.accessPointListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointListView, null);
            this.accessPointListView.CurrentRemoteCommandState = Dratara.Application.Commands.CommandState.Disabled;
            this.accessPointListView.CustomizeColumnsText = null;
            this.accessPointListView.DeleteButtonCaption = "Delete";
            this.accessPointListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.EditButtonCaption = "Edit";
            this.accessPointListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.EventsHandler = null;
            this.accessPointListView.GridColumnAccessControllerCaption = null;
            this.accessPointListView.GridColumnAccessDoorCaption = null;
            this.accessPointListView.GridColumnAccompanimentTime = null;
            this.accessPointListView.GridColumnAuthenticationPolicyScheduleCaption = null;
            this.accessPointListView.GridColumnCredentialDataInputCaption = null;
            this.accessPointListView.GridColumnDefaultAuthenticationPolicyCaption = null;
            this.accessPointListView.GridColumnDefaultTimeAttendanceModeCaption = null;
            this.accessPointListView.GridColumnDescriptionCaption = null;
            this.accessPointListView.GridColumnFailedAttemptsTimeCaption = null;
            this.accessPointListView.GridColumnKeypadShortcutCaption = null;
            this.accessPointListView.GridColumnLcdMessageCaption = null;
            this.accessPointListView.GridColumnLockoutRelinquishTimeCaption = null;
            this.accessPointListView.GridColumnMaxFailedAttemptsCaption = null;
            this.accessPointListView.GridColumnNameCaption = null;
            this.accessPointListView.GridColumnOccupancyCountAdjustCaption = null;
            this.accessPointListView.GridColumnOccupancyLowerLimitEnforcedCaption = null;
            this.accessPointListView.GridColumnOccupancyUpperLimitEnforcedCaption = null;
            this.accessPointListView.GridColumnPriorityForWriting = null;
            this.accessPointListView.GridColumnThreadLevelCaption = null;
            this.accessPointListView.GridColumnVerificationTimeCaption = null;
            this.accessPointListView.HelpButtonCaption = "Help";
            this.accessPointListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.Identifier = null;
            this.accessPointListView.Image = null;
            this.accessPointListView.Location = new System.Drawing.Point(687, 52);
            this.accessPointListView.Name = "accessPointListView";
            this.accessPointListView.ObjectCode = ((short)(0));
            this.accessPointListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointListView.RefreshButtonCaption = "Refresh";
            this.accessPointListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.ReportButtonCaption = "Report";
            this.accessPointListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.SearchText = null;
            this.accessPointListView.SelecedObjectName = null;
            this.accessPointListView.SelectAllButtonCaption = "Delete All";
            this.accessPointListView.SelectAllButtonEnabled = true;
            this.accessPointListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListView.SelectedObjectChildViewType = null;
            this.accessPointListView.SelectedObjectId = 0;
            this.accessPointListView.Size = new System.Drawing.Size(943, 640);
            this.accessPointListView.SvgImage = null;
            this.accessPointListView.TabIndex = 11;
            this.accessPointListView.ToolTipObjectDeletedText = null;
            this.accessPointListView.ToolTipSynchronizationErrorText = null;
            this.accessPointListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessControllerDetailsView
            // 
            this.accessControllerDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerDetailsView, null);
            this.accessControllerDetailsView.DeleteButtonCaption = "Delete";
            this.accessControllerDetailsView.DeleteButtonGlyph = null;
            this.accessControllerDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerDetailsView.EditButtonCaption = "Edit";
            this.accessControllerDetailsView.EditButtonGlyph = null;
            this.accessControllerDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerDetailsView.EventsHandler = null;
            this.accessControllerDetailsView.HelpButtonCaption = "Report";
            this.accessControllerDetailsView.HelpButtonGlyph = null;
            this.accessControllerDetailsView.Identifier = null;
            this.accessControllerDetailsView.Image = null;
            this.accessControllerDetailsView.Location = new System.Drawing.Point(687, 52);
            this.accessControllerDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.accessControllerDetailsView.Name = "accessControllerDetailsView";
            this.accessControllerDetailsView.Padding = new System.Windows.Forms.Padding(2);
            this.accessControllerDetailsView.PrintButtonCaption = "Report";
            this.accessControllerDetailsView.PrintButtonGlyph = null;
            this.accessControllerDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerDetailsView.RefreshButtonCaption = "Refresh";
            this.accessControllerDetailsView.RefreshButtonGlyph = null;
            this.accessControllerDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerDetailsView.Size = new System.Drawing.Size(943, 640);
            this.accessControllerDetailsView.SvgImage = null;
            this.accessControllerDetailsView.TabIndex = 4;
            // 
            // accessControllerListView
            // 
            this.accessControllerListView.AddButtonCaption = "Add";
            this.accessControllerListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.ButtonCommandsText = null;
            this.accessControllerListView.ButtonHardwareResourcesConfigurationText = null;
            this.accessControllerListView.ButtonMoveToAnotherSystemText = null;
            this.accessControllerListView.ButtonRestartControllerText = null;
            this.accessControllerListView.ButtonRestartControllerWithDynamicDataClearText = null;
            this.accessControllerListView.ButtonSendConfigurationDumpText = null;
            this.accessControllerListView.ButtonSetClockText = null;
            this.accessControllerListView.ButtonSetCommunicationKeyText = null;
            this.accessControllerListView.ButtonSetLicenseFileText = null;
            this.accessControllerListView.ButtonUpdateFirmwareText = null;
            this.accessControllerListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessControllerListView, null);
            this.accessControllerListView.CustomizeColumnsText = null;
            this.accessControllerListView.DeleteButtonCaption = "Delete";
            this.accessControllerListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.DiscoveryControllerText = null;
            this.accessControllerListView.EditButtonCaption = "Edit";
            this.accessControllerListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.EventsHandler = null;
            this.accessControllerListView.GridColumnAddressCaption = null;
            this.accessControllerListView.GridColumnDescriptionCaption = null;
            this.accessControllerListView.GridColumnMACAddressCaption = null;
            this.accessControllerListView.GridColumnNameCaption = null;
            this.accessControllerListView.HelpButtonCaption = "Help";
            this.accessControllerListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.Identifier = null;
            this.accessControllerListView.Image = null;
            this.accessControllerListView.Location = new System.Drawing.Point(5, 26);
            this.accessControllerListView.Name = "accessControllerListView";
            this.accessControllerListView.ObjectCode = ((short)(0));
            this.accessControllerListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessControllerListView.RefreshButtonCaption = "Refresh";
            this.accessControllerListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.ReportButtonCaption = "Report";
            this.accessControllerListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.SearchText = null;
            this.accessControllerListView.SelecedObjectName = null;
            this.accessControllerListView.SelectAllButtonCaption = "Delete All";
            this.accessControllerListView.SelectAllButtonEnabled = true;
            this.accessControllerListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessControllerListView.SelectedObjectChildViewType = null;
            this.accessControllerListView.SelectedObjectId = 0;
            this.accessControllerListView.Size = new System.Drawing.Size(659, 669);
            this.accessControllerListView.SvgImage = null;
            this.accessControllerListView.TabIndex = 5;
            this.accessControllerListView.ToolTipObjectDeletedText = null;
            this.accessControllerListView.ToolTipSynchronizationErrorText = null;
            this.accessControllerListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessControllerListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1638, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AccessController List";
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(669, 700);
            this.layoutControlGroup3.Text = "AccessController List";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessControllerListView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(663, 673);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "AccessController Detail";
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup2.Location = new System.Drawing.Point(679, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(959, 700);
            this.layoutControlGroup2.Text = "AccessController Detail";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "Resources";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(953, 673);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabLicense,
            this.tabCapabilities,
            this.tabMainBoardDetails,
            this.tabAccessDoors,
            this.tabAccessPoints,
            this.tabZones,
            this.tabAlarmZones,
            this.tabAutomationPoints,
            this.tabCredentialDataInputs,
            this.tabInputs,
            this.tabOutputs,
            this.tabFunctionKeys,
            this.tabDisplays,
            this.tabPowerSupplies,
            this.tabControlCommands,
            this.tabResources,
            this.tabElevatorAccessPoints,
            this.tabAccessFloors,
            this.tabCredentials,
            this.tabRightses,
            this.tabOrganizations});
            this.tabbedControlGroup.Text = "Resources";
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabOrganizations
            // 
            this.tabOrganizations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23});
            this.tabOrganizations.Location = new System.Drawing.Point(0, 0);
            this.tabOrganizations.Name = "tabOrganizations";
            this.tabOrganizations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabOrganizations.Size = new System.Drawing.Size(947, 644);
            this.tabOrganizations.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.commonOrganizationAssignedListView;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "tabDetails";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessControllerDetailsView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tabLicense
            // 
            this.tabLicense.CustomizationFormText = "tabLicense";
            this.tabLicense.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.tabLicense.Location = new System.Drawing.Point(0, 0);
            this.tabLicense.Name = "tabLicense";
            this.tabLicense.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.accessControllerLicenseView;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // tabCapabilities
            // 
            this.tabCapabilities.CustomizationFormText = "tabCapabilities";
            this.tabCapabilities.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19});
            this.tabCapabilities.Location = new System.Drawing.Point(0, 0);
            this.tabCapabilities.Name = "tabCapabilities";
            this.tabCapabilities.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.accessControllerCapabilitiesView;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // tabMainBoardDetails
            // 
            this.tabMainBoardDetails.CustomizationFormText = "tabMainBoardDetails";
            this.tabMainBoardDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13});
            this.tabMainBoardDetails.Location = new System.Drawing.Point(0, 0);
            this.tabMainBoardDetails.Name = "tabMainBoardDetails";
            this.tabMainBoardDetails.Size = new System.Drawing.Size(947, 644);
            this.tabMainBoardDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.mainBoardDetailsView;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // tabAccessDoors
            // 
            this.tabAccessDoors.CustomizationFormText = "tabAccessDoors";
            this.tabAccessDoors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabAccessDoors.Location = new System.Drawing.Point(0, 0);
            this.tabAccessDoors.Name = "tabAccessDoors";
            this.tabAccessDoors.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessDoorListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabAccessPoints
            // 
            this.tabAccessPoints.CustomizationFormText = "tabAccessPoints";
            this.tabAccessPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabAccessPoints.Location = new System.Drawing.Point(0, 0);
            this.tabAccessPoints.Name = "tabAccessPoints";
            this.tabAccessPoints.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessPointListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabZones
            // 
            this.tabZones.CustomizationFormText = "tabZones";
            this.tabZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.tabZones.Location = new System.Drawing.Point(0, 0);
            this.tabZones.Name = "tabZones";
            this.tabZones.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.accessZoneListView;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // tabAlarmZones
            // 
            this.tabAlarmZones.CustomizationFormText = "tabAlarmZones";
            this.tabAlarmZones.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabAlarmZones.Location = new System.Drawing.Point(0, 0);
            this.tabAlarmZones.Name = "tabAlarmZones";
            this.tabAlarmZones.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.alarmZoneListView;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tabAutomationPoints
            // 
            this.tabAutomationPoints.CustomizationFormText = "tabAutomationPoints";
            this.tabAutomationPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.tabAutomationPoints.Location = new System.Drawing.Point(0, 0);
            this.tabAutomationPoints.Name = "tabAutomationPoints";
            this.tabAutomationPoints.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.automationPointListView;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem17.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // tabCredentialDataInputs
            // 
            this.tabCredentialDataInputs.CustomizationFormText = "tabTerminals";
            this.tabCredentialDataInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabCredentialDataInputs.Location = new System.Drawing.Point(0, 0);
            this.tabCredentialDataInputs.Name = "tabCredentialDataInputs";
            this.tabCredentialDataInputs.Size = new System.Drawing.Size(947, 644);
            this.tabCredentialDataInputs.Text = "tabTerminals";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.credentialDataInputListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "tabInputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.inputListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabOutputs
            // 
            this.tabOutputs.CustomizationFormText = "tabOutputs";
            this.tabOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabOutputs.Location = new System.Drawing.Point(0, 0);
            this.tabOutputs.Name = "tabOutputs";
            this.tabOutputs.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.outputListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabFunctionKeys
            // 
            this.tabFunctionKeys.CustomizationFormText = "tabFunctionKeys";
            this.tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.tabFunctionKeys.Name = "tabFunctionKeys";
            this.tabFunctionKeys.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.functionKeyListView;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // tabDisplays
            // 
            this.tabDisplays.CustomizationFormText = "tabDisplays";
            this.tabDisplays.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.tabDisplays.Location = new System.Drawing.Point(0, 0);
            this.tabDisplays.Name = "tabDisplays";
            this.tabDisplays.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.displayListView;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem22.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // tabPowerSupplies
            // 
            this.tabPowerSupplies.CustomizationFormText = "tabPowerSupplies";
            this.tabPowerSupplies.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14});
            this.tabPowerSupplies.Location = new System.Drawing.Point(0, 0);
            this.tabPowerSupplies.Name = "tabPowerSupplies";
            this.tabPowerSupplies.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.powerSupplyListView;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.controlCommandListView;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // tabResources
            // 
            this.tabResources.CustomizationFormText = "tabResources";
            this.tabResources.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabResources.Location = new System.Drawing.Point(0, 0);
            this.tabResources.Name = "tabResources";
            this.tabResources.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.deviceMasterDetailsView;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // tabElevatorAccessPoints
            // 
            this.tabElevatorAccessPoints.CustomizationFormText = "tabElevatorAccessPoints";
            this.tabElevatorAccessPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.tabElevatorAccessPoints.Location = new System.Drawing.Point(0, 0);
            this.tabElevatorAccessPoints.Name = "tabElevatorAccessPoints";
            this.tabElevatorAccessPoints.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.koneAccessPointListView;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // tabAccessFloors
            // 
            this.tabAccessFloors.CustomizationFormText = "tabAccessFloors";
            this.tabAccessFloors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21});
            this.tabAccessFloors.Location = new System.Drawing.Point(0, 0);
            this.tabAccessFloors.Name = "tabAccessFloors";
            this.tabAccessFloors.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.koneAccessDoorListView;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // tabCredentials
            // 
            this.tabCredentials.CustomizationFormText = "tabCredentials";
            this.tabCredentials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.tabCredentials.Location = new System.Drawing.Point(0, 0);
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.accessControllerCredentialListView;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // tabRightses
            // 
            this.tabRightses.CustomizationFormText = "tabRightses";
            this.tabRightses.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.tabRightses.Location = new System.Drawing.Point(0, 0);
            this.tabRightses.Name = "tabRightses";
            this.tabRightses.Size = new System.Drawing.Size(947, 644);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.accessControllerRightListView;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(947, 644);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(669, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 700);
            // 
            // AccessControllerMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerMasterDetailsView";
            this.Size = new System.Drawing.Size(1638, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganizations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCapabilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMainBoardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessDoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlarmZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAutomationPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialDataInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDisplays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPowerSupplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabElevatorAccessPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccessFloors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRightses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
