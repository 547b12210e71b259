/*
 * Shows a grid of access rights that can be picked for assignment to an access credential. The
 * Type column shows an integer type as its name through one shared image combo box editor. That
 * editor is created in the constructor and its items are loaded by FillTypes. FillControls wraps
 * the supplied rights in a collection and binds it as the grid's data source, and the selection,
 * update and "deleted by another user" methods all work on that collection. The OK button is shown
 * and enabled according to the state of the assign command.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Components.Components;
using Dratara.Presentation.Utils;
using Dratara.Racs.Presentation.WindowsForms.Helpers;
using Dratara.Presentation.Utils.NavBar;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessCredentialAccessRightsAssignView
        : AssignView, IAccessCredentialAccessRightsAssignView
    {
        /// <summary>
        /// Bound collection set by FillControls; UpdateSelectedRow and
        /// ShowSelectedRowInfoDeletedByAnotherUser read it, so FillControls must have run before
        /// them.
        /// </summary>
        private AccessRightsCollection _accessRightsCollection;
        /// <summary>
        /// Editor shared by the Type column: each item pairs a display name with an integer value,
        /// so a cell holding 3 shows the name whose parsed Value is 3.
        /// </summary>
        private RepositoryItemImageComboBox _typeRepositoryItem;
        private IContainer components;

        public AccessCredentialAccessRightsAssignView()
        {
            InitializeComponent();
            // Built after InitializeComponent; InitGridColumns attaches it to the Type column, and
            // FillTypes later fills its items.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            // The Type cell is rendered through the combo box editor, so it shows the loaded name
            // rather than the raw number.
            AddColumnToGrid(GridControlHelper.CreateColumn("Type", 3).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 4).Caption(GridColumnDescriptionCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Close is consumed here and not passed on to the base view.
                case (short)CompositePresentation.CommandCodes.Close: break;
                case (short)AccessCredentialAccessRightsAssingAssignViewState.AssignCommand:
                    // The OK button follows the assign command: enabled per IsEnabled, and visible
                    // whenever the state is non-zero.
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (uint)commandState != 0;
                    break;
                default: base.SetCommandState(command, commandState); break;
            }
        }

        public new IAccessCredentialAccessRightsAssignViewEvents EventsHandler
        {
            get { return (IAccessCredentialAccessRightsAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRights[] accessRightss)
        {
            // Each call builds a new collection, replacing the previous binding and any changes
            // made to the old rows.
            _accessRightsCollection = new AccessRightsCollection(accessRightss.ToList());
            DataSource = _accessRightsCollection;
        }

        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first keeps repeated calls from duplicating entries; int.Parse throws
            // FormatException if a Value is not an integer.
            _typeRepositoryItem.Items.Clear();
            foreach (ListItem type in types)
                _typeRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(type.Name, int.Parse(type.Value)));
         
        }

        public void InitColumns()
        {
            // Removes the existing columns and re-adds them, so captions set after construction
            // take effect.
            ClearControls();
            InitGridColumns();
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no AccessRights row is focused.
            if (FocusedRow is AccessRights ar)
                return ar.ID;

            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Maps each selected row handle to its row's ID and boxes the IDs into an object
            // array.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as AccessRights)
                .Select(ar => ar.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessRights))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessRights = data as AccessRights;

            // Finds the row with the same ID and puts the new instance at its index; Single throws
            // if no row or more than one row has that ID.
            _accessRightsCollection[_accessRightsCollection.IndexOf((_accessRightsCollection.Single(ap => ap.ID == accessRights.ID)))] = accessRights;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRights).State = EntityState.DeletedByAnotherUser;
            // ResetBindings makes the grid repaint the row with its new state.
            _accessRightsCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Caption for the Type column, read by InitGridColumns.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessCredentialAccessRightsAssignView));
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(666, 310);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(576, 310);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Size = new System.Drawing.Size(754, 336);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AccessCredentialAccessRightsAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessCredentialAccessRightsAssignView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
