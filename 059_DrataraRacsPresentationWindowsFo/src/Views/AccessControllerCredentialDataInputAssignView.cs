// The plainest working form of the dialog that assigns credential data inputs to a controller, which no file holds.
using System.ComponentModel;
using System.Linq;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The credential data inputs no controller holds, by name and description; the operator selects some.</summary>
    public class AccessControllerCredentialDataInputAssignView : AssignView, IAccessControllerCredentialDataInputAssignView
    {
        /// <summary>
        /// The grid is bound to this list, so UpdateSelectedRow and the deletion removal change the
        /// grid through it. FillControls replaces the list as a whole.
        /// </summary>
        private BindingList<CredentialDataInput> _inputs = new BindingList<CredentialDataInput>();

        public new IAccessControllerCredentialDataInputAssignViewEvents EventsHandler
        {
            // A handler of another type reads back as null instead of throwing.
            get => base.EventsHandler as IAccessControllerCredentialDataInputAssignViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(CredentialDataInput[] credentialDataInputLists)
        {
            // A null array fills the grid with no rows.
            _inputs = new BindingList<CredentialDataInput>((credentialDataInputLists ?? new CredentialDataInput[0]).ToList());
            DataSource = _inputs;
        }

        protected override void InitGridColumns()
        {
            // Each caption falls back to the English word when no caption has been set.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption ?? "Name").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption ?? "Description").Width(300));
        }

        public override object GetSelectedRowId() => (FocusedRow as CredentialDataInput)?.ID;
        /// <summary>
        /// OfType skips rows that are null or are not CredentialDataInput.
        /// </summary>
        public override object[] GetSelectedRowIds() => GetSelectedRowsHandles().Select(GetRow).OfType<CredentialDataInput>().Select(i => (object)i.ID).ToArray();

        public override void UpdateSelectedRow(object data)
        {
            var input = (CredentialDataInput)data;
            // Replaces the entry with the same ID in place. Single throws
            // InvalidOperationException when no row, or more than one row, has that ID.
            _inputs[_inputs.IndexOf(_inputs.Single(i => i.ID == input.ID))] = input;
        }

        /// <summary>The input another operator deleted leaves the list.</summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser() => _inputs.Remove(FocusedRow as CredentialDataInput);
    }
}
