/*
 * Shows an access point list above a tabbed group of per-access-point detail and list views, and
 * hands those child views to the MasterDetailsView base and its events handler. The list group and
 * the details group are stacked with a splitter between them, so the list can be hidden on its
 * own. Tab switches go to the base through OnCurrentDetailsTabChanged, and the base gets the
 * current child view from a tab-index switch. Other views are found by type through GetChildView.
 * Localized headers and tab captions come in through write-only properties.
 */
#region

using System;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Master-details view for managing access points.
	/// </summary>
	public partial class KoneAccessPointMasterDetailsView : MasterDetailsView,

        IKoneAccessPointMasterDetailsView
	{
		#region	Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="KoneAccessPointMasterDetailsView"/> class.
		/// </summary>
		public KoneAccessPointMasterDetailsView()
		{
			// Builds every child control and wires the tab-change handler, so no property or
			// method here works before it has run.
			InitializeComponent();                  
		}

		#endregion


		#region Non-public Event Handlers

		private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
		{
			// Only passes the event on; this class keeps no state about which tab is selected.
			OnCurrentDetailsTabChanged();
		}

		#endregion


		#region Public Properties

		public override IListView ListView
		{
			get { return accessPointListControl; }
		}

		public override IDetailsView DetailsView
		{
			get { return accessPointDetailControl; }
		}


		public override IView CurrentTabDetailsView
		{
			get
			{
                // The cases follow the order of the TabPages.AddRange call in the designer:
                // Details, Logging Options, Doors, Credential Readers, Inputs, Outputs, Keys,
                // Control Commands. For example, index 2 returns the door list. Reordering the
                // tabs there means changing these cases too.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return accessPointDetailControl;
                    case 1:
                        return accessPointLoggingOptionsDetailsView;
                    case 2:
                        return accessPointAccessDoorAssignedListView;
                    case 3:
                        return accessPointCredentialDataInputAssignedListView;
                    case 4:
                        return accessPointInputListView;
                    case 5:
                        return accessPointOutputListView;
                    case 6:
                        return accessPointFunctionKeyListView;
                    case 7:
                        return accessPointControlCommandListView;
                }

                // Any index outside 0 to 7, such as -1 when no page is selected, ends up here.
                throw new ApplicationException("Unexpected details view tab page index");
			}
		}

        #endregion

        #region Public Methods

        public override IView GetChildView(Type viewType)
		{
            // The checks run in a fixed order, and the first child whose runtime type can be
            // assigned to viewType is returned. A base type or interface shared by several
            // children therefore resolves to the earliest one, starting with the details control.
            if (viewType.IsAssignableFrom(accessPointDetailControl.GetType()))
				return accessPointDetailControl;
            if (viewType.IsAssignableFrom(accessPointLoggingOptionsDetailsView.GetType()))
                return accessPointLoggingOptionsDetailsView;
            if (viewType.IsAssignableFrom(accessPointAccessDoorAssignedListView.GetType()))
                return accessPointAccessDoorAssignedListView;
            if (viewType.IsAssignableFrom(accessPointCredentialDataInputAssignedListView.GetType()))
                return accessPointCredentialDataInputAssignedListView;
            if (viewType.IsAssignableFrom(accessPointInputListView.GetType()))
                return accessPointInputListView;
            if (viewType.IsAssignableFrom(accessPointOutputListView.GetType()))
                return accessPointOutputListView;
            if (viewType.IsAssignableFrom(accessPointFunctionKeyListView.GetType()))
                return accessPointFunctionKeyListView;
            if (viewType.IsAssignableFrom(accessPointControlCommandListView.GetType()))
                return accessPointControlCommandListView;

			// A type that matches no child gives null, not an exception.
			return null;
		}


		public override void SetListVisible(bool visible)
		{
            // The splitter is hidden together with the list group, so it does not stay behind
            // alone.
            layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
		}

		public override TabbedControlGroup GetTabbedControlGroup()
		{
			return this.tabbedControlGroup;
		}

		public override LayoutControlGroup GetListLayoutControlGroup()
		{
			return this.layoutControlGroup2;
		}


		public new IAccessPointMasterDetailsViewEvents EventsHandler
		{
			// This is a direct cast, so a handler of another type throws InvalidCastException when
			// read, while a null handler reads as null.
			get { return (IAccessPointMasterDetailsViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
        }
        public override void HideAdditionalDetailsViews()
        {
            // Keeps only the tab pages that hold the main details control or the logging options
            // view, which with the designer layout leaves Details and Logging Options showing.
            foreach (var tabPage in tabbedControlGroup.TabPages.Cast<LayoutControlGroup>().Where(page => !page.Items.Cast<LayoutControlItem>().Any(item => item.Control == this.DetailsView || item.Control == this.accessPointLoggingOptionsDetailsView)))
            {
                tabPage.Visibility = LayoutVisibility.Never;
            }
        }
        public void OnTestCommand()
        {
            // If no handler is set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region IAccessPointMasterDetailsViewLocalizableElements

        public string ListGroupHeaderText { set { layoutControlGroup2.Text = value; } }

		public string DetailsGroupHeaderText { set { layoutControlGroup3.Text = value; } }

		public string TabDetailsText { set { tabDetails.Text = value; } }

        public string TabLoggingOptions { set { tabLoggingOptions.Text = value; } }


        public string TabAccessDoorsText { set { tabDoors.Text = value; } }

		public string TabCredentialDataInputsText { set { tabCredentialReaders.Text = value; } }

		public string TabInputsText { set { tabInputs.Text = value; } }

		public string TabOutputsText { set { tabOutputs.Text = value; } }

		public string TabFunctionKeysText { set { tabKeys.Text = value; } }

		/// <summary>
		/// The designer gives this tab no caption text, so it is blank until this setter runs.
		/// </summary>
		public string TabControlCommandsText { set { tabControlCommands.Text = value; } }
        #endregion
    }
}
