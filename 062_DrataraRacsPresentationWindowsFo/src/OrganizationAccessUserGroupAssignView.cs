/*
 * Shows access user groups in a grid, with an access level combo box above it, on top of the
 * AssignView base. FillControls wraps the groups in a collection that becomes the grid's data
 * source. Later selection, update and deletion-marking calls read or change that same collection,
 * so FillControls must run before them. FillAccessLevels fills the combo box, and AccessLevel
 * reads the chosen value back as an int. OK button state is handled here, other commands go to the
 * base view, and user actions are passed on to the events handler.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using System;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class OrganizationAccessUserGroupAssignView : AssignView, IOrganizationAccessUserGroupAssignView, IOrganizationAccessUserGroupAssignViewEvents
    {
        #region Fields
        /// <summary>
        /// Backing collection for the grid; replaced on each FillControls call and shared by the
        /// row lookup and update members below.
        /// </summary>
        AccessUserGroupCollection _accessUserGroupCollection;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.LayoutControl layoutControl2;
        DevExpress.XtraEditors.ImageComboBoxEdit cmbAccessLevel;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraLayout.LayoutControlItem itemAccessLevel;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        #endregion

        #region Constructors
        public OrganizationAccessUserGroupAssignView()
        {
            InitializeComponent();
        }
        #endregion
        #region Public methods
        protected override void InitGridColumns()
        {
            // Column names must match AccessUserGroup property names, since the grid binds these
            // columns to the collection's items.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", (int)DataType.Int32).Width(35));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", (int)DataType.String).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", (int)DataType.String).Caption(GridColumnDescriptionCaption).Width(400));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command code 1 is ignored here: it is neither applied nor passed to the base view.
            switch (command.CommandCode)
            {
                case 1: break;
                // Enabled follows base.IsEnabled, and the button is shown for every state except
                // Hidden.
                case (short)Commands.OkCommand: base.btnOK.Enabled = base.IsEnabled(commandState); base.btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden); break;
                default: base.SetCommandState(command, commandState); break;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides the base property. The value is stored in the base, and the getter casts it, so a
        /// handler that lacks this interface fails on read.
        /// </summary>
        new public IOrganizationAccessUserGroupAssignViewEvents EventsHandler
        {
            set { base.EventsHandler = value; }
            get { return (IOrganizationAccessUserGroupAssignViewEvents)base.EventsHandler; }
        }
        #endregion

        #region IOrganizationAccessUserGroupAssignView Members
        public void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessUserGroup[] AccessUserGroups)
        {
            // Copies the array into a new list, so later changes to the collection do not write
            // back into the caller's array.
            _accessUserGroupCollection = new AccessUserGroupCollection(AccessUserGroups.ToList());
            base.DataSource = _accessUserGroupCollection;
        }

        public void FillAccessLevels(IList<ListItem> accessLevels)
        {
            cmbAccessLevel.AddItemsFromListItems(accessLevels, typeof(int), false);
            // Selecting the first entry gives AccessLevel a value before the user picks one.
            cmbAccessLevel.SelectedIndex = 0;
        }

        public int AccessLevel
        {
            // EditValue holds the item value, typed as int by FillAccessLevels, and is converted
            // with AsIntValue.
            get { return cmbAccessLevel.EditValue.AsIntValue(); }
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not an AccessUserGroup.
            AccessUserGroup AccessUserGroup = base.FocusedRow as AccessUserGroup;
            if (AccessUserGroup != null)
                return AccessUserGroup.ID;
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Row handles from the grid are mapped back to entities so the caller receives IDs in
            // selection order.
            var indices = base.GetSelectedRowsHandles();
            var result = new List<object>();
            foreach (int index in indices)
            {
                var row = base.GetRow(index) as AccessUserGroup;
                result.Add(row.ID);
            }
            return result.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserGroup))
                throw new System.ArgumentException("Invalid param type", "data");
            AccessUserGroup AccessUserGroup = data as AccessUserGroup;
            // Single throws unless exactly one item has the same ID. The match is then replaced at
            // its own index, so its grid position does not change.
            _accessUserGroupCollection[_accessUserGroupCollection.IndexOf(_accessUserGroupCollection.Single(ap => ap.ID == AccessUserGroup.ID))] = AccessUserGroup;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (base.FocusedRow as AccessUserGroup).State = EntityState.Deleted;
            // ResetBindings refreshes the grid so the Deleted state set on the focused row is
            // displayed.
            _accessUserGroupCollection.ResetBindings();
        }
        #endregion

        #region UI events
        public void OnTestCommand()
        {
            // User actions reach the presenter only when a handler has been assigned.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public string LabelAccessLevel
        {
            // Sets the caption and the customization form text together.
            set { itemAccessLevel.Text = itemAccessLevel.CustomizationFormText = value; }
        }


        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrganizationAccessUserPersonAssignView));
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            cmbAccessLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemAccessLevel = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAccessLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemAccessLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new System.Drawing.Point(498, 284);
            // 
            // btnOK
            // 
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new System.Drawing.Point(408, 284);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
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
            controlIdExtender.SetControlId(layoutControl2, null);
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
            controlIdExtender.SetControlId(cmbAccessLevel, null);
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
            // OrganizationAccessUserGroupAssignView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl2);
            Name = "OrganizationAccessUserPersonAssignView";
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl2, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbAccessLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemAccessLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
    }
}
