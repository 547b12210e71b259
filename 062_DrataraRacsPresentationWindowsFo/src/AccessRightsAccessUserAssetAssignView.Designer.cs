extern alias LIVISO;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AccessRightsAccessUserAssetAssignView :
		Dratara.Presentation.WindowsForms.StandardView.Core.AssignView,
		Dratara.Racs.Application.Views.StandardView.IAccessRightsAccessUserAssetAssignView,
		Dratara.Racs.Application.Views.StandardView.IAccessRightsAccessUserAssetAssignViewLocalizableElements
	{
		#region Components
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.TextEdit txtAccessRights;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem itemAccessRights;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
		#endregion

        public AccessRightsAccessUserAssetAssignView()
        {
            this.InitializeComponent();
            this.ButtonSelectFocusedAllVisible = true;
            this.ButtonDeselectFocusedVisible = true;
            this.btnSelectFocused.Click += SelectFocused;
            this.btnUnselectFocused.Click += UnSelectFocused;
            this.gridView.Appearance.FocusedCell.BackColor = LIVISO::Dratara.Infrastructure.Utils.Helpers.CommonViewColor.HightlightColor;
            this.gridView.Appearance.FocusedCell.ForeColor = LIVISO::Dratara.Infrastructure.Utils.Helpers.CommonViewColor.HightlightedTextColor;

            this.gridView.OptionsBehavior.ImmediateUpdateRowPosition = false;
        }

        protected override void SetOkButtonEnablement()
        {
            btnOK.Enabled = true;    
        }

        private void UnSelectFocused(object sender, System.EventArgs e)
        {
            this.gridView.BeginUpdate();
            CheckFocusedItems(false);
            this.gridView.EndUpdate();

        }

        private void SelectFocused(object sender, System.EventArgs e)
        {
            this.gridView.BeginUpdate();
            CheckFocusedItems(true);
            this.gridView.EndUpdate();
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("ID", 1, false).Width(50));
            AddColumnToGrid(
                Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Name", 2, false)
                .Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(
                Dratara.Presentation.Utils.Helpers.GridControlHelper.CreateColumn("Selected", 3, true)
                .AllowFocus(true)
                .Caption(GridColumnCheckedCaption).Width(100)); 
        }
         
        public override void SelectAllRows()
        { 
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
            var indexes = this.gridView.GetSelectedRows();
            foreach (var index in indexes)
            {
                var _gridView = this.gridView.GetRow(index) as CheckableAccessUser;
                _gridView.Selected = check;
            }
            this._accessAssetsCollection.ResetBindings();
        }
         
		public override void SetCommandState(
			Dratara.Application.Commands.ICommand command,
			Dratara.Application.Commands.CommandState commandState)
		{
			switch (command.CommandCode)
			{
				case 1:
					break;
				case 1024:
					this.btnOK.Enabled = IsEnabled(commandState);
					this.btnOK.Visible = (commandState != Dratara.Application.Commands.CommandState.Hidden);
					break;
				default:
					base.SetCommandState(command, commandState);
					break;
			}
		}

        public override void OnAssignCommand()
        {
            if(this.EventsHandler != null)
                this.EventsHandler.OnAssignCommand();
        }
        public new Dratara.Application.Views.StandardView.Core.IAssignViewEvents EventsHandler
        {
            set { base.EventsHandler = value; }
            get { return base.EventsHandler; }
        }
        public Dratara.Racs.Domain.MainModule.Collections.CheckableAccessUserCollection _accessAssetsCollection;

        public void FillControls(string accessRightsName, CheckableAccessUser[] accessAssets)
        {
            this.txtAccessRights.Text = accessRightsName;
            this._accessAssetsCollection = new Dratara.Racs.Domain.MainModule.Collections.CheckableAccessUserCollection(
                accessAssets.ToList());
            this.DataSource = this._accessAssetsCollection;
        }

        public List<CheckableAccessUser> ViewData
        {
            get
            {
                return this._accessAssetsCollection.ToList();
            }
        }

        public override object GetSelectedRowId()
        {
            CheckableAccessUser rowData = this.FocusedRow as CheckableAccessUser;
            return rowData != null ? (object)rowData.ID : null;
        }

        public override object[] GetSelectedRowIds()
        {
            var indexes = this.GetSelectedRowsHandles(); 
            var selectedIds = new List<object>();
            foreach (var index in indexes)
            {
                var _rowData = this.GetRow(index) as CheckableAccessUser;
                selectedIds.Add(_rowData.ID);
            }
            return selectedIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is CheckableAccessUser))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            CheckableAccessUser accessUserAsset = (CheckableAccessUser)data;
            var _selectedCheckableAccessUser = _accessAssetsCollection.Single(ap => ap.ID == accessUserAsset.ID);
            this._accessAssetsCollection[this._accessAssetsCollection.IndexOf(_selectedCheckableAccessUser)] = accessUserAsset;
        }

        #region IAssignViewLocalizableElements Members

        public string GridColumnStatusCaption
        {
            get;
            set;
        }

        public string GridColumnAccessUserCaption
        {
            get;
            set;
        }

        #endregion

        #region IAssignViewLocalizableElements Members

        public string GridColumnCheckedCaption
        {
            get;
            set;
        }

        #endregion

        #region IAccessRightsAccessUserAssetAssignViewLocalizableElements Members

        public string LabelAccessRights
        {
            set { this.itemAccessRights.Text = value; }
        }

        #endregion


		#region Windows Designs

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessRightsAccessUserAssetAssignView));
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 0)});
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
            // AccessRightsAccessUserAssetAssignView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessRightsAccessUserAssetAssignView";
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
		#endregion
	}
}
