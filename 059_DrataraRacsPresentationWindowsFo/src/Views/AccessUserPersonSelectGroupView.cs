// The plainest working form of the dialog that chooses the group persons are moved to, which no file holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The user groups by name and description; the operator selects one.</summary>
    public class AccessUserPersonSelectGroupView : AssignView, IAccessUserPersonSelectGroupView
    {
        /// <summary>
        /// Starts empty so that UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser act
        /// on an empty list if they run before FillControls; FillControls replaces the whole list
        /// rather than editing it.
        /// </summary>
        private BindingList<AccessUserGroup> _groups = new BindingList<AccessUserGroup>();

        public AccessUserPersonSelectGroupView()
        {
            // Single selection, so the operator picks exactly one target group.
            EnableMultiSelect(false);
            Text = "Group";
        }

        /// <summary>
        /// Hides the base EventsHandler with the typed events interface; the `as` cast gives null
        /// when the stored handler does not implement that interface.
        /// </summary>
        public new IAccessUserPersonSelectGroupViewEvents EventsHandler
        {
            // The cast to BaseView reaches the hidden base property; without it the getter would
            // call itself.
            get => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler as IAccessUserPersonSelectGroupViewEvents;
            set => ((Dratara.Presentation.WindowsForms.Core.BaseView)this).EventsHandler = value;
        }

        public void FillControls(IList<AccessUserGroup> accessUserGroups)
        {
            // A null argument becomes an empty list. ToList copies the caller's list, so rows
            // later replaced or removed here leave the caller's list unchanged.
            _groups = new BindingList<AccessUserGroup>((accessUserGroups ?? new List<AccessUserGroup>()).ToList());
            DataSource = _groups;
        }

        protected override void InitGridColumns()
        {
            // When the caption property is null, the plain English caption is used, at a fixed
            // width of 200, and 300 for Description.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption ?? "Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption ?? "Description").Width(300));
        }

        void IAccessUserPersonSelectGroupView.ClearGridColumns() => ClearGridColumns();
        /// <summary>
        /// The interface's InitGridColumns goes through ReInitColumns rather than calling the
        /// protected override directly.
        /// </summary>
        void IAccessUserPersonSelectGroupView.InitGridColumns() => ReInitColumns();

        /// <summary>
        /// Null when no row is focused or the focused row is not an AccessUserGroup.
        /// </summary>
        public override object GetSelectedRowId() => (FocusedRow as AccessUserGroup)?.ID;

        public override object[] GetSelectedRowIds()
        {
            // Rows that are not AccessUserGroup are dropped, and each remaining ID is boxed to
            // object.
            return GetSelectedRowsHandles().Select(GetRow).OfType<AccessUserGroup>().Select(g => (object)g.ID).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            var group = (AccessUserGroup)data;
            // Single throws if no group, or more than one group, has the updated group's ID. The
            // match is found by ID, so a new instance with the same ID replaces the old one in
            // place and keeps its position.
            _groups[_groups.IndexOf(_groups.Single(g => g.ID == group.ID))] = group;
        }

        /// <summary>The group another operator deleted leaves the list.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // With no focused group the argument is null; Remove then finds nothing and the list
            // stays as it is.
            _groups.Remove(FocusedRow as AccessUserGroup);
        }
    }
}
