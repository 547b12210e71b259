/*
 * Shows, in a grid, the organizations assigned to an entity together with each one's access level,
 * and lets the caller feed the grid and its editors. The constructor builds two cell editors: a
 * lookup that turns an OrganizationID into a name, and an image combo for access levels.
 * InitGridColumns binds them to columns. FillOrganizations and FillAccessLevels load the editors'
 * choices, and FillControls supplies the rows. _organizations holds those rows, so that
 * UpdateSelectedRow can swap one in place later. SetCommandState keeps the assign, remove and
 * select-all actions hidden and the report action shown.
 */
using DevExpress.Mvvm.Native;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public partial class CommonOrganizationAssignedListView : AssignedListView, ICommonOrganizationAssignedListView
    {
        /// <summary>
        /// The row list bound to the grid; UpdateSelectedRow replaces entries in it by
        /// OrganizationID.
        /// </summary>
        private List<OrganizationObject> _organizations;
        /// <summary>
        /// The organization column's editor: the cell stores an ID and displays the Name of the
        /// matching item in the list given to FillOrganizations.
        /// </summary>
        private RepositoryItemLookUpEdit _organizationRepositoryItem;
        private RepositoryItemImageComboBox _accessLevelRepositoryItem;

        /// <summary>
        /// The designer setup runs first, then the editors are built, so the editor fields exist
        /// before any Fill call reaches them.
        /// </summary>
        public CommonOrganizationAssignedListView()
        {
            InitializeComponent();
            InitRepositories();
        }

        private void InitRepositories()
        {
            // Name is the display member and ID the value member, so a cell holding OrganizationID
            // 5 shows the name of the organization whose ID is 5.
            _organizationRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit(nameof(Organization.Name), nameof(Organization.ID),ObserveNullables.Zero);
            _organizationRepositoryItem.AddColumn(nameof(Organization.Name));
            _organizationRepositoryItem.AddColumn(nameof(Organization.ID));

            // The ID column is needed for matching but is hidden, and so is the header, so the
            // dropdown lists names only.
            _organizationRepositoryItem.Columns[nameof(Organization.ID)].Visible = false;
            _organizationRepositoryItem.ShowHeader(false);

            _accessLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox();
        }

        protected override void InitGridColumns()
        {
            RemoveAssignButtonVisibility = BarItemVisibility.Never;
            SelectAllAssignButtonVisibility = BarItemVisibility.Never;
            AssignButtonVisibility = BarItemVisibility.Never;

            // OrganizationID is bound twice: this column shows the raw number under "ID" and
            // cannot be restored from the customization form, while the next one shows the same
            // value as a name through the lookup.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(OrganizationAccessUserPerson.OrganizationID), 1, false, ObserveNullables.Zero)
                .Caption("ID")
                .Width(50)
                .VisibleInCustomizationForm(false));

            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(OrganizationAccessUserPerson.OrganizationID), 2, false, ObserveNullables.Zero)
                .Caption(GridColumnNameCaption)
                .RepositoryItem(_organizationRepositoryItem)
                .Width(300));

            // The cell shows the Name of the combo item whose value equals the stored AccessLevel.
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(OrganizationAccessUserPerson.AccessLevel), 3)
                .Caption(GridColumnAccessLevelCaption)
                .RepositoryItem(_accessLevelRepositoryItem)
                .Width(650));
        }

        /// <summary>
        /// This caption is read when InitGridColumns builds the access level column.
        /// </summary>
        public string GridColumnAccessLevelCaption { get; set; }
        /// <summary>
        /// The getter uses a direct cast, so reading it throws InvalidCastException if the stored
        /// handler does not implement this interface.
        /// </summary>
        public new ICommonOrganizationAssignedListViewEvents EventsHandler { get => (ICommonOrganizationAssignedListViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void FillControls(OrganizationObject[] organizations)
        {
            // The array is copied into a list so that UpdateSelectedRow can replace elements in
            // place.
            _organizations = organizations.ToList();
            DataSource = _organizations;
        }

        public void FillOrganizations(List<Organization> organizations)
        {
            _organizationRepositoryItem.DataSource = organizations;
        }

        public void FillAccessLevels(List<Dratara.Domain.Core.Entities.ListItem> accessLevels)
        {
            _accessLevelRepositoryItem.Items.Clear();
            foreach (var accessLevel in accessLevels)
            {
                // Value must parse as an int, or a FormatException is thrown; for example, a Value
                // of "2" yields item value 2, which matches AccessLevel 2.
                _accessLevelRepositoryItem.Items.Add(new ImageComboBoxItem(accessLevel.Name, int.Parse(accessLevel.Value)));
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For these three commands the toolbar button and the bar item are disabled and
                // hidden whatever commandState says.
                case CommandCode.AssignToSelected:
                    AssignedListControlToolbar.btnAssign.Enabled = false;
                    AssignedListControlToolbar.btnAssign.Visibility = BarItemVisibility.Never;
                    barAssign.Enabled = false;
                    barAssign.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCode.RemoveAssigned:
                    AssignedListControlToolbar.btnRemoveAssign.Enabled = false;
                    AssignedListControlToolbar.btnRemoveAssign.Visibility = BarItemVisibility.Never;
                    barRemoveAssign.Enabled = false;
                    barRemoveAssign.Visibility = BarItemVisibility.Never;
                    break;
                case CommandCode.SelectAllAssigned:
                    AssignedListControlToolbar.btnSelectAllAssign.Enabled = false;
                    AssignedListControlToolbar.btnSelectAllAssign.Visibility = BarItemVisibility.Never;
                    barSelectAllAssign.Enabled = false;
                    barSelectAllAssign.Visibility = BarItemVisibility.Never;
                    break;
                // Report is forced on and visible, ignoring commandState.
                case CommandCode.Report:
                    AssignedListControlToolbar.btnReport.Enabled = true;
                    AssignedListControlToolbar.btnReport.Visibility = BarItemVisibility.Always;
                    break;
                // Delete leaves every item unchanged and is not passed to the base class.
                case CommandCode.Delete:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // If the focused row is not of this type, the fixed value -7000 is returned instead of
            // an ID.
            if (FocusedRow is OrganizationAccessUserPerson row)
            {
                return row.ID;
            }
            return -7000;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            if (FocusedRow is OrganizationAccessUserPerson row)
            {
                // This sets State to 4 on the focused row; if no row of this type is focused,
                // nothing changes.
                row.State = 4;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            // Only type names are compared, and every List<T> has the name "List`1", so any
            // generic list passes; one with another element type becomes null in the as-cast and
            // leads to ArgumentNullException.
            if (data.GetType().Name != typeof(List<OrganizationObject>).Name)
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var updatedorganizations = data as List<OrganizationObject>;
            // data must be non-null and non-empty. Only the first element is used, and it must
            // match an OrganizationID already in _organizations.
            var updatedOrganization = (updatedorganizations ?? throw new ArgumentNullException()).FirstOrDefault();
            _organizations[_organizations.IndexOf(e => e.OrganizationID == updatedOrganization.OrganizationID)] = updatedOrganization;
        }

    }
}
