/*
 * Shows a dialog that lists access credentials for picking and reports the picked ones by ID.
 * FillControls wraps the given array in an AccessCredentialCollection and makes it the grid's data
 * source. The ID readers, UpdateSelectedRow and the deleted-by-another-user marker all act on that
 * same collection, so FillControls has to run before any of them. Command state changes drive only
 * the OK button for the assign command, code 1 is ignored, and every other command goes to the
 * base view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class GlobalAccessZoneAccessCredentialAssignView : AssignView, IGlobalAccessZoneAccessCredentialAssignView
    {
        /// <summary>
        /// Kept so that later row replacements and binding resets act on the exact list the grid is
        /// showing.
        /// </summary>
        private AccessCredentialCollection _accessCredentialCollection;
        private IContainer components;

        public GlobalAccessZoneAccessCredentialAssignView()
        {
            InitializeComponent();
            // Clears any selection so the grid opens with no row chosen.
            gridView.ClearSelection();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.AccessCredentialAssign:
                    btnOK.Enabled = IsEnabled(commandState);
                    // The button is shown for any state other than zero and is enabled only when
                    // IsEnabled allows it, so it can be visible yet disabled.
                    btnOK.Visible = commandState != 0;
                    break;
                // Code 1 is swallowed here and never reaches the base view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region IGlobalAccessZoneAccessCredentialAssignView Members
        public new IGlobalAccessZoneAccessCredentialAssignViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneAccessCredentialAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());
            DataSource = _accessCredentialCollection;
            
        }
        #region IAssignViewOldEvents members

        public override object GetSelectedRowId()
        {
            var accessCredential = FocusedRow as AccessCredential;
            if (accessCredential != null)
                return accessCredential.ID;
            // Null covers both no focused row and a focused row that is not an AccessCredential.
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            var selectedRowsId = GetSelectedRowsHandles();
            var accessCredentialsIds = new List<object>();
            // Selected handles whose rows are not AccessCredential are skipped, so the result can
            // be shorter than the selection, or empty.
            foreach (var rowId in selectedRowsId)
            {
                var accessCredential = GetRow(rowId) as AccessCredential;
                if (accessCredential != null)
                    accessCredentialsIds.Add(accessCredential.ID);
            }
            return accessCredentialsIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this type check and throws.
            if (!(data is AccessCredential))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessCredential = (AccessCredential) data;
            // Single throws if no item or more than one item has this ID. The position found is
            // then overwritten with the new object, so the grid row is replaced in place. For
            // example, with IDs 3, 7, 9 and data with ID 7, index 1 is replaced.
            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(ap => ap.ID == accessCredential.ID))] =
                accessCredential;
        }

        #endregion

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var selectedAccessCredential = FocusedRow as AccessCredential;
            // Sets the focused row's State to 4. ResetBindings then makes the grid redraw its rows
            // so the change becomes visible.
            if (selectedAccessCredential != null)
                selectedAccessCredential.State = 4;
            _accessCredentialCollection.ResetBindings();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the property changes below.
        /// Docking, child order and label colours are therefore applied in a single layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GlobalAccessZoneAccessCredentialAssignView));
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)((DialogView)this).errorProvider).BeginInit();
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
            Name = "AllUsersAuthorizationZoneAccessUserPersonAssignView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)((DialogView)this).errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
