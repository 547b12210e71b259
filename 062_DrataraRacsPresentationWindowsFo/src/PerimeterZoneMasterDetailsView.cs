/*
 * Shows perimeter zones as a master-details screen: a zone list on top and, below a splitter, a
 * tabbed area with a details view and three assigned access point lists (entry, exit, internal).
 * The class hands these child views to the MasterDetailsView base through its overrides and
 * reports tab switches through OnCurrentDetailsTabChanged. Header and tab captions can only be
 * set, never read back.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraLayout;


namespace Dratara.Racs.Presentation.WindowsForms.Views {
	public partial class PerimeterZoneMasterDetailsView : MasterDetailsView, IPerimeterZoneMasterDetailsView {
		public PerimeterZoneMasterDetailsView() {
			InitializeComponent();
		}

        /// <summary>
        /// Wired to tabbedControlGroup.SelectedPageChanged in InitializeComponent, so every tab
        /// switch tells the base class, which can then read CurrentTabDetailsView.
        /// </summary>
        void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

		#region Overrides of MasterDetailsView

		public override IListView ListView {
			get { return PerimeterZoneListControl; }
		}

		public override IDetailsView DetailsView {
			get { return PerimeterZoneDetailsControl; }
		}

        public override IView CurrentTabDetailsView
        {
            get
            {
                // The index follows the TabPages order set in InitializeComponent: 0 details, 1
                // entry, 2 exit, 3 internal. Reordering the tabs there must be matched here. Any
                // other index, such as -1, throws.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return PerimeterZoneDetailsControl;
                    case 1:
                        return PerimeterZoneEntryAccessPointAssignedListView;
                    case 2:
                        return PerimeterZoneExitAccessPointAssignedListView;
                    case 3:
                        return PerimeterZoneInternalAccessPointAssignedListView;
                    default:
                        throw new System.ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override TabbedControlGroup TabGroup
        {
            get { return tabbedControlGroup; }
        }

		/// <summary>
		/// Checks the children in a fixed order and returns the first whose runtime type can be
		/// assigned to viewType. A broad type such as IView therefore matches the details control
		/// first. Returns null when nothing matches.
		/// </summary>
		public override IView GetChildView(System.Type viewType) {
			if (viewType.IsAssignableFrom(PerimeterZoneDetailsControl.GetType()))
				return PerimeterZoneDetailsControl;
		    if (viewType.IsAssignableFrom(PerimeterZoneEntryAccessPointAssignedListView.GetType()))
		        return PerimeterZoneEntryAccessPointAssignedListView;
            if (viewType.IsAssignableFrom(PerimeterZoneExitAccessPointAssignedListView.GetType()))
                return PerimeterZoneExitAccessPointAssignedListView;
		    if (viewType.IsAssignableFrom(PerimeterZoneInternalAccessPointAssignedListView.GetType()))
		        return PerimeterZoneInternalAccessPointAssignedListView;

            return null;
		}

		/// <summary>
		/// The splitter is hidden along with the list group so that no lone splitter is left above
		/// the details area.
		/// </summary>
		public override void SetListVisible(bool visible) {
			layoutControlGroup2.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public override TabbedControlGroup GetTabbedControlGroup() {
			return tabbedControlGroup;
		}

		public override LayoutControlGroup GetListLayoutControlGroup()
		{
			return layoutControlGroup2;
		}

		#endregion Overrides of MasterDetailsView
		#region Implementation of IPerimeterZoneMasterDetailsView

		public new IPerimeterZoneMasterDetailsViewEvents EventsHandler {
			// The stored handler must implement IPerimeterZoneMasterDetailsViewEvents, or this
			// cast throws InvalidCastException.
			get { return (IPerimeterZoneMasterDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = (IMasterDetailsViewEvents)value; }
		}

		public void OnTestCommand() {
			// Does nothing when no handler has been set.
			if (EventsHandler != null)
				EventsHandler.OnTestCommand();
		}

		public string ListGroupHeaderText {
			set { layoutControlGroup2.Text = value; }
		}

		public string DetailsGroupHeaderText {
			set { layoutControlGroup3.Text = value; }
		}

		public string TabDetailsText {
			set { layoutControlGroup4.Text = value; }
		}

		public string TabEntryPointsText {
			set { tabEntryPoints.Text = value; }
		}

		public string TabInternalPointsText {
			set { tabInternalPoints.Text = value; }
		}

		public string TabExitPointsText {
			set { tabExitPoints.Text = value; }
		}
		#endregion Implementation of IPerimeterZoneMasterDetailsView
	}
}
