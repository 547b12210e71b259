using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Resources;
using Dratara.Application.Commands;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the view responsible for assigning access rights to user assets.
    /// </summary>
    public class AccessUserAssetAccessRightsAssignView : AssignView, IAccessUserAssetAccessRightsAssignView
    {
        // Collection to hold the access rights
        private AccessRightsCollection _accessRightsCollection;

        // Repository item used by the type column
        RepositoryItemImageComboBox _typeRepositoryItem;

        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessUserAssetAccessRightsAssignView"/> class.
        /// </summary>
        public AccessUserAssetAccessRightsAssignView()
        {
            InitializeComponent();

            // InitGridColumns attaches this item to the Type column, so it must exist before
            // columns are built. Its choices arrive later through FillTypes.
            _typeRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
        }

        /// <summary>
        /// Initializes the grid columns for displaying access rights.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRights.ID), 1).Width(50)); // ID column
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRights.Name), 2).Caption(GridColumnNameCaption).Width(150)); // Name column
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRights.Type), 3).Caption(GridColumnTypeCaption).Width(150).RepositoryItem(_typeRepositoryItem)); // Type column
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(AccessRights.Description), 4).Caption(GridColumnDescriptionCaption).Width(200)); // Description column
        }

        /// <summary>
        /// Sets the command state for the view.
        /// </summary>
        /// <param name="command">The command to set the state for.</param>
        /// <param name="commandState">The state to set the command to.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is swallowed here, so the base handling never runs for it.
                case 1:
                    break;
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    // Only Hidden hides the button. Every other state keeps it visible and lets
                    // IsEnabled decide.
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Gets or sets the event handler for access user asset access rights assign events.
        /// </summary>
        public new IAccessUserAssetAccessRightsAssignViewEvents EventsHandler
        {
            get
            {
                // Throws InvalidCastException if a handler of another type was set on the base.
                return (IAccessUserAssetAccessRightsAssignViewEvents)base.EventsHandler;
            }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fills the access rights collection with the provided access rights.
        /// </summary>
        /// <param name="accessRightses">The access rights to fill the collection with.</param>
        public void FillControls(IList<AccessRights> accessRightses)
        {
            // ToList copies the caller's list, so later changes to it do not reach the grid. A
            // null argument throws.
            _accessRightsCollection = new AccessRightsCollection(accessRightses.ToList());
            DataSource = _accessRightsCollection;
        }

        /// <summary>
        /// Fills the types repository item with the provided access right types.
        /// </summary>
        /// <param name="types">The access right types to fill the repository item with.</param>
        public void FillTypes(IList<ListItem> types)
        {
            // Clearing first makes repeated calls replace the choices instead of appending to
            // them.
            _typeRepositoryItem.Items.Clear();
            foreach (var type in types)
            {
                // Each value must parse as an int, or FormatException is thrown and the list stays
                // half filled, since it was already cleared.
                _typeRepositoryItem.Items.Add(new ImageComboBoxItem(type.Name, int.Parse(type.Value)));
            }
        }

        /// <summary>
        /// Initializes the columns of the view.
        /// </summary>
        public void InitColumns()
        {
            ClearControls();
            InitGridColumns();
        }

        /// <summary>
        /// Gets the ID of the currently selected access right.
        /// </summary>
        /// <returns>The ID of the selected access right, or null if none is selected.</returns>
        public override object GetSelectedRowId()
        {
            // Yields null when nothing is focused or the focused row is not an AccessRights.
            return (FocusedRow as AccessRights)?.ID;
        }

        /// <summary>
        /// Gets the IDs of the currently selected access rights.
        /// </summary>
        /// <returns>An array of IDs of the selected access rights.</returns>
        public override object[] GetSelectedRowIds()
        {
            // Every selected handle must map to an AccessRights row. IDs are boxed to object for
            // the base contract.
            return GetSelectedRowsHandles()
                .Select(rowHandle => GetRow(rowHandle) as AccessRights)
                .Select(ar => ar.ID).Cast<object>().ToArray();
        }

        /// <summary>
        /// Updates the selected row with the provided data.
        /// </summary>
        /// <param name="data">The data to update the selected row with.</param>
        public override void UpdateSelectedRow(object data)
        {
            // A null argument also fails this check and throws.
            if (!(data is AccessRights))
                throw new ArgumentException("Invalid param type", "data");

            var accessRights = data as AccessRights;
            // Single throws if no row has this ID or if several do. The found row is replaced by
            // index so the bound collection sees a replacement. FillControls must have run first.
            _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection.Single(ap => ap.ID == accessRights.ID))] = accessRights;
        }

        /// <summary>
        /// Shows information that the selected row was deleted by another user.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRights).State = 4;
            // Setting State on the row alone does not refresh the grid. ResetBindings makes it
            // redraw. A focused AccessRights row is required here.
            _accessRightsCollection.ResetBindings();
        }

        /// <summary>
        /// Invoked when a test command is executed.
        /// </summary>
        public void OnTestCommand()
        {
        }

        /// <summary>
        /// Gets or sets the caption for the grid column of access right type.
        /// </summary>
        public string GridColumnTypeCaption { get; set; }

        protected override void Dispose(bool disposing)
        {
            // components is never created in InitializeComponent, so it may be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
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
            this.layoutControl1.Dock = DockStyle.Fill;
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
            // AccessUserAssetAccessRightsAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserAssetAccessRightsAssignView";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
