/*
 * Shows a grid of access doors in a dialog where the user picks doors to assign, and reports the
 * picks back by door ID. FillControls wraps the given array in an AccessDoorCollection and binds
 * it as the grid's data source. GetSelectedRowId and GetSelectedRowIds read IDs from the focused
 * or selected rows. UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser work on that
 * same bound collection, so FillControls must run before either of them. SetCommandState ties the
 * OK button to the add command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessPointAccessDoorAssignView : AssignView, IAccessPointAccessDoorAssignView
    {
        #region Private Fields

        /// <summary>
        /// The bound list behind the grid. FillControls creates a new one on each call, and later
        /// row updates and state changes go through it.
        /// </summary>
        private AccessDoorCollection _accessDoorCollection;
        private IContainer components;

        #endregion Private Fields

        public AccessPointAccessDoorAssignView()
        {
            InitializeComponent();
        }

        protected override void InitGridColumns()
        {

            // The keys ID, Name and Description passed to CreateColumn are AccessDoor property
            // names. The caption texts come from the base class.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.None:
                    break;
                // The OK button is enabled only when IsEnabled allows it, but it is hidden only
                // for Disabled, so other non-enabled states leave it visible and greyed.
                case (short)CommandCodes.AccessPointAccessDoorAdd:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Disabled;
                    break;
                // Command codes this view does not handle are passed to the base view.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IAccessPointAccessDoorAssignView Members

        public new IAccessPointAccessDoorAssignViewEvents EventsHandler
        {
            get { return (IAccessPointAccessDoorAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessDoor[] accessDoors)
        {
            // ToList copies the array into a new list, so adding or removing items in the
            // collection never changes the caller's array.
            _accessDoorCollection = new AccessDoorCollection(accessDoors.ToList());
            base.DataSource = _accessDoorCollection;
        }

        #endregion IAccessPointAccessDoorAssignView Members

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not an AccessDoor.
            var ent = FocusedRow as AccessDoor;
            if (ent != null)
            {
                return ent.ID;
            }
            else
            {
                return null;
            }
        }

        public override object[] GetSelectedRowIds()
        {
            // Adds the ID of each selected row handle to the result, in the order the grid returns
            // the handles.
            var selHandles = GetSelectedRowsHandles();
            var indexes = new List<object>();
            foreach (var handle in selHandles)
            {
                AccessDoor accessDoor = GetRow(handle) as AccessDoor;                
                indexes.Add(accessDoor.ID);
            }

            return indexes.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessDoor))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var ad = data as AccessDoor;
            // Single finds the one door whose ID matches and throws if there is none or more than
            // one. IndexOf then gives its position, and the indexed set swaps in the new object.
            // For example, with IDs 3, 7 and 9 and data carrying ID 7, position 1 is replaced.
            _accessDoorCollection[_accessDoorCollection.IndexOf(_accessDoorCollection.Single(ap => ap.ID == ad.ID))] = ad;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessDoor).State = EntityState.DeletedByAnotherUser;
            // Called after the focused door's State has changed, so that the bound grid re-reads
            // the list and shows the new state.
            _accessDoorCollection.ResetBindings();
        }

        #region IAccessPointAccessDoorAssignViewEvents Members

        public void OnTestCommand()
        {
        }

        #endregion IAccessPointAccessDoorAssignViewEvents Members

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that suspends layout and initialisation, styles the error label in red on
        /// the info colour, and then resumes in reverse order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessPointAccessDoorAssignView));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            controlIdExtender.SetControlId(btnCancel, null);
            controlIdExtender.SetControlId(btnOK, null);
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessPointAccessDoorAssignView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
