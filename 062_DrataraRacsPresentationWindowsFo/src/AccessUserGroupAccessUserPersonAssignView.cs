/*
 * Shows access user persons in a multi-select grid so the user can pick some to assign to a group.
 * FillControls builds the collection and binds it to the grid, and the row methods below then read
 * and edit that collection. Code 1028 controls whether the OK button is enabled and shown.
 */
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupAccessUserPersonAssignView : AssignView, IAccessUserGroupAccessUserPersonAssignView
    {
        private AccessUserPersonCollection _accessUserPersonCollection;

        public AccessUserGroupAccessUserPersonAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is ignored. Unhandled codes fall through to the base view.
                case 1:
                    break;
                case 1028:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The OK button is hidden only for Invisible, so a disabled button stays
                    // visible.
                    btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public new IAccessUserGroupAccessUserPersonAssignViewEvents EventsHandler
        {
            get { return (IAccessUserGroupAccessUserPersonAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserPersons.ToList());
            // Each call builds a new collection from the array and rebinds the grid, replacing the
            // old rows.
            DataSource = _accessUserPersonCollection;
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no person row has focus.
            return (FocusedRow as AccessUserPerson)?.ID;
        }

        /// <summary>
        /// Turns each selected row handle into its person's ID as an object. No selection gives an
        /// empty array.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            var rows = GetSelectedRowsHandles();

            var accessUserPersonIds = new List<object>();

            foreach (var row in rows)
            {
                var detail = GetRow(row) as AccessUserPerson;
                accessUserPersonIds.Add(detail.ID);
            }

            return accessUserPersonIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null value also fails this check and throws.
            if (!(data is AccessUserPerson))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessUserPerson = data as AccessUserPerson;

            // Finds the matching ID and swaps the new object into that position. Single throws if
            // the ID is missing or duplicated.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = 4;
            // Sets the focused row's State to 4, then calls ResetBindings so the grid redraws it.
            _accessUserPersonCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
