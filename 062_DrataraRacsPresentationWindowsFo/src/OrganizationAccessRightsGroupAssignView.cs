/*
 * Shows access-rights groups in an inherited assignment grid, with an access-level combo box above
 * it. A presenter, reached through EventsHandler, fills the grid with FillControls and the combo
 * with FillAccessLevels, then reads AccessLevel and the selected group IDs back. The list built by
 * FillControls is kept in _accessRightsGroupCollection and is also the grid's DataSource, so
 * UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser change the shown rows in place.
 * Both of those need FillControls to have run first, because they use that field without a null
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using Dratara.Racs.Domain.MainModule.Services;
using Dratara.Racs.Presentation.WindowsForms.Common.Repository;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OrganizationAccessRightsGroupAssignView : AssignView, IOrganizationAccessRightsGroupAssignView
    {
        /// <summary>
        /// Null until FillControls runs, and replaced on each later call.
        /// </summary>
        private AccessRightsGroupCollection _accessRightsGroupCollection;

        private System.ComponentModel.IContainer components;

        #region Constructor

        public OrganizationAccessRightsGroupAssignView()
        {
            InitializeComponent();
        }

        #endregion

        #region Overriden members

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name").Width(200).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description").Width(400).Caption(GridColumnDescriptionCaption));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed here and never reaches the base class. Code 1161 drives the OK
            // button, and every other code falls through to AssignView.
            switch (command.CommandCode)
            {
                case 1:
                    break;

                // A disabled command keeps the button visible but greyed out. Only
                // CommandState.Hidden hides it.
                case 1161:

                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IOrganizationAccessRightsGroupAssignView Members

        public IOrganizationAccessRightsGroupAssignViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler was set to an object of
            // another type.
            get { return (IOrganizationAccessRightsGroupAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessRightsGroup[] accessRightsGroups)
        {
            // The array is copied into a new list, and a null array throws ArgumentNullException
            // from the List constructor.
            _accessRightsGroupCollection = new AccessRightsGroupCollection(new List<AccessRightsGroup>(accessRightsGroups));
            DataSource = _accessRightsGroupCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int));
            // Picks the first entry in advance, so AccessLevel has a value even if the user never
            // opens the combo.
            cmbAccessLevel.SelectedIndex = 0;
        }

        public int AccessLevel
        {
            get { return cmbAccessLevel.EditValue.AsIntValue(); }
        }

        public override object GetSelectedRowId()
        {
            var account = FocusedRow as AccessRightsGroup;
            // Returns null when no row is focused or the focused row is not an AccessRightsGroup.
            return (account != null) ? (object)account.ID : null;
        }

        public override object[] GetSelectedRowIds()
        {
            int[] rowsHandle = GetSelectedRowsHandles();

            var selectedRowIds = new List<object>();

            // Handles whose row is not an AccessRightsGroup are skipped, so the result can be
            // shorter than the selection or empty.
            foreach (int rowHandle in rowsHandle)
            {
                var account = GetRow(rowHandle) as AccessRightsGroup;

                if (account != null) selectedRowIds.Add(account.ID);
            }

            return selectedRowIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessRightsGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessRightsGroup = (AccessRightsGroup)data;

            // Single throws if no item, or more than one item, has that ID. The match is replaced
            // at its own index, so for IDs [4, 7, 9] an update of ID 7 overwrites index 1 and
            // keeps the row order.
            _accessRightsGroupCollection[
                _accessRightsGroupCollection.IndexOf(
                    _accessRightsGroupCollection.Single(ap => ap.ID == accessRightsGroup.ID))] = accessRightsGroup;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var account = FocusedRow as AccessRightsGroup;
            if (account != null)
            {
                // The row is marked deleted rather than removed, and the bindings are reset even
                // when no row was focused.
                account.State = EntityState.Deleted;
            }

            _accessRightsGroupCollection.ResetBindings();
        }

        public void OnTestCommand()
        {
            // With no handler attached, the command does nothing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        public string LabelAccessLevel
        {
            // Sets the caption and the customization-form text to the same value.
            set { itemAccessLevel.Text = itemAccessLevel.CustomizationFormText = value; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets up controls inherited from AssignView (btnOK, btnCancel, layoutControl1, lblError)
        /// and this view's own top-docked layout holding the combo. The BeginInit/EndInit and
        /// Suspend/ResumeLayout pairs hold back layout until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationAccessRightsGroupAssignView));
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            cmbAccessLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemAccessLevel = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)cmbAccessLevel.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)itemAccessLevel).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, "78108");
            btnCancel.Location = new System.Drawing.Point(498, 284);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, "78109");
            btnOK.Location = new System.Drawing.Point(408, 284);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, "0");
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 48);
            layoutControl1.Size = new System.Drawing.Size(586, 310);
            layoutControl1.Controls.SetChildIndex(btnOK, 0);
            layoutControl1.Controls.SetChildIndex(btnCancel, 0);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(586, 82);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            controlIdExtender.SetControlId(layoutControl2, "0");
            layoutControl2.Controls.Add(cmbAccessLevel);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            layoutControl2.Location = new System.Drawing.Point(2, 22);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(586, 26);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // cmbAccessLevel
            // 
            controlIdExtender.SetControlId(cmbAccessLevel, "0");
            cmbAccessLevel.Location = new System.Drawing.Point(101, 3);
            cmbAccessLevel.Name = "cmbAccessLevel";
            cmbAccessLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAccessLevel.Size = new System.Drawing.Size(189, 20);
            cmbAccessLevel.StyleController = layoutControl2;
            cmbAccessLevel.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemAccessLevel, emptySpaceItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(586, 26);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // itemAccessLevel
            // 
            itemAccessLevel.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            itemAccessLevel.AppearanceItemCaption.Options.UseFont = true;
            itemAccessLevel.Control = cmbAccessLevel;
            itemAccessLevel.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            itemAccessLevel.CustomizationFormText = "layoutControlItem1";
            itemAccessLevel.FillControlToClientArea = false;
            itemAccessLevel.Location = new System.Drawing.Point(0, 0);
            itemAccessLevel.Name = "itemAccessLevel";
            itemAccessLevel.Size = new System.Drawing.Size(292, 26);
            itemAccessLevel.Text = "itemAccessLevel";
            itemAccessLevel.TextSize = new System.Drawing.Size(95, 13);
            itemAccessLevel.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(292, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(294, 26);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(586, 282);
            layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup3.Size = new System.Drawing.Size(586, 282);
            layoutControlGroup3.Text = "layoutControlGroup3";
            // 
            // OrganizationAccessUserPersonAssignView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, "0");
            Controls.Add(layoutControl2);
            Name = "OrganizationAccessUserPersonAssignView";
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)cmbAccessLevel.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)itemAccessLevel).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Filled by FillAccessLevels and read by AccessLevel.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAccessLevel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Its caption is set through LabelAccessLevel.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem itemAccessLevel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    }
}
