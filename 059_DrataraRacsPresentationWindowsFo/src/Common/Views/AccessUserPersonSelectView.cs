// The plainest working form of the person select view (the online management wizard's first page, the base of
// AccessUserVisitorSelectView), which no file holds.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>A grid of persons; the focused row is the person the wizard works on.</summary>
    public class AccessUserPersonSelectView : AssignView, IAccessUserPersonSelectView
    {
        /// <summary>
        /// This one item serves the group column: it shows the group's Name for the row's GroupID.
        /// It is protected so subclasses can reuse it.
        /// </summary>
        protected readonly RepositoryItemLookUpEdit GroupRepositoryItem = new RepositoryItemLookUpEdit { ValueMember = "ID", DisplayMember = "Name" };

        public AccessUserPersonSelectView()
        {
            // Registering the item with the grid lets the group column use it.
            gridControl.RepositoryItems.Add(GroupRepositoryItem);
            // Only one row can be selected, so GetSelectedRowIds gives at most the focused person.
            EnableMultiSelect(false);
        }

        /// <summary>
        /// This hides the base property; a handler of another type reads as null.
        /// </summary>
        public new IAccessUserPersonSelectViewEvents EventsHandler
        {
            get { return base.EventsHandler as IAccessUserPersonSelectViewEvents; }
            set { base.EventsHandler = value; }
        }

        /// <summary>The person columns; a subclass gives its own.</summary>
        public new virtual void InitGridColumns()
        {
            // The captions are read now, so set them before this runs. The field names bind to the
            // rows' property names.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption(GridColumnFirstNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Caption(GridColumnLastNameCaption).Width(150));
            // The null text shows in the group column when a row's GroupID matches no group.
            GroupRepositoryItem.NullText(GridColumnGroupNullText).AddColumn("Name", GridColumnGroupRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 5).Caption(GridColumnGroupCaption).RepositoryItem(GroupRepositoryItem).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 6).Caption(GridColumnPhoneCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 7).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserExternalIdentifier", 8).Caption(GridColumnExternalIdentifierCaption).Width(150));
        }

        /// <summary>
        /// The columns are rebuilt through the virtual InitGridColumns, so a subclass gets its own
        /// columns back.
        /// </summary>
        public override void ReInitColumns()
        {
            base.ReInitColumns();
            InitGridColumns();
        }

        /// <summary>
        /// This lets a subclass drop a base column after InitGridColumns.
        /// </summary>
        protected void RemoveColumnFromGrid(GridColumn column)
        {
            gridView.Columns.Remove(column);
        }

        public void FillControls(IList<AccessUserPerson> accessUserPersons)
        {
            // The list is bound as given, with no copy or filter.
            DataSource = accessUserPersons;
        }

        public void FillGroups(IList<AccessUserGroup> groups)
        {
            GroupRepositoryItem.DataSource = groups;
        }

        public void SetSaveLayoutButtonEnabled(bool enabled)
        {
        }

        public void SetRestoreLayoutButtonEnabled(bool enabled)
        {
        }

        /// <summary>
        /// The bytes hold the grid view's current layout; RestoreListLayout takes the same bytes
        /// back.
        /// </summary>
        public byte[] GetListLayout()
        {
            return gridView.GetLayout();
        }

        public void RestoreListLayout(byte[] layout)
        {
            gridView.RestoreLayout(layout);
        }

        public override object GetSelectedRowId()
        {
            // This is null when no row is focused or the focused row is not an AccessUserPerson.
            return (FocusedRow as AccessUserPerson)?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            // Rows that are not an AccessUserPerson are skipped, so the result can be shorter than
            // the selection.
            return GetSelectedRowsHandles().Select(GetRow).OfType<AccessUserPerson>().Select(person => (object)person.ID).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }
        public string GridColumnGroupRepositoryCaption { get; set; }
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnDeletedCaption { get; set; }
        public string CustomizeColumnsText { get; set; }
        public string ButtonSelectColumnsText { set { } }
        public string ButtonRestoreDefaultLayoutText { set { } }
        public string ButtonSaveLayoutText { set { } }
    }
}
