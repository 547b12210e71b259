/*
 * Shows a user's organization assignments in a read-only grid, with one row per
 * OrganizationAccessUserPerson. Each row has an ID column, an organization name resolved through a
 * lookup editor and an access level shown through an image combo box. The presenter fills the two
 * editors through FillOrganizations and FillAccessLevels, and the rows through FillControls. The
 * stored list it receives is also what UpdateSelectedRow edits in place. Assign, unassign and
 * select-all are hidden both when the grid is set up and whenever their command state changes.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class AccessUserPersonOrganizationAssignedListView : AssignedListView,
                                                                   IAccessUserPersonOrganizationAssignedListView
    {
        #region Construction and Destruction
        public AccessUserPersonOrganizationAssignedListView()
        {
            InitializeComponent();
        }
        #endregion

        #region Overridded methods

        /// <summary>
        /// Both the ID column and the name column bind to OrganizationID. The name column shows the
        /// organization's Name because the lookup maps that ID back to a name.
        /// </summary>
        protected override void InitGridColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;

            // The lookup stores ID and displays Name. Hiding the ID column and the header leaves
            // only names in the dropdown.
            _organizationRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _organizationRepositoryItem.AddColumn("Name", "", 0);
            _organizationRepositoryItem.AddColumn("ID", "", 0);
            _organizationRepositoryItem.Columns["ID"].Visible = false;
            _organizationRepositoryItem.ShowHeader(false);

            // Starts with no items. FillAccessLevels supplies them later, replacing any it already
            // holds.
            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(GridControlHelper.CreateColumn("OrganizationID", 1, false)
                                             .Caption("ID")
                                             .Width(50)
                                             .VisibleInCustomizationForm(false));

            AddColumnToGrid(GridControlHelper.CreateColumn("OrganizationID", 2, false)
                                             .Caption(GridColumnNameCaption)
                                             .RepositoryItem(_organizationRepositoryItem)
                                             .Width(300));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessLevel", 3, false)
                                             .Caption(GridColumnAccessLevelCaption)
                                             .Width(650)
                                             .RepositoryItem(_accessLevelRepositoryItem));
        }

        /// <summary>
        /// Assign, unassign and select-all are disabled and hidden whatever commandState says, so a
        /// presenter can never turn them back on. Other commands fall through to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCode.AssignItem:
                    AssignedListControlToolbar.btnAssign.Enabled = false;
                    AssignedListControlToolbar.btnAssign.Visibility = BarItemVisibility.Never;
                    barAssign.Enabled = false;
                    barAssign.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCode.UnassignItem:
                    AssignedListControlToolbar.btnRemoveAssign.Enabled = false;
                    AssignedListControlToolbar.btnRemoveAssign.Visibility = BarItemVisibility.Never;
                    barRemoveAssign.Enabled = false;
                    barRemoveAssign.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCode.SelectAllAssignItems:
                    AssignedListControlToolbar.btnSelectAllAssign.Enabled = false;
                    AssignedListControlToolbar.btnSelectAllAssign.Visibility = BarItemVisibility.Never;
                    barSelectAllAssign.Enabled = false;
                    barSelectAllAssign.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCode.AddItem:
                    // AddItem is ignored on purpose: neither the base class nor this view changes
                    // that button's state.
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Implemented methods from IViewControls

        /// <summary>
        /// The list kept here is the grid's data source, so replacing one of its elements in
        /// UpdateSelectedRow changes what the grid is bound to.
        /// </summary>
        public void FillControls(OrganizationAccessUserPerson[] organizations)
        {
            _organizations = organizations.ToList();
            DataSource = _organizations;
        }

        public void FillOrganizations(List<Organization> organizations)
        {
            // The lookup matches each row's OrganizationID against the ID of these organizations.
            _organizationRepositoryItem.DataSource = organizations;
        }
        
        public void FillAccessLevels(List<ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (ListItem listItem in accessLevels)
            {
                // Value must be an integer string, or int.Parse throws FormatException. For
                // example, Name "Read" with Value "2" gives an item with value 2, which is matched
                // against a row's AccessLevel.
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(listItem.Name, int.Parse(listItem.Value)));
            }
        }
        
        #endregion
        
        #region Implemented methods from IView

        public override object GetSelectedRowId()
        {
            OrganizationAccessUserPerson organization = FocusedRow as OrganizationAccessUserPerson;

            // Returns -7000 when no row is focused or the focused row is of another type.
            return organization != null ? organization.ID : (object)-7000;
        }
        
        /// <summary>
        /// Only flags the focused entity's State as Deleted. It does nothing when no matching row
        /// is focused.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            OrganizationAccessUserPerson organization = FocusedRow as OrganizationAccessUserPerson;
            if (organization != null)
                organization.State = (byte)EntityState.Deleted;
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this test, because "is" is false for null.
            if (!(data is OrganizationAccessUserPerson))
                throw new ArgumentException("Invalid param type", "data");

            OrganizationAccessUserPerson accessUserGroup = data as OrganizationAccessUserPerson;
            // Single throws unless exactly one stored row has the same ID. FillControls must have
            // run first, or _organizations is null. The new object takes the old one's index, so
            // row order is kept.
            _organizations[_organizations.IndexOf(_organizations.Single(ap => ap.ID == accessUserGroup.ID))] = accessUserGroup;
        }

        #endregion

        #region Implemented methods from IAccessUserPersonOrganizationAssignedListView

        public ICommonOrganizationAssignedListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler was set to some other type.
            get { return (ICommonOrganizationAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Read by InitGridColumns, so it must be assigned before that method runs for the caption
        /// to appear.
        /// </summary>
        public string GridColumnAccessLevelCaption { get; set; }

        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonOrganizationAssignedListView));
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).BeginInit();
            this.SuspendLayout();
            // 
            // notificationColumn
            // 
            this.notificationColumn.FieldName = "Deleted";
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barAssign
            // 
            this.barAssign.ImageOptions.ImageIndex = 5;
            // 
            // barRemoveAssign
            // 
            this.barRemoveAssign.ImageOptions.ImageIndex = 6;
            // 
            // AssignedListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.AssignedListControlToolbar, null);
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemNotificationColumn});
            this.gridControl.Size = new System.Drawing.Size(593, 393);
            // 
            // gridView
            // 
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // barSelectAllAssign
            // 
            this.barSelectAllAssign.ImageOptions.ImageIndex = 4;
            // 
            // barAdd
            // 
            this.barAdd.ImageOptions.ImageIndex = 7;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            // 
            // AccessUserPersonOrganizationAssignedListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserPersonAssignedOrganizationListView";
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNotificationColumn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Private fields

        /// <summary>
        /// Set only by FillControls. It holds the same instance as the grid's DataSource.
        /// </summary>
        private List<OrganizationAccessUserPerson> _organizations;
        private RepositoryItemLookUpEdit _organizationRepositoryItem;
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;
        private IContainer components;
        #endregion
        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
