/*
 * Shows a read-only access rights name above a DevExpress grid of access user persons, each row
 * with a Selected check that the user can toggle. FillControls wraps the given array in a
 * CheckableAccessUserPersonCollection, and that collection is both the grid's data source and what
 * ViewData copies back out. The select and deselect buttons and the select-all and deselect-all
 * overrides all work through CheckFocusedItems, which sets Selected on the grid's currently
 * selected rows. FillControls must run before any of these or ViewData, because the collection
 * field stays null until it does.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Views;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsAccessUserPersonAssignView : AssignView, IAccessRightsAccessUserPersonAssignView
    {

		/// <summary>
		/// Null until FillControls assigns it; replaced, not cleared, on each later call.
		/// </summary>
		public CheckableAccessUserPersonCollection _accessPersonsCollection;
		public string GridColumnStatusCaption { get; set; }
		public string GridColumnAccessUserCaption { get; set; }
		public string GridColumnFirstNameCaption { get; set; }
		public string GridColumnLastNameCaption { get; set; }
		public string GridColumnCheckedCaption { get; set; }

        public string LabelAccessRights
        {
            set { itemAccessRights.Text = value; }
        }
		
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TextEdit txtAccessRights;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemAccessRights;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Wires the focused-selection buttons to the check helpers. Turning off
        /// ImmediateUpdateRowPosition keeps a row in place right after its check is edited instead
        /// of re-sorting or re-filtering it at once.
        /// </summary>
        public AccessRightsAccessUserPersonAssignView()
        {
            this.InitializeComponent();
            ButtonSelectFocusedAllVisible = true;
            ButtonDeselectFocusedVisible = true;
            this.btnSelectFocused.Click += SelectFocused;
            this.btnUnselectFocused.Click += UnSelectFocused;
            this.gridView.Appearance.FocusedCell.BackColor = CommonViewColor.HightlightColor;
            this.gridView.Appearance.FocusedCell.ForeColor = CommonViewColor.HightlightedTextColor;
            this.gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
        }

        /// <summary>
        /// Enables OK whatever the check states are. SetCommandState for command code 1024 can
        /// still disable or hide it afterwards.
        /// </summary>
        protected override void SetOkButtonEnablement()
        {
            this.btnOK.Enabled = true;
        }

        #region Event handling

        private void UnSelectFocused(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate batch the changes so the grid redraws once. Despite the
            // button name, every selected row is changed, not just the focused one.
            gridView.BeginUpdate();
            this.CheckFocusedItems(false);
            gridView.EndUpdate();
        }

        private void SelectFocused(object sender, EventArgs e)
        {
            gridView.BeginUpdate();
            this.CheckFocusedItems(true);
            gridView.EndUpdate();
        }

        #endregion

        protected override void InitGridColumns()
        {
            this.AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption(GridColumnFirstNameCaption).Width(200));
            this.AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Caption(GridColumnLastNameCaption).Width(200));
            // Only this column allows focus, which lets the user edit the check cell directly.
            this.AddColumnToGrid(GridControlHelper.CreateColumn("Selected", 5, true).AllowFocus(true).Caption(GridColumnCheckedCaption).Width(100));
        }

        public override void SelectAllRows()
        {
            // CheckFocusedItems acts on the grid selection. Selecting every row first makes it
            // cover all rows. The selection is then cleared so the highlight does not remain, and
            // RefreshDataSource redraws the changed checks.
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

        private void CheckFocusedItems(bool check)
        {
            // Each selected row must be a CheckableAccessUserPerson, or the as-cast yields null
            // and setting Selected throws. ResetBindings runs once after the loop so bound
            // controls are notified a single time.
            var rowsHandles = gridView.GetSelectedRows();
            foreach (var rowsHandle in rowsHandles)
            {
                var accessUserPerson = gridView.GetRow(rowsHandle) as CheckableAccessUserPerson;
                accessUserPerson.Selected = check;
            }
            _accessPersonsCollection.ResetBindings();
        }

        #region Commands

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is deliberately ignored here. Code 1024 drives the OK button: it is hidden
            // only for Unavailable, and its enabled state comes from IsEnabled. Every other code
            // goes to the base view.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 1024:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Unavailable;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void OnAssignCommand()
        {
            ((IAssignViewEvents)EventsHandler)?.OnAssignCommand();
        }

        #endregion

        #region IAccessRightsAccessUserPersonAssignView Members

        /// <summary>
        /// Hides the base property but stores the handler in the base as IAssignViewEvents. The
        /// getter casts back, so it throws InvalidCastException if the base holds a handler of
        /// another type.
        /// </summary>
        public new IAccessRightsAccessUserPersonAssignViewEvents EventsHandler 
        { 
            set { base.EventsHandler=(IAssignViewEvents)value; } 
            get { return (IAccessRightsAccessUserPersonAssignViewEvents)base.EventsHandler; } 
        }

        public void FillControls(string accessRightsName, CheckableAccessUserPerson[] accessPersons)
        {
            txtAccessRights.Text = accessRightsName;
            // Copies the array into a list, so later changes to the caller's array do not reach
            // the grid.
            _accessPersonsCollection = new CheckableAccessUserPersonCollection(accessPersons.ToList());
            this.DataSource = _accessPersonsCollection;
        }

        public List<CheckableAccessUserPerson> ViewData
        {
            // Returns a new list each call. The items themselves are the same objects the grid
            // edits.
            get { return _accessPersonsCollection.ToList(); }
        }

        public override object GetSelectedRowId()
        {
            // Uses the focused row rather than the grid selection. Returns null when nothing is
            // focused or the row is not a CheckableAccessUserPerson.
            var checkedWorkplace = this.FocusedRow as CheckableAccessUserPerson;
            return checkedWorkplace != null ? checkedWorkplace.ID : (object)null;
        }

        public override object[] GetSelectedRowIds()
        {
            // Returns IDs of grid-selected rows, not of rows whose Selected check is set.
            int[] selectedRowHandles = GetSelectedRowsHandles();
            var selectedRowIds = new List<object>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                CheckableAccessUserPerson checkableAccessUserPerson = GetRow(selectedRowHandle) as CheckableAccessUserPerson;
                selectedRowIds.Add(checkableAccessUserPerson.ID);
            }
            return selectedRowIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CheckableAccessUserPerson))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var accessUserPerson = (CheckableAccessUserPerson)data;
            // Single throws when no item or more than one item has the same ID. Otherwise the
            // stored item at that index is replaced by the passed object.
            _accessPersonsCollection[_accessPersonsCollection.IndexOf(_accessPersonsCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        #endregion

        #region ILocalizableElements

        public void OnTestCommand()
        {
            // Does nothing when no handler is set.
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsAccessUserPersonAssignView));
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
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(725, 308);
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(635, 308);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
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
            this.controlIdExtender.SetControlId(this.btnUnselectFocused, null);
            this.btnUnselectFocused.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnselectFocused.ImageOptions.Image")));
            this.btnUnselectFocused.Location = new System.Drawing.Point(464, 308);
            // 
            // btnSelectFocused
            // 
            this.controlIdExtender.SetControlId(this.btnSelectFocused, null);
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
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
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
            this.controlIdExtender.SetControlId(this.txtAccessRights, null);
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
            // AccessRightsAccessUserPersonAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRightsAccessUserPersonAssignView";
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

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base view releases its own
            // resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
