/*
 * A user control for choosing a filter target and a set of objects. Five check edits (groups,
 * persons, visitors, assets, and the event-log filter) all use radio style with group index 0, so
 * they act as one radio group. Any change to one of them raises OnSelectedFilterObjectChanged. The
 * objects are picked in a checked list shown inside a popup editor. Opening the popup saves a
 * snapshot of the list state. A normal close copies the checked names into the editor text, and
 * any other close restores the snapshot.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views.Standard.AttendanceZone
{
	public partial class UserObjectsFilter : XtraUserControl, IUserObjectsFilter, IUserObjectsFilterLocalizableElements
    {
		public event EventHandler OnSelectedFilterObjectChanged;

		public UserObjectsFilter()
		{
            this.InitializeComponent();

            // Replaces the designer's 400-pixel minimum popup width with the editor's width at
            // construction time, keeping the height at 300, so the popup is never narrower than
            // the editor.
            this.popupSelectObjects.Properties.PopupFormMinSize = new Size(this.popupSelectObjects.Width, 300);

            this.popupSelectObjects.Popup += this.PopupSelectObjectsPopup;
	        this.popupSelectObjects.Closed += this.PopupSelectObjectsClosed;
			this.checkGroups.CheckedChanged += this.CheckGroupsCheckedChanged;
			this.checkPersons.CheckedChanged += this.CheckPersonsCheckedChanged;
	        // The visitors option shares the persons handler; every option handler does the same
	        // thing, so this only raises the common event.
	        this.checkVisitors.CheckedChanged += this.CheckPersonsCheckedChanged;
			this.checkAssets.CheckedChanged += this.CheckAssetsCheckedChanged;
			this.checkFilter.CheckedChanged += this.CheckFilterCheckedChanged;
		}

		#region Event Handlers
		private void PopupSelectObjectsPopup(object sender, EventArgs e)
		{
			// The snapshot must be taken on open, because a cancelled close rolls back to this
			// saved state.
			this.namedEntityCheckedListControl.SaveCurrentDataSourceState();
		}

	    private void PopupSelectObjectsClosed(object sender, ClosedEventArgs e)
	    {
	        // Normal is the close mode that commits the selection; every other mode discards the
	        // edits and leaves the displayed text unchanged.
	        if (e.CloseMode == PopupCloseMode.Normal)
	        {
	            this.SelectedObjectsText = this.namedEntityCheckedListControl.GetCheckedEntitiesText();
	        }
	        else
	        {
	            this.namedEntityCheckedListControl.RollbackChanges();
	        }
	    }

		private void CheckGroupsCheckedChanged(object sender, EventArgs e)
		{
			this.SelectedFilterObjectChanged();
		}

		private void CheckPersonsCheckedChanged(object sender, EventArgs e)
		{
			this.SelectedFilterObjectChanged();
		}

		private void CheckAssetsCheckedChanged(object sender, EventArgs e)
		{
			this.SelectedFilterObjectChanged();            
        }

		private void CheckFilterCheckedChanged(object sender, EventArgs e)
		{
			this.SelectedFilterObjectChanged();
		}

		private void SelectedFilterObjectChanged()
		{
			// Returns quietly when there are no subscribers.
			if (this.OnSelectedFilterObjectChanged != null)
			{
				this.OnSelectedFilterObjectChanged(this, EventArgs.Empty);
			}
		}
        #endregion

        #region IUserObjectsFilter implementation
        /// <summary>
        /// Write-only and display-only: it changes the editor text but not which entities are
        /// checked.
        /// </summary>
        public string SelectedObjectsText
	    {
	        set { this.popupSelectObjects.Text = value; }
	    }

		public Boolean IsGroupFilterSelected
		{
			get { return this.checkGroups.Checked; }
		}

		public Boolean IsPersonFilterSelected
		{
			get { return this.checkPersons.Checked; }
		}

	    public Boolean IsVisitorFilterSelected
	    {
	        get { return this.checkVisitors.Checked; }
	    }

	    public Boolean IsAssetFilterSelected
		{
			get { return this.checkAssets.Checked; }
		}

		public Boolean IsEventLogFilterSelected
		{
			get { return this.checkFilter.Checked; }
        }

		public int[] SelectedObjectsIdentifiers
		{
		    get
		    {
		        // Identifiers come from the list control's checked entities, not from the
		        // displayed text, so the two can differ until the popup closes normally.
		        return this.namedEntityCheckedListControl.GetCheckedNamedEntities().Select(entity => entity.ID).ToArray();
		    }
		}

		/// <summary>
		/// Setting Checked goes through CheckedChanged, so the change event fires when the state
		/// actually changes.
		/// </summary>
		public void CheckGroupFilter()
		{
			this.checkGroups.Checked = true;
		}

		public void CheckPersonFilter()
		{
			this.checkPersons.Checked = true;
		}

		public void CheckEventLogFilter()
		{
			this.checkFilter.Checked = true;
		}
        #endregion

        public void ClearSelectedObjectsText()
	    {
	        this.SelectedObjectsText = String.Empty;
	        // Resets both the displayed text and the list's search filter.
	        this.namedEntityCheckedListControl.ClearFilter();
	    }

	    public void HideVisitorAndAssetOptions()
	    {
	        // Never removes the items from the layout, so the other options close up the space
	        // instead of leaving gaps.
	        this.itemCheckVisitors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
	        this.itemCheckAssets.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
	    }

	    public void FillObjects(System.Collections.Generic.IList<Dratara.Domain.Core.NamedEntityBase> objects, bool selectAll = false)
	    {
	        // Without selectAll the editor text is left as it was, even though the list contents
	        // have been replaced.
	        this.namedEntityCheckedListControl.FillControls(objects);
	        if (selectAll)
	        {
	            this.namedEntityCheckedListControl.SelectAll();
	            this.SelectedObjectsText = this.namedEntityCheckedListControl.GetCheckedEntitiesText();
	        }
	    }

		#region User Object Layout Controls Localization

		public string CheckGroupsText
	    {
	        set { this.checkGroups.Text = value; }
	    }

	    public string CheckPersonsText
	    {
	        set { this.checkPersons.Text = value; }
	    }

	    public string CheckVisitorsText
	    {
	        set { this.checkVisitors.Text = value; }
	    }

	    public string CheckAssetsText
	    {
	        set { this.checkAssets.Text = value; }
	    }

	    public string CheckFilterText
	    {
	        set { this.checkFilter.Text = value; }
	    }

	    public string LabelSelectObjects
	    {
	        // Sets the visible label and the customization-form text to the same value.
	        set { this.itemSelectObjects.Text = this.itemSelectObjects.CustomizationFormText = value; }
	    }

	    public string ButtonSelectAllText
	    {
	        set { this.namedEntityCheckedListControl.ButtonSelectAllText = value; }
	    }

	    public string ButtonUnselectAllText
	    {
	        set { this.namedEntityCheckedListControl.ButtonUnselectAllText = value; }
	    }

	    public string PopupSearchText
	    {
	        set { this.namedEntityCheckedListControl.SearchText = value; }
	    }

	    public string ComboBoxSelectObjectColumnNameCaption
	    {
	        // Writes to the list control's column object directly.
	        set { this.namedEntityCheckedListControl.gridColumnName.Caption = value; }
	    }

        #endregion
    }
}
