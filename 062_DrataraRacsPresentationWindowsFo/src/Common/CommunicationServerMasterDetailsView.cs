/*
 * Hosts a communication-server list above a tabbed details area and manages the child views that
 * fill those tabs. The list sits in layoutControlGroup4. A splitter separates it from
 * layoutControlGroup2, whose tabbedControlGroup holds the server's own details view on the first
 * tab and ten further tabs for related views. The related views are created on demand by
 * GetOrCreate and cached in private fields. ShowChildView later places a cached view into its tab,
 * so GetOrCreate must run first for that type, directly or through GetChildView or
 * CurrentTabDetailsView. The type lookups in GetOrCreate, GetTabForChildViewType and ShowChildView
 * test the requested type against each concrete view type with IsAssignableFrom, and tab
 * visibility, captions and event forwarding are exposed for outside callers to drive.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using DevExpress.XtraLayout;
using LayoutVisibility = DevExpress.XtraLayout.Utils.LayoutVisibility;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// Implements ICommunicationServerMasterDetailsView on top of MasterDetailsView by overriding
    /// its list, details, tab and child-view hooks.
    /// </summary>
    public class CommunicationServerMasterDetailsView : MasterDetailsView, ICommunicationServerMasterDetailsView
    {
        /// <summary>
        /// These fields back tabs 1 to 10. Each stays null until GetOrCreate first builds it, and
        /// every later request returns that same instance.
        /// </summary>
        private CommunicationServerProcessMasterDetailsView communicationProcessMasterDetailsView;
        private NetworkMasterDetailsView networkMasterDetailsView;
        private VirtualControllerServerMasterDetailsView virtualControllerServerMasterDetailsView;
        private FingerprintDeviceMasterDetailsView fingerprintDeviceMasterDetailsView;
        private CompositeCommandMasterDetailsView compositeCommandMasterDetailsView;
        private PerimeterZoneMasterDetailsView perimeterZoneMasterDetailsView;
        private AssetReturnControlZoneMasterDetailsView assetReturnControlZoneMasterDetailsView;
        private VisitZoneMasterDetailsView visitZoneMasterDetailsView;
        private GlobalAccessZoneMasterDetailsView globalAccessZoneMasterDetailsView;
        private CommonOrganizationAssignedListView commonOrganizationAssignedListView;

        /// <summary>
        /// InitializeComponent builds the whole layout and subscribes
        /// TabbedControlGroupSelectedPageChanged, so the tab groups and the list and details views
        /// exist once construction returns.
        /// </summary>
        public CommunicationServerMasterDetailsView():base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribed to tabbedControlGroup.SelectedPageChanged in InitializeComponent. It passes
        /// neither sender nor event data on to OnCurrentDetailsTabChanged.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        #region IMasterDetailsView Members

        /// <summary>
        /// Returns the list hosted in layoutControlGroup4. The field named
        /// communicationProcessListView holds a CommunicationServerListView.
        /// </summary>
        public override IListView ListView
        {
            get
            {
                return communicationProcessListView;
            }
        }

        /// <summary>
        /// The details view is built with the form and sits on tabDetails in layoutControlItem3, so
        /// it is never created lazily.
        /// </summary>
        public override IDetailsView DetailsView
        {
            get
            {
                return communicationServerDetailsView;
            }
        }

        #endregion

        #region |   ICustomDetailsView Support   |

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // The index follows the order of tabbedControlGroup.TabPages in
                // InitializeComponent, from tabDetails at 0 to tabOrganizations at 10. Reordering
                // those pages without updating this switch returns the wrong view. Example:
                // selecting tabVisitZones gives index 9, which resolves to the
                // VisitZoneMasterDetailsView.
                int currentTabIndex = tabbedControlGroup.SelectedTabPageIndex;
                switch (currentTabIndex)
                {
                    case 0:
                        return communicationServerDetailsView;
                    case 1:
                        // The ?? falls back to GetOrCreate, so just reading this property for a
                        // tab that has never been shown creates and caches that tab's view.
                        return communicationProcessMasterDetailsView ?? GetOrCreate(typeof(CommunicationServerProcessMasterDetailsView));
                    case 2:
                        return networkMasterDetailsView ?? GetOrCreate(typeof(NetworkMasterDetailsView));
                    case 3:
                        return virtualControllerServerMasterDetailsView 
                            ?? GetOrCreate(typeof(VirtualControllerServerMasterDetailsView));
                    case 4:
                        return fingerprintDeviceMasterDetailsView 
                            ?? GetOrCreate(typeof(FingerprintDeviceMasterDetailsView));
                    case 5:
                        return compositeCommandMasterDetailsView 
                            ?? GetOrCreate(typeof(CompositeCommandMasterDetailsView));
                    case 6:
                        return perimeterZoneMasterDetailsView
                            ?? GetOrCreate(typeof(PerimeterZoneMasterDetailsView));
                    case 7:
                        return assetReturnControlZoneMasterDetailsView
                            ?? GetOrCreate(typeof(AssetReturnControlZoneMasterDetailsView));
                    case 8:
                        return globalAccessZoneMasterDetailsView
                            ?? GetOrCreate(typeof(GlobalAccessZoneMasterDetailsView));
                    case 9:
                        return visitZoneMasterDetailsView
                            ?? GetOrCreate(typeof(VisitZoneMasterDetailsView));
                    case 10:
                        return commonOrganizationAssignedListView
                            ?? GetOrCreate(typeof(CommonOrganizationAssignedListView));
                    default:
                        // Any index outside 0 to 10 ends here, including one for a page added to
                        // TabPages without a matching case.
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override TabbedControlGroup TabGroup
        {
            get
            {
                return tabbedControlGroup;
            }
        }

        /// <summary>
        /// The details view is checked first, by its runtime type, so asking for its class or any
        /// base type or interface it has returns it. Any other request goes to GetOrCreate, which
        /// yields null for a type it does not know.
        /// </summary>
        public override IView GetChildView(Type viewType)
        {
            if (viewType.IsAssignableFrom(communicationServerDetailsView.GetType()))
            {
                return communicationServerDetailsView;
            }
            else
            {
                return GetOrCreate(viewType);
            }
        }

        /// <summary>
        /// Each branch asks whether viewType can hold the concrete child type. An exact type
        /// matches its own branch, and a base type or interface matches the first branch in this
        /// order whose type derives from it. The first request creates the view, docks it to fill
        /// its container with zero padding and caches it; later requests return the cached
        /// instance. Nothing is added to a layout here, because ShowChildView does that. Unmatched
        /// types return null.
        /// </summary>
        private IView GetOrCreate(Type viewType)
        {
            if (viewType.IsAssignableFrom(typeof(CommunicationServerProcessMasterDetailsView)))
            {
                if (communicationProcessMasterDetailsView == null)
                {
                    communicationProcessMasterDetailsView = new CommunicationServerProcessMasterDetailsView();
                    communicationProcessMasterDetailsView.Dock = DockStyle.Fill;
                    communicationProcessMasterDetailsView.Padding = new Padding(0);
                }
                return communicationProcessMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(NetworkMasterDetailsView)))
            {
                if (networkMasterDetailsView == null)
                {
                    networkMasterDetailsView = new NetworkMasterDetailsView();
                    networkMasterDetailsView.Dock = DockStyle.Fill;
                    networkMasterDetailsView.Padding = new Padding(0);
                }
                return networkMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(VirtualControllerServerMasterDetailsView)))
            {
                if (virtualControllerServerMasterDetailsView == null)
                {
                    virtualControllerServerMasterDetailsView = new VirtualControllerServerMasterDetailsView();
                    virtualControllerServerMasterDetailsView.Dock = DockStyle.Fill;
                    virtualControllerServerMasterDetailsView.Padding = new Padding(0);
                }
                return virtualControllerServerMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(PerimeterZoneMasterDetailsView)))
            {
                if (perimeterZoneMasterDetailsView == null)
                {
                    perimeterZoneMasterDetailsView = new PerimeterZoneMasterDetailsView();
                    perimeterZoneMasterDetailsView.Dock = DockStyle.Fill;
                    perimeterZoneMasterDetailsView.Padding = new Padding(0);
                }
                return perimeterZoneMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(FingerprintDeviceMasterDetailsView)))
            {
                if (fingerprintDeviceMasterDetailsView == null)
                {
                    fingerprintDeviceMasterDetailsView = new FingerprintDeviceMasterDetailsView();
                    fingerprintDeviceMasterDetailsView.Dock = DockStyle.Fill;
                    fingerprintDeviceMasterDetailsView.Padding = new Padding(0);
                }
                return fingerprintDeviceMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(CompositeCommandMasterDetailsView)))
            {
                if (compositeCommandMasterDetailsView == null)
                {
                    compositeCommandMasterDetailsView = new CompositeCommandMasterDetailsView();
                    compositeCommandMasterDetailsView.Dock = DockStyle.Fill;
                    compositeCommandMasterDetailsView.Padding = new Padding(0);
                }
                return compositeCommandMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(AssetReturnControlZoneMasterDetailsView)))
            {
                if (assetReturnControlZoneMasterDetailsView == null)
                {
                    assetReturnControlZoneMasterDetailsView = new AssetReturnControlZoneMasterDetailsView();
                    assetReturnControlZoneMasterDetailsView.Dock = DockStyle.Fill;
                    assetReturnControlZoneMasterDetailsView.Padding = new Padding(0);
                }
                return assetReturnControlZoneMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(GlobalAccessZoneMasterDetailsView)))
            {
                if (globalAccessZoneMasterDetailsView == null)
                {
                    globalAccessZoneMasterDetailsView = new GlobalAccessZoneMasterDetailsView();
                    globalAccessZoneMasterDetailsView.Dock = DockStyle.Fill;
                    globalAccessZoneMasterDetailsView.Padding = new Padding(0);
                }
                return globalAccessZoneMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(VisitZoneMasterDetailsView)))
            {
                if (visitZoneMasterDetailsView == null)
                {
                    visitZoneMasterDetailsView = new VisitZoneMasterDetailsView();
                    visitZoneMasterDetailsView.Dock = DockStyle.Fill;
                    visitZoneMasterDetailsView.Padding = new Padding(0);
                }
                return visitZoneMasterDetailsView;
            }
            else if (viewType.IsAssignableFrom(typeof(CommonOrganizationAssignedListView)))
            {
                if (commonOrganizationAssignedListView == null)
                {
                    commonOrganizationAssignedListView = new CommonOrganizationAssignedListView();
                    commonOrganizationAssignedListView.Dock = DockStyle.Fill;
                    commonOrganizationAssignedListView.Padding = new Padding(0);
                }
                return commonOrganizationAssignedListView;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// An unmatched type falls back to tabDetails through GetTabForChildViewType. A tab whose
        /// Visibility is Never is left unselected and the call does nothing, for example
        /// tabOrganizations before ToggleOrganizationsTab(true).
        /// </summary>
        public override void SetCurrentChildView(Type childViewToShowType)
        {
            LayoutControlGroup tabToShow = GetTabForChildViewType(childViewToShowType);
            if (tabToShow.Visibility != LayoutVisibility.Never)
            {
                // BeginUpdate and EndUpdate wrap the selection change so the layout updates once.
                TabGroup.BeginUpdate();
                TabGroup.SelectedTabPage = tabToShow;
                TabGroup.EndUpdate();
            }
        }

        /// <summary>
        /// Uses the same branch order as GetOrCreate, so a type resolves to the tab of the view
        /// GetOrCreate would return for it. Unlike GetOrCreate, it falls back to tabDetails rather
        /// than null, so it never returns null.
        /// </summary>
        private LayoutControlGroup GetTabForChildViewType(Type viewType)
        {
            if (viewType.IsAssignableFrom(typeof(CommunicationServerProcessMasterDetailsView)))
            {
                return tabProcesses;
            }
            else if (viewType.IsAssignableFrom(typeof(NetworkMasterDetailsView)))
            {
                return tabAccessControllersGroups;
            }
            else if (viewType.IsAssignableFrom(typeof(VirtualControllerServerMasterDetailsView)))
            {
                return tabVirtualControllerServers;
            }
            else if (viewType.IsAssignableFrom(typeof(PerimeterZoneMasterDetailsView)))
            {
                return tabPerimeterZones;
            }
            else if (viewType.IsAssignableFrom(typeof(FingerprintDeviceMasterDetailsView)))
            {
                return tabFingerprintDevices;
            }
            else if (viewType.IsAssignableFrom(typeof(CompositeCommandMasterDetailsView)))
            {
                return tabCompositeCommands;
            }
            else if (viewType.IsAssignableFrom(typeof(AssetReturnControlZoneMasterDetailsView)))
            {
                return tabAssetReturnControlZones;
            }
            else if (viewType.IsAssignableFrom(typeof(GlobalAccessZoneMasterDetailsView)))
            {
                return tabGlobalAccessZones;
            }
            else if (viewType.IsAssignableFrom(typeof(VisitZoneMasterDetailsView)))
            {
                return tabVisitZones;
            }
            else if (viewType.IsAssignableFrom(typeof(CommonOrganizationAssignedListView)))
            {
                return tabOrganizations;
            }
            else
            {
                return tabDetails;
            }
        }

        /// <summary>
        /// Looks only at the first item of the selected tab page. If that item is a
        /// LayoutControlItem whose control resolves to a list, the row with objectId is focused. A
        /// child view added by ShowChildView is that first item when it is the only item on its
        /// tab.
        /// </summary>
        public override void SelectCurrentChildViewObject(int objectId)
        {
            // SelectedTabPage[0] indexes the items of the tab group. On tabDetails that is
            // layoutControlItem3, which holds the details view.
            LayoutControlItem currentTabPageMasterLayout = TabGroup.SelectedTabPage[0] as LayoutControlItem;
            if (currentTabPageMasterLayout != null)
            {
                IListView yourChildListView = GetListViewForControlOrNull(currentTabPageMasterLayout.Control);
                if (yourChildListView != null)
                {
                    // The row is made current first, then the grid takes input focus.
                    yourChildListView.SetFocusedRow(objectId);
                    yourChildListView.FocusGrid();
                }
            }
        }

        /// <summary>
        /// A plain list is returned as is and a nested master-details view contributes its own
        /// ListView. Any other control yields null, which makes SelectCurrentChildViewObject do
        /// nothing.
        /// </summary>
        private IListView GetListViewForControlOrNull(Control control)
        {
            // The type is written out in full because System.Windows.Forms, imported above, also
            // declares a ListView, so the short name would be ambiguous.
            Dratara.Presentation.WindowsForms.StandardView.Core.ListView ret = control as Dratara.Presentation.WindowsForms.StandardView.Core.ListView;
            if (ret != null)
            {
                return ret;
            }
            else
            {
                MasterDetailsView childMasterDetailsView = control as MasterDetailsView;
                if (childMasterDetailsView != null)
                {
                    return childMasterDetailsView.ListView;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Places the cached child view for viewType into its tab. It reads the fields directly, so
        /// GetOrCreate must already have built the view for that type. The checks are separate ifs
        /// rather than an else-if chain, so a type assignable from several child types adds each of
        /// them to its own tab.
        /// </summary>
        public void ShowChildView(Type viewType)
        {
            // Adds the view to layoutControl1's controls and wraps it in a caption-less
            // LayoutControlItem at the group's origin that fills its client area. The item is
            // named after the view's class plus Item, for example VisitZoneMasterDetailsViewItem.
            void CreateLayoutItemAndAddToGroup(LayoutControlGroup group, Dratara.Presentation.WindowsForms.Core.View view)
            {
                // BeginUpdate and EndUpdate bracket the control and item changes so the layout is
                // recalculated once at the end.
                layoutControl1.BeginUpdate();
                layoutControl1.Controls.Add(view);
                LayoutControlItem viewItem = new LayoutControlItem();
                viewItem.Control = view;
                viewItem.Location = new System.Drawing.Point(0, 0);
                viewItem.Name = view.GetType().Name + "Item";
                viewItem.TextSize = new System.Drawing.Size(0, 0);
                viewItem.TextVisible = false;
                viewItem.FillControlToClientArea = true;
                group.Items.AddRange(new BaseLayoutItem[] { viewItem });
                layoutControl1.Refresh();
                layoutControl1.EndUpdate();
            }

            if (viewType.IsAssignableFrom(typeof(CommunicationServerProcessMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabProcesses, communicationProcessMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(NetworkMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabAccessControllersGroups, networkMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(VirtualControllerServerMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabVirtualControllerServers, virtualControllerServerMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(PerimeterZoneMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabPerimeterZones, perimeterZoneMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(FingerprintDeviceMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabFingerprintDevices, fingerprintDeviceMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(CompositeCommandMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabCompositeCommands, compositeCommandMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(AssetReturnControlZoneMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabAssetReturnControlZones, assetReturnControlZoneMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(GlobalAccessZoneMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabGlobalAccessZones, globalAccessZoneMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(VisitZoneMasterDetailsView)))
            {
                CreateLayoutItemAndAddToGroup(tabVisitZones, visitZoneMasterDetailsView);
            }
            if (viewType.IsAssignableFrom(typeof(CommonOrganizationAssignedListView)))
            {
                CreateLayoutItemAndAddToGroup(tabOrganizations, commonOrganizationAssignedListView);
            }
        }

        /// <summary>
        /// tabOrganizations starts hidden in InitializeComponent, so the organizations tab appears
        /// only after a call with true. While it is hidden, SetCurrentChildView will not select it.
        /// </summary>
        public void ToggleOrganizationsTab(bool enable)
        {
            tabOrganizations.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides or shows the list group and its splitter together, so the root group keeps only
        /// the details group when the list is hidden.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            layoutControlGroup4.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup4;
        }

        #endregion

        /// <summary>
        /// Hides the base property with a typed version over the same storage. The getter casts
        /// base.EventsHandler, so a handler of another type stored through the base property throws
        /// InvalidCastException here, while null comes back as null.
        /// </summary>
        public new ICommunicationServerMasterDetailsViewEvents EventsHandler
        {
            get
            {
                return (ICommunicationServerMasterDetailsViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// The null-conditional call makes this a no-op when no handler has been assigned.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }


        /// <summary>
        /// These write-only setters overwrite the captions set in InitializeComponent, such as
        /// CommunicationServer List for layoutControlGroup4 and Details for tabDetails.
        /// </summary>
        public string ListGroupHeaderText
        {
            set { layoutControlGroup4.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup2.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = value; }
        }

        public string TabProcessesText
        {
            set { tabProcesses.Text = value; }
        }

        public string TabAccessControllerGroupsText
        {
            set { tabAccessControllersGroups.Text = value; }
        }

        public string TabVirtualControllersText
        {
            set { tabVirtualControllerServers.Text = value; }
        }

        public string TabFingerprintDevicesText
        {
            set { tabFingerprintDevices.Text = value; }
        }

        public string TabCompositeCommandsText
        {
            set { tabCompositeCommands.Text = value; }
        }

        public string TabPerimeterZonesText
        {
            set { tabPerimeterZones.Text = value; }
        }

        public string TabAssetReturnControlZonesText
        {
            set { tabAssetReturnControlZones.Text = value; }
        }

        public string TabGlobalAccessZonesText
        {
            set { tabGlobalAccessZones.Text = value; }
        }

        public string TabVisitZonesText
        {
            set { tabVisitZones.Text = value; }
        }

        public string TabOrganizationsText
        {
            set { tabOrganizations.Text = value; }
        }

        /// <summary>
        /// Each Show*Tab method maps true to LayoutVisibility.Always and false to Never. Hiding a
        /// tab also stops SetCurrentChildView from selecting it. It does not remove or dispose a
        /// child view already placed on that tab.
        /// </summary>
        public void ShowAccessControllersGroupsTab(bool show)
        {
            tabAccessControllersGroups.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowVirtualControllersTab(bool show)
        {
            tabVirtualControllerServers.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowFingerprintDevicesTab(bool show)
        {
            tabFingerprintDevices.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowCompositeCommandsTab(bool show)
        {
            tabCompositeCommands.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowPerimeterZonesTab(bool show)
        {
            tabPerimeterZones.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowAssetReturnControlZonesTab(bool show)
        {
            tabAssetReturnControlZones.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowGlobalAccessZonesTab(bool show)
        {
            tabGlobalAccessZones.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public void ShowVisitZonesTab(bool show)
        {
            tabVisitZones.Visibility = show ? LayoutVisibility.Always : LayoutVisibility.Never;
        }


        /// <summary>
        /// Disposes the designer components container only when disposing is true, that is on an
        /// explicit Dispose rather than from a finalizer. The base class then always releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationServerMasterDetailsView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            tabOrganizations = new DevExpress.XtraLayout.LayoutControlGroup();
            tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            tabProcesses = new DevExpress.XtraLayout.LayoutControlGroup();
            tabAccessControllersGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            tabVirtualControllerServers = new DevExpress.XtraLayout.LayoutControlGroup();
            tabFingerprintDevices = new DevExpress.XtraLayout.LayoutControlGroup();
            tabCompositeCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            tabPerimeterZones = new DevExpress.XtraLayout.LayoutControlGroup();
            tabAssetReturnControlZones = new DevExpress.XtraLayout.LayoutControlGroup();
            tabGlobalAccessZones = new DevExpress.XtraLayout.LayoutControlGroup();
            tabVisitZones = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            communicationServerDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.Common.CommunicationServerDetailsView();
            communicationProcessListView = new Dratara.Racs.Presentation.WindowsForms.Views.Common.CommunicationServerListView();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabOrganizations).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabProcesses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabAccessControllersGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabVirtualControllerServers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabFingerprintDevices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabCompositeCommands).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPerimeterZones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabAssetReturnControlZones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabGlobalAccessZones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabVisitZones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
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
            lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblError.Dock = DockStyle.None;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(177, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(communicationServerDetailsView);
            layoutControl1.Controls.Add(communicationProcessListView);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(803, 418, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1280, 720);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup4, splitterItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(1280, 720);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "CommunicationServer Details";
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 410);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1276, 306);
            layoutControlGroup2.Text = "CommunicationServer Details";
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.CustomizationFormText = "tabbedControlGroup";
            tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup.SelectedTabPage = tabDetails;
            tabbedControlGroup.Size = new System.Drawing.Size(1270, 279);
            tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabDetails, tabProcesses, tabAccessControllersGroups, tabVirtualControllerServers, tabFingerprintDevices, tabCompositeCommands, tabPerimeterZones, tabAssetReturnControlZones, tabGlobalAccessZones, tabVisitZones, tabOrganizations });
            tabbedControlGroup.SelectedPageChanged += TabbedControlGroupSelectedPageChanged;
            // 
            // tabOrganizations
            // 
            tabOrganizations.Location = new System.Drawing.Point(0, 0);
            tabOrganizations.Name = "tabOrganizations";
            tabOrganizations.Size = new System.Drawing.Size(1264, 250);
            tabOrganizations.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabDetails
            // 
            tabDetails.CustomizationFormText = "Details";
            tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            tabDetails.Location = new System.Drawing.Point(0, 0);
            tabDetails.Name = "tabDetails";
            tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabDetails.Size = new System.Drawing.Size(1264, 250);
            tabDetails.Text = "Details";
            // 
            // tabProcesses
            // 
            tabProcesses.CustomizationFormText = "Processes";
            tabProcesses.Location = new System.Drawing.Point(0, 0);
            tabProcesses.Name = "tabProcesses";
            tabProcesses.Size = new System.Drawing.Size(1264, 250);
            tabProcesses.Text = "Processes";
            // 
            // tabAccessControllersGroups
            // 
            tabAccessControllersGroups.Location = new System.Drawing.Point(0, 0);
            tabAccessControllersGroups.Name = "tabAccessControllersGroups";
            tabAccessControllersGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabAccessControllersGroups.Size = new System.Drawing.Size(1264, 250);
            tabAccessControllersGroups.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // tabVirtualControllerServers
            // 
            tabVirtualControllerServers.Location = new System.Drawing.Point(0, 0);
            tabVirtualControllerServers.Name = "tabVirtualControllerServers";
            tabVirtualControllerServers.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabFingerprintDevices
            // 
            tabFingerprintDevices.Location = new System.Drawing.Point(0, 0);
            tabFingerprintDevices.Name = "tabFingerprintDevices";
            tabFingerprintDevices.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabCompositeCommands
            // 
            tabCompositeCommands.Location = new System.Drawing.Point(0, 0);
            tabCompositeCommands.Name = "tabCompositeCommands";
            tabCompositeCommands.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabPerimeterZones
            // 
            tabPerimeterZones.Location = new System.Drawing.Point(0, 0);
            tabPerimeterZones.Name = "tabPerimeterZones";
            tabPerimeterZones.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabAssetReturnControlZones
            // 
            tabAssetReturnControlZones.Location = new System.Drawing.Point(0, 0);
            tabAssetReturnControlZones.Name = "tabAssetReturnControlZones";
            tabAssetReturnControlZones.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabGlobalAccessZones
            // 
            tabGlobalAccessZones.Location = new System.Drawing.Point(0, 0);
            tabGlobalAccessZones.Name = "tabGlobalAccessZones";
            tabGlobalAccessZones.Size = new System.Drawing.Size(1264, 250);
            // 
            // tabVisitZones
            // 
            tabVisitZones.Location = new System.Drawing.Point(0, 0);
            tabVisitZones.Name = "tabVisitZones";
            tabVisitZones.Size = new System.Drawing.Size(1264, 250);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "CommunicationServer List";
            layoutControlGroup4.ExpandButtonVisible = true;
            layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(1276, 400);
            layoutControlGroup4.Text = "CommunicationServer List";
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 400);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // communicationServerDetailsView
            // 
            communicationServerDetailsView.Caption = null;
            controlIdExtender.SetControlId(communicationServerDetailsView, null);
            communicationServerDetailsView.DeleteButtonCaption = "Delete";
            communicationServerDetailsView.DeleteButtonGlyph = null;
            communicationServerDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationServerDetailsView.EditButtonCaption = "Edit";
            communicationServerDetailsView.EditButtonGlyph = null;
            communicationServerDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationServerDetailsView.EventsHandler = null;
            communicationServerDetailsView.HelpButtonCaption = "Report";
            communicationServerDetailsView.HelpButtonGlyph = null;
            communicationServerDetailsView.Identifier = null;
            communicationServerDetailsView.Image = null;
            communicationServerDetailsView.Location = new System.Drawing.Point(10, 464);
            communicationServerDetailsView.Margin = new Padding(0);
            communicationServerDetailsView.Name = "communicationServerDetailsView";
            communicationServerDetailsView.PrintButtonCaption = "Report";
            communicationServerDetailsView.PrintButtonGlyph = null;
            communicationServerDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationServerDetailsView.RefreshButtonCaption = "Refresh";
            communicationServerDetailsView.RefreshButtonGlyph = null;
            communicationServerDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationServerDetailsView.Size = new System.Drawing.Size(1260, 246);
            communicationServerDetailsView.SvgImage = null;
            communicationServerDetailsView.TabIndex = 5;
            // 
            // communicationProcessListView
            // 
            communicationProcessListView.AddButtonCaption = "Add";
            communicationProcessListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.Caption = null;
            controlIdExtender.SetControlId(communicationProcessListView, null);
            communicationProcessListView.CustomizeColumnsText = null;
            communicationProcessListView.DeleteButtonCaption = "Delete";
            communicationProcessListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.EditButtonCaption = "Edit";
            communicationProcessListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.EventsHandler = null;
            communicationProcessListView.GridColumnAddressCaption = null;
            communicationProcessListView.GridColumnAutSyncScheduleCaption = null;
            communicationProcessListView.GridColumnConnectionStateDescriptionCaption = null;
            communicationProcessListView.GridColumnDescriptionCaption = null;
            communicationProcessListView.GridColumnNameCaption = null;
            communicationProcessListView.GridColumnPortCaption = null;
            communicationProcessListView.GridColumnSecurityModeCaption = null;
            communicationProcessListView.HelpButtonCaption = "Help";
            communicationProcessListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.Identifier = null;
            communicationProcessListView.Image = null;
            communicationProcessListView.Location = new System.Drawing.Point(7, 28);
            communicationProcessListView.Name = "communicationProcessListView";
            communicationProcessListView.ObjectCode = 0;
            communicationProcessListView.Padding = new Padding(2);
            communicationProcessListView.RefreshButtonCaption = "Refresh";
            communicationProcessListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.ReportButtonCaption = "Report";
            communicationProcessListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.SearchText = null;
            communicationProcessListView.SelecedObjectName = null;
            communicationProcessListView.SelectAllButtonCaption = "Delete All";
            communicationProcessListView.SelectAllButtonEnabled = true;
            communicationProcessListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            communicationProcessListView.SelectedObjectChildViewType = null;
            communicationProcessListView.SelectedObjectId = 0;
            communicationProcessListView.Size = new System.Drawing.Size(1266, 369);
            communicationProcessListView.SvgImage = null;
            communicationProcessListView.TabIndex = 4;
            communicationProcessListView.TooltipCommunicationServerActiveText = null;
            communicationProcessListView.TooltipCommunicationServerInactiveText = null;
            communicationProcessListView.TooltipCommunicationServerIncompatibleVersionText = null;
            communicationProcessListView.TooltipCommunicationServerMainDatabaseConnectionProblemText = null;
            communicationProcessListView.TooltipCommunicationServerOtherDatabaseText = null;
            communicationProcessListView.TooltipCommunicationServerRestartRequiredText = null;
            communicationProcessListView.TooltipCommunicationServerUnknownStateText = null;
            communicationProcessListView.ToolTipObjectDeletedText = null;
            communicationProcessListView.ToolTipSynchronizationErrorText = null;
            communicationProcessListView.ToolTipSynchronizationNotExecutedText = null;
            communicationProcessListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = communicationServerDetailsView;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1264, 250);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;

            // layoutControlItem1
            // 
            layoutControlItem1.Control = communicationProcessListView;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1270, 373);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // CommunicationServerMasterDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "CommunicationServerMasterDetailsView";
            Size = new System.Drawing.Size(1280, 720);
            Controls.SetChildIndex(this.lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabOrganizations).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabProcesses).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabAccessControllersGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabVirtualControllerServers).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabFingerprintDevices).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabCompositeCommands).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPerimeterZones).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabAssetReturnControlZones).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabGlobalAccessZones).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabVisitZones).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// These designer fields are set up by InitializeComponent. communicationServerDetailsView
        /// and communicationProcessListView are the two views built up front, and the rest are
        /// layout groups and items.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup tabProcesses;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private CommunicationServerDetailsView communicationServerDetailsView;
        private Dratara.Racs.Presentation.WindowsForms.Views.Common.CommunicationServerListView communicationProcessListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup tabVisitZones;
        private DevExpress.XtraLayout.LayoutControlGroup tabAccessControllersGroups;
        private DevExpress.XtraLayout.LayoutControlGroup tabVirtualControllerServers;
        private DevExpress.XtraLayout.LayoutControlGroup tabFingerprintDevices;
        private DevExpress.XtraLayout.LayoutControlGroup tabCompositeCommands;
        private DevExpress.XtraLayout.LayoutControlGroup tabPerimeterZones;
        private DevExpress.XtraLayout.LayoutControlGroup tabAssetReturnControlZones;
        private DevExpress.XtraLayout.LayoutControlGroup tabGlobalAccessZones;
        /// <summary>
        /// Starts with Visibility Never. ToggleOrganizationsTab is the only member here that
        /// changes it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabOrganizations;
    }
}
