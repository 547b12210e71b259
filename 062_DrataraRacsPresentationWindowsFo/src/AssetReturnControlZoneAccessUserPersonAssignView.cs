/*
 * Shows access user persons in a grid for assignment and maps the grid's selected rows back to
 * their IDs. FillControls wraps the incoming array in a collection, keeps it in a field and binds
 * it as the DataSource. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser then change
 * that same collection, so FillControls must run before either of them.
 */
using DevExpress.XtraGrid;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AssetReturnControlZoneAccessUserPersonAssignView : AssignView, IAssetReturnControlZoneAccessUserPersonAssignView
    {
        /// <summary>
        /// Null until FillControls runs; the row-update methods dereference it without a check.
        /// </summary>
        private AccessUserPersonCollection _accessUserPersonCollection;

        public AssetReturnControlZoneAccessUserPersonAssignView()
            : base()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            // Code 1 hits an empty case, so the base class never handles it; 1028 controls the OK
            // button; any other code goes to the base.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1028:
                    {
                        btnOK.Enabled = IsEnabled(commandState);
                        // Only the Hidden state hides the button; any other state leaves it
                        // visible, even when it is disabled.
                        btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden);
                    }
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IAssetReturnControlZoneAccessUserPersonAssignViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler is some other type.
            get { return (IAssetReturnControlZoneAccessUserPersonAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserPerson[] accessUserPersons)
        {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserPersons.ToList());
            DataSource = _accessUserPersonCollection;
        }

        public override object GetSelectedRowId()
        {
            AccessUserPerson accessUserPerson = FocusedRow as AccessUserPerson;
            // Returns null when no row is focused or the focused row is not an AccessUserPerson.
            return accessUserPerson?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            int[] rowHandles = GetSelectedRowsHandles();
            List<object> result = new List<object>();
            foreach (int rowHandle in rowHandles)
            {
                // Rows that are not AccessUserPerson are skipped, so the result can hold fewer IDs
                // than there are handles.
                AccessUserPerson accessUserPerson = GetRow(rowHandle) as AccessUserPerson;
                if (accessUserPerson != null)
                {
                    result.Add(accessUserPerson.ID);
                }
            }

            return result.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserPerson))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            
            AccessUserPerson accessUserPerson = (AccessUserPerson)data;

            // Single throws unless exactly one item has the ID. The replacement goes through the
            // indexer at that position, so the row keeps its place.
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessUserPerson accessUserPerson = FocusedRow as AccessUserPerson;
            if (accessUserPerson != null)
            {
                accessUserPerson.State = 4;
            }
            // Runs even when no row is focused.
            _accessUserPersonCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
        }
    }
}
