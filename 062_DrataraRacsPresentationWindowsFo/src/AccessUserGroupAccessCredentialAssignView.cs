/*
 * Shows access credentials in a three-column grid (ID, Name, Description) so the user can pick
 * rows and confirm with the OK button. FillControls wraps the incoming array in a collection that
 * becomes the grid's data source. The selection, update and deleted-row methods all work on that
 * same collection, so FillControls must run before any of them. The OK button's state follows the
 * Assign command. The test command is only passed on to the events handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserGroupAccessCredentialAssignView : AssignView, IAccessUserGroupAccessCredentialAssignView
    {
        #region Data declaration

        /// <summary>
        /// Bound collection behind the grid, replaced by each FillControls call; UpdateSelectedRow
        /// and ShowSelectedRowInfoDeletedByAnotherUser change it in place.
        /// </summary>
        public AccessCredentialCollection _accessCredentialCollection;

        #endregion

        #region Constructors

        public AccessUserGroupAccessCredentialAssignView()
        {
            InitializeComponent();
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Each column is given a bound field name, a position index and a width; the Name and
        /// Description captions come from the inherited caption properties.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper
                                .CreateColumn("ID", 1)
                                .Width(35));

            AddColumnToGrid(
                            GridControlHelper
                                .CreateColumn("Name", 2)
                                .Caption(GridColumnNameCaption)
                                .Width(200));

            AddColumnToGrid(
                           GridControlHelper
                               .CreateColumn("Description", 3)
                               .Caption(GridColumnDescriptionCaption)
                               .Width(400)
                           );
        }

        /// <summary>
        /// Assign drives the OK button, which is enabled per IsEnabled and hidden only for
        /// CommandState.Hidden. Test is consumed here so it never reaches the base handling.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.Assign:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                case CommandCodes.Test:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region AccessUserGroupAccessCredentialAssignView interface implementation

        /// <summary>
        /// Hides the base property and casts the stored handler to this view's events interface.
        /// The setter writes to the base, so both properties share one object, and a handler of
        /// another type would make the getter throw InvalidCastException.
        /// </summary>
        public new IAccessUserGroupAccessCredentialAssignViewEvents EventsHandler
        {
            get => (IAccessUserGroupAccessCredentialAssignViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// The array is copied into a new list, so binding replaces all earlier rows. A null array
        /// throws in ToList.
        /// </summary>
        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
        }

        /// <summary>
        /// Returns null, not an ID, when the focused row is not an AccessCredential.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as AccessCredential;
            if (accessCredential != null)
                return accessCredential.ID;
            return null;
        }

        /// <summary>
        /// Maps each selected row handle to its credential's ID; an empty selection yields an empty
        /// array.
        /// </summary>
        public override object[] GetSelectedRowIds()
        {
            var rows = GetSelectedRowsHandles();

            var ids = new List<object>();

            foreach (var row in rows)
            {
                var selected = GetRow(row) as AccessCredential;
                ids.Add(selected.ID);
            }

            return ids.ToArray();
        }

        /// <summary>
        /// Single needs exactly one item with the same ID, and the item at that index is replaced.
        /// Example: collection IDs [4, 9, 12] and data with ID 9 give index 1, and the grid then
        /// shows the new object in that row.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessCredential))
                throw new ArgumentException(@"Invalid param type", nameof(data));

            var accessCredential = data as AccessCredential;

            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] = accessCredential;
        }


        /// <summary>
        /// After the state flag changes, ResetBindings makes the grid redraw so the new state
        /// shows.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var accessUserPersonCredential = FocusedRow as AccessCredential;
            accessUserPersonCredential.State = EntityState.DeletedByAnotherUser;
            _accessCredentialCollection.ResetBindings();
        }

        /// <summary>
        /// Does nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion
    }
}
