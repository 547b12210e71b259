// The plainest working form of the dialog that chooses access rights, which no file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The access rights by name, description and whether they are enabled; the operator selects one.</summary>
    public class AccessRightsSelectView : AssignView, IAccessRightsSelectView
    {
        /// <summary>
        /// FillControls replaces this list rather than clearing it, so UpdateSelectedRow and the
        /// removal below work on the list the grid shows.
        /// </summary>
        private BindingList<AccessRights> _rights = new BindingList<AccessRights>();

        public AccessRightsSelectView()
        {
            // Only one access rights row can be selected.
            EnableMultiSelect(false);
        }

        public new IAccessRightsSelectViewEvents EventsHandler
        {
            // The cast reaches the BaseView property, past the ones this class and AssignView hide
            // with new.
            get => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler as IAccessRightsSelectViewEvents;
            set => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value;
        }

        public void FillControls(IList<AccessRights> accessRightses)
        {
            // A null list gives an empty grid; ToList copies the caller's items, so grid edits
            // change the copy's list, not the caller's.
            _rights = new BindingList<AccessRights>((accessRightses ?? new List<AccessRights>()).ToList());
            DataSource = _rights;
        }

        /// <summary>The plain list has no type column to name the types in.</summary>
        public void FillTypes(IList<ListItem> types) { }

        protected override void InitGridColumns()
        {
            // Captions fall back to English when the presenter has not set them before the columns
            // are built.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption ?? "Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable").Caption(GridColumnEnableCaption ?? "Enabled").Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption ?? "Description").Width(300));
        }

        /// <summary>
        /// Null when nothing is focused or the focused row is not an AccessRights.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as AccessRights)?.ID;
        public override object[] GetSelectedRowIds() => GetSelectedRowsHandles().Select(GetRow).OfType<AccessRights>().Select(r => (object)r.ID).ToArray();

        public override void UpdateSelectedRow(object data)
        {
            var rights = (AccessRights)data;
            // Single throws InvalidOperationException when no row or more than one row has the ID;
            // the replacement keeps the row's place in the list.
            _rights[_rights.IndexOf(_rights.Single(r => r.ID == rights.ID))] = rights;
        }

        /// <summary>The rights another operator deleted leave the list.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() => _rights.Remove(FocusedRow as AccessRights);

        public string GridColumnEnableCaption { get; set; }
        /// <summary>
        /// Stored only; the plain grid has no type column.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }
    }
}
