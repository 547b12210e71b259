/*
 * Shows credential data inputs in a grid list view whose data source is a
 * CredentialDataInputCollection. FillControls creates that collection and must run before the add,
 * update, remove and deleted-by-another-user methods, which all edit it in place. Rows are matched
 * by entity ID when updating. Rows without a device object ID get a distinct background color
 * unless they are selected.
 */
using Dratara.Application.Commands;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class CredentialDataInputListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView,
        ICredentialDataInputListView
    {
        /// <summary>
        /// Assigned only in FillControls, so it stays null until that call.
        /// </summary>
        CredentialDataInputCollection _credentialDataInputCollection;

        private IContainer components;

        public CredentialDataInputListView()
        {
            InitializeComponent();
            // Every painted cell passes through CustomGrirdRowCellStyle, which colors rows by
            // their entity data.
            gridView.RowCellStyle += CustomGrirdRowCellStyle;
        }

        private void CustomGrirdRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            CredentialDataInput credentialDataInput = gridView.GetRow(e.RowHandle) as CredentialDataInput;
            if (credentialDataInput != null)
            {
                // Only rows with no device object get the InputIsVeryfied color.
                if (!credentialDataInput.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.InputIsVeryfied);

                    // A selected row is reset to Transparent, so the custom color is not applied
                    // to selected rows.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
        }

        protected override void InitGridColumns()
        {
            // Columns bind by property name; the ID caption is fixed, while the other captions
            // come from settable caption properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Caption("ID").Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("DeviceObjectName").Caption(GridColumnDeviceObjectCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(600));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // BatchUpdateCommand state changes never reach the base, so this view ignores them.
            if (command.CommandCode != CommandCode.BatchUpdateCommand)
                base.SetCommandState(command, commandState);
        }

        public override object GetSelectedRowId()
        {
            CredentialDataInput credentialDataInput = FocusedRow as CredentialDataInput;
            if (credentialDataInput != null)
                return credentialDataInput.ID;
            // Returned when the focused row is missing or is not a CredentialDataInput.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CredentialDataInput))
                throw new ArgumentException("Invalid param type", "data");


            CredentialDataInput credentialDataInput = data as CredentialDataInput;

            // Single throws unless exactly one item has the ID. The incoming object replaces it at
            // the same index; for IDs 3, 5 and 9, updating ID 5 replaces index 1.
            _credentialDataInputCollection[_credentialDataInputCollection.IndexOf(_credentialDataInputCollection.Single(ap => ap.ID == credentialDataInput.ID))] = credentialDataInput;
        }

        #region ICredentialDataInputListView Members

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is CredentialDataInput))
                throw new ArgumentException("Invalid param type", "data");

            _credentialDataInputCollection.Add(data as CredentialDataInput);
            // Add appends, so moving to the last row focuses the new item.
            MoveLast();
        }

        #endregion

        public override void RemoveSelectedRow()
        {
            // If the focused row is not a CredentialDataInput, null is passed to Remove.
            _credentialDataInputCollection.Remove(FocusedRow as CredentialDataInput);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as CredentialDataInput).State = EntityState.DeletedByAnotherUser;
            // Resetting bindings makes the grid re-read its rows so the changed state is shown.
            _credentialDataInputCollection.ResetBindings();
        }

        public new ICredentialDataInputListViewEvents EventsHandler
        {
            // The cast throws if the base handler does not implement this interface.
            get { return (ICredentialDataInputListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region ICredentialDataInputListViewLocalizableElements Members

        public string GridColumnDeviceObjectCaption { get; set; }

        #endregion ICredentialDataInputListViewLocalizableElements Members

        public void FillControls(CredentialDataInput[] credentialDataInputs)
        {
            // The array is copied into a new list, replacing any earlier collection.
            _credentialDataInputCollection = new CredentialDataInputCollection(credentialDataInputs.ToList());

            DataSource = _credentialDataInputCollection;
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
