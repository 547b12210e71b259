/*
 * Shows an access-rights name read-only above a grid of checkable access users, and lets the user
 * tick or untick which ones are assigned. FillControls wraps the given array in a
 * CheckableAccessUserCollection and binds it as the grid's data source. The select and deselect
 * buttons, SelectAllRows and DeselectAllRows all change Selected on the grid's selected rows
 * through CheckFocusedItems, which then resets the collection's bindings. ViewData hands back the
 * current items, and OnAssignCommand passes the OK action to the events handler. FillControls must
 * run before any member that reads _accessGroupsCollection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsAccessUserGroupAssignView : AssignView, IAccessRightsAccessUserGroupAssignView
    {
        /// <summary>
        /// Stays null until FillControls runs; CheckFocusedItems, ViewData and UpdateSelectedRow
        /// all dereference it.
        /// </summary>
        public CheckableAccessUserCollection _accessGroupsCollection;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtAccessRights;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessRights;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public AccessRightsAccessUserGroupAssignView()
        {
            InitializeComponent();

            ButtonSelectFocusedAllVisible = true;
            ButtonDeselectFocusedVisible = true;

            btnSelectFocused.Click += SelectFocused;
            btnUnselectFocused.Click += UnSelectFocused;

            gridView.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
            gridView.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;
            // With this off, the grid does not move a row as soon as its cell value changes, so a
            // row stays where the user clicked while its Selected value flips.
            gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
        }

        /// <summary>
        /// Keeps OK enabled regardless of the grid's state; SetCommandState with command code 1024
        /// can still disable or hide it.
        /// </summary>
        protected override void SetOkButtonEnablement()
        {
            btnOK.Enabled = true;
        }

        void UnSelectFocused(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate bracket the change so the grid redraws once rather than
            // once per row.
            gridView.BeginUpdate();

            CheckFocusedItems(false);

            gridView.EndUpdate();
        }

        void SelectFocused(object sender, EventArgs e)
        {
            gridView.BeginUpdate();

            CheckFocusedItems(true);

            gridView.EndUpdate();
        }

        protected override void InitGridColumns()
        {
            // Binds three columns by field name; the Selected column is the one that allows focus,
            // so its cells can be edited in place.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Selected", 3, true).AllowFocus(true).Caption(GridColumnCheckedCaption).Width(100));
        }

        public override void SelectAllRows()
        {
            // CheckFocusedItems acts on the selected rows, not the focused one, so every row is
            // selected first and the selection is cleared afterwards to remove the temporary
            // highlight.
            gridView.SelectAll();
            CheckFocusedItems(true);
            gridView.ClearSelection();
            gridControl.RefreshDataSource();
        }

        public override void DeselectAllRows()
        {
            gridView.SelectAll();
            CheckFocusedItems(false);
            gridView.ClearSelection();
            gridControl.RefreshDataSource();
        }
        /// <summary>
        /// Sets Selected on the item behind each selected row handle, then calls ResetBindings so
        /// the grid picks up the new values.
        /// </summary>
        private void CheckFocusedItems(bool check)
        {
            foreach (int rowHandle in gridView.GetSelectedRows())
            {
                var item = gridView.GetRow(rowHandle) as CheckableAccessUser;
                item.Selected = check;
            }

            _accessGroupsCollection.ResetBindings();
        }

        public new IAccessRightsAccessUserGroupAssignViewEvents EventsHandler
        {
            get
            {
                // The getter casts the base handler to this view's events interface; the setter
                // stores the value in the base property, so it must also implement
                // IAssignViewEvents or the cast throws InvalidCastException.
                return (IAccessRightsAccessUserGroupAssignViewEvents)(object)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IAssignViewEvents)value;
            }
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed without reaching the base class. Code 1024 drives the OK button,
            // which is hidden only for CommandState.Disabled. Every other code goes to the base
            // implementation.
            switch (command.CommandCode)
            {
                case 1:
                    return;
                case 1024:
                    {
                        btnOK.Enabled = IsEnabled(commandState);
                        btnOK.Visible = (commandState != CommandState.Disabled);
                        return;
                    }
            }

            base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// On OK button click
        /// </summary>
        public override void OnAssignCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnAssignCommand();
        }

        /// <summary>
        /// Data, shown in grid
        /// </summary>
        public void FillControls(string accessRightsName, CheckableAccessUser[] accessGroups)
        {
            // Each call builds a new collection from a copy of the array and rebinds the grid,
            // replacing whatever was shown before.
            txtAccessRights.Text = accessRightsName;
            // attach entity collection to the grid
            _accessGroupsCollection = new CheckableAccessUserCollection(accessGroups.ToList());
            DataSource = _accessGroupsCollection;
        }

        /// <summary>
        /// Returns a new list on every call, so adding or removing entries in it does not change
        /// the grid.
        /// </summary>
        public List<CheckableAccessUser> ViewData => _accessGroupsCollection.ToList();

        /// <summary>
        /// Return ID of the focused row 
        /// </summary>
        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a CheckableAccessUser.
            var item = FocusedRow as CheckableAccessUser;

            if (item != null)
                return item.ID;
            else
                return null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Collects the ID of each selected row, in the order the row handles are returned.
            int[] rowHandles = GetSelectedRowsHandles();
            List<object> ids = new List<object>();

            foreach (int index in rowHandles)
            {
                var item = GetRow(index) as CheckableAccessUser;
                ids.Add(item.ID);
            }

            return ids.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CheckableAccessUser))
                throw new ArgumentException("Invalid param type", "data");

            var accessUserGroup = (CheckableAccessUser)data;
            // Single throws if no item, or more than one item, has the given ID; otherwise the
            // matching item is replaced at its index.
            _accessGroupsCollection[_accessGroupsCollection.IndexOf(_accessGroupsCollection.Single(ap => ap.ID == accessUserGroup.ID))] = accessUserGroup;
        }

        public string GridColumnStatusCaption { get; set; }
        public string GridColumnAccessUserCaption { get; set; }

        /// <summary>
        /// Read by InitGridColumns as the caption of the Selected column.
        /// </summary>
        public string GridColumnCheckedCaption { get; set; }

        /// <summary>
        /// Write-only; sets the caption shown beside the access-rights text box.
        /// </summary>
        public string LabelAccessRights { set => itemAccessRights.Text = value; }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container before the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsAccessUserGroupAssignView));
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAccessRights = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccessRights = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessRights.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessRights)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "47b28cb5-23c6-4d13-9fe2-2f858440a660 i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#btnCancel");
            this.btnCancel.Location = new System.Drawing.Point(725, 308);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "b289483d-f87d-4c11-978f-16cc78c4cdc4 i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#btnOK");
            this.btnOK.Location = new System.Drawing.Point(635, 308);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, "7b41e674-dab0-4ab4-a9e8-c834a0b5013a i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#layoutControl1");
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 54);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(860, 109, 650, 400);
            this.layoutControl1.Size = new System.Drawing.Size(813, 334);
            this.layoutControl1.Controls.SetChildIndex(this.btnSelectFocused, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnUnselectFocused, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnOK, 0);
            this.layoutControl1.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "DeleteAll.png");
            // 
            // btnUnselectFocused
            // 
            this.controlIdExtender.SetControlId(this.btnUnselectFocused, "23fca950-948d-40a3-8003-dc65ccef5b3d i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#btnUnselectFocused");
            this.btnUnselectFocused.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnselectFocused.ImageOptions.Image")));
            this.btnUnselectFocused.Location = new System.Drawing.Point(464, 308);
            // 
            // btnSelectFocused
            // 
            this.controlIdExtender.SetControlId(this.btnSelectFocused, "9c02cf40-1bd4-4faa-8aa1-efef77397f63 i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#btnSelectFocused");
            this.btnSelectFocused.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectFocused.ImageOptions.Image")));
            this.btnSelectFocused.Location = new System.Drawing.Point(310, 308);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(813, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(586, 82);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, "9359183c-3671-4150-86ec-ebad2a7d003d i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#layoutControl2");
            this.layoutControl2.Controls.Add(this.txtAccessRights);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(49, 90, 1068, 674);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(813, 34);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtAccessRights
            // 
            this.controlIdExtender.SetControlId(this.txtAccessRights, "014f4bbb-8858-4af4-88cd-673bd517ba9e i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView#txtAccessRights");
            this.txtAccessRights.Location = new System.Drawing.Point(92, 6);
            this.txtAccessRights.Name = "txtAccessRights";
            this.txtAccessRights.Properties.ReadOnly = true;
            this.txtAccessRights.Size = new System.Drawing.Size(715, 20);
            this.txtAccessRights.StyleController = this.layoutControl2;
            this.txtAccessRights.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccessRights});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(813, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemAccessRights
            // 
            this.itemAccessRights.AppearanceItemCaption.Options.UseFont = true;
            this.itemAccessRights.Control = this.txtAccessRights;
            this.itemAccessRights.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemAccessRights.CustomizationFormText = "itemAccessRights";
            this.itemAccessRights.FillControlToClientArea = false;
            this.itemAccessRights.Location = new System.Drawing.Point(0, 0);
            this.itemAccessRights.Name = "itemAccessRights";
            this.itemAccessRights.Size = new System.Drawing.Size(813, 34);
            this.itemAccessRights.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccessRights.TextSize = new System.Drawing.Size(83, 13);
            // 
            // AccessRightsAccessUserGroupAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "04e03082-4c9c-4445-a67d-514bc4aa3513 i:Dratara.Racs.Presentation.WindowsForms." +
        "Views.AccessRightsAccessUserGroupAssignView");
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRightsAccessUserGroupAssignView";
            this.Size = new System.Drawing.Size(813, 388);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccessRights.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccessRights)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
