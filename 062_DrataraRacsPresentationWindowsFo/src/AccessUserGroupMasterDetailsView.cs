/*
 * Hosts an access user group list above a tabbed details area, with a splitter between them, and
 * gives the MasterDetailsView base access to its child views. The tab headers and group headers
 * get their texts from outside through write-only properties. Some tabs start hidden and some
 * start shown, and methods here change that at runtime. When the user picks a different tab, the
 * handler calls OnCurrentDetailsTabChanged, and the CurrentTabDetailsView property tells which
 * child view belongs to the new tab.
 */
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views 
{
    public partial class AccessUserGroupMasterDetailsView : MasterDetailsView, IAccessUserGroupMasterDetailsView    {
				    public AccessUserGroupMasterDetailsView()
        {
            //Required for automatic generated code
            InitializeComponent();
        }

        #region Methods
				/// <summary>
				/// Bound to tabbedControlGroup.SelectedPageChanged in InitializeComponent, so it
				/// runs each time the user switches tabs.
				/// </summary>
				private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			OnCurrentDetailsTabChanged();
		}
        #endregion

        #region Overriden methods
		public override IListView ListView{ get {return accessUserGroupList;} }
		public override IDetailsView DetailsView{ get {return accessUserGroupDetailControl;} }
		/// <summary>
		/// Maps the selected tab page to the child view it holds. A page without a branch here,
		/// such as one added in the designer but not listed, makes this getter throw, so every new
		/// tab needs a branch.
		/// </summary>
		public override IView CurrentTabDetailsView {
			get {
				if (tabbedControlGroup.SelectedTabPage.Equals(tabDetails)) {
					return accessUserGroupDetailControl;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabRights)) {
					return accessUserGroupAccessRightsAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabKoneRights)) {
					return accessUserGroupKoneRightsAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabPortProfiles)) {
					return accessUserGroupPortProfileAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabPersons)) {
					return accessUserGroupAccessUserPersonAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(TabVisitors)) {
					return accessUserGroupAccessUserVisitorsAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(TabAssets)) {
					return accessUserGroupAccessUserAssetAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabChildGroups)) {
					return accessUserGroupChildGroupsAssignedListView;
				} else if (tabbedControlGroup.SelectedTabPage.Equals(tabOrganizations)) {
					return accessUserGroupOrganizationAssignedListView;
				}
				else {
					throw new ApplicationException("Unexpected details view tab page");
				}
			}
		}
		
	    /// <summary>
	    /// Checks the child views in a fixed order and returns the first one whose runtime type is
	    /// viewType or derives from or implements it. A broad type shared by several views, such as
	    /// IView, therefore returns the details control, because it is tested first. With no match
	    /// the result is null, not an exception.
	    /// </summary>
	    public override IView GetChildView(Type viewType) 
	    { 
	    	        	if (viewType.IsAssignableFrom(accessUserGroupDetailControl.GetType())) {
            		return accessUserGroupDetailControl;
				} else if (viewType.IsAssignableFrom(accessUserGroupAccessRightsAssignedListView.GetType())) {
            		return accessUserGroupAccessRightsAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupKoneRightsAssignedListView.GetType())) {
            		return accessUserGroupKoneRightsAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupAccessUserPersonAssignedListView.GetType())) {
            		return accessUserGroupAccessUserPersonAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupAccessUserVisitorsAssignedListView.GetType())) {
            		return accessUserGroupAccessUserVisitorsAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupAccessUserAssetAssignedListView.GetType())) {
            		return accessUserGroupAccessUserAssetAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupPortProfileAssignedListView.GetType())) {
            		return accessUserGroupPortProfileAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupChildGroupsAssignedListView.GetType())) {
            		return accessUserGroupChildGroupsAssignedListView;
				} else if (viewType.IsAssignableFrom(accessUserGroupOrganizationAssignedListView.GetType())) {
            		return accessUserGroupOrganizationAssignedListView;
				}
            return null;
        }

		/// <summary>
		/// The list group and the splitter are hidden or shown together, so no splitter is left on
		/// screen while the list is hidden.
		/// </summary>
		public override void SetListVisible(bool visible)
		{
			layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
			splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
		}
		
		public override TabbedControlGroup GetTabbedControlGroup()
		{
			return tabbedControlGroup;
		}
		
		public override LayoutControlGroup GetListLayoutControlGroup()
		{
			return layoutControlGroup2;
		}


		#endregion

		#region Own properties              
		/// <summary>
		/// Hides the base property with a typed view of the same stored handler. The getter uses a
		/// direct cast, so a handler of any other type throws InvalidCastException when read.
		/// </summary>
		public new IAccessUserGroupMasterDetailsViewEvents EventsHandler {
			get { return (IAccessUserGroupMasterDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}        
		#endregion

		#region Own methods 

		
		/// <summary>
		/// The designer starts the Assets and Visitors tabs visible and the Port Profiles and Kone
		/// Rights tabs hidden. Because of that, these methods only move each tab away from its
		/// starting state and cannot undo it.
		/// </summary>
		public void HideAssetsTab()
		{
			TabAssets.Visibility = LayoutVisibility.Never;
		}

		public void ShowPortProfilesTab()
		{
			tabPortProfiles.Visibility = LayoutVisibility.Always;
		}

		public void ShowKoneAccessRightsTab()
		{
			tabKoneRights.Visibility = LayoutVisibility.Always;
		}

		public void HideVisitorsTab()
		{
			TabVisitors.Visibility = LayoutVisibility.Never;
		}

		/// <summary>
		/// Unlike the one-way methods above, this can show or hide the Organizations tab, which the
		/// designer starts hidden.
		/// </summary>
		public void ToggleOrganizationsTab(bool enabled) 
		{
			tabOrganizations.Visibility = enabled ? LayoutVisibility.Always : LayoutVisibility.Never;
		}
				#endregion                            


        #region Proxy

		public void OnTestCommand()
		{
			// Without a handler the command is dropped without any error.
			if (EventsHandler != null) {
				EventsHandler.OnTestCommand();
			}
		}
        /// <summary>
        /// The caption setters below are write-only. They replace the texts set in the designer,
        /// and the Kone Rights, Child Groups and Organizations tabs have no designer text, so they
        /// have no caption until these setters run.
        /// </summary>
        public string ListGroupHeaderText {
            set { layoutControlGroup2.Text = value; }
        }

        public string DetailsGroupHeaderText {
            set { layoutControlGroup3.Text = value; }
        }

        public string TabDetailsText {
            set { tabDetails.Text = value; }
        }

        public string TabRightsText {
            set { tabRights.Text = value; }
        }

        public string TabKoneRightsText {
            set { tabKoneRights.Text = value; }
        }

        public string TabPersonsText {
            set { tabPersons.Text = value; }
        }

        public string TabAssetsText {
            set { TabAssets.Text = value; }
        }

        public string TabChildGroupsText {
            set { tabChildGroups.Text = value; }
        }

        public string TabVisitorsText {
            set { TabVisitors.Text = value; }
        }

        public string TabPortProfileText {
            set { tabPortProfiles.Text = value; }
        }

        public string TabOrganizationsText
        {
            set { tabOrganizations.Text = value; }
        }

        #endregion
    }
}
