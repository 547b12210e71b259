using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserAssetTypeDetailsView : DetailsView, IAccessUserAssetTypeDetailsView
    {
        #region Properties

        public new IAccessUserAssetTypeDetailsViewEvents EventsHandler
        {
            get => (IAccessUserAssetTypeDetailsViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion
        
        #region Ctor

        public AccessUserAssetTypeDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void AccessUserAssetTypeDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 7:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtAssetTypeName.Text = String.Empty;
            cmbTargetHireController.EditValue = 0;
            txtDescription.Text = String.Empty;
        }

        public void FillControls(AccessUserAssetType assetType)
        {
            if (assetType == null)
                return;

            txtID.Text = "{0}".FormatWith(assetType.ID);
            txtAssetTypeName.Text = assetType.DisplayName;
            cmbTargetHireController.EditValue = assetType.TargetHireController;
            txtDescription.Text = assetType.Description;
        }
        
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void FillTargetHireControllers(IList<Dratara.Domain.Core.Entities.ListItem> controllers)
        {
            cmbTargetHireController.AddItemsFromListItems(controllers, typeof(byte), false);
        }
        #endregion

        #region Locatable

        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelTargetHireController
        {
            set => itemTargetHireController.Text = itemTargetHireController.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }

        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }

        #endregion

        #region Designer generated code
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetTypeDetailsView));
            this.txtAssetTypeName = new DevExpress.XtraEditors.TextEdit();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTargetHireController = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbTargetHireController = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTargetHireController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetHireController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtAssetTypeName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.cmbTargetHireController);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(386, 145, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(667, 333);
            this.layoutControl1.Controls.SetChildIndex(this.cmbTargetHireController, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtAssetTypeName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(667, 333);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 210);
            this.emptySpaceItem1.Size = new System.Drawing.Size(407, 123);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(663, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(667, 31);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(667, 20);
            // 
            // txtAssetTypeName
            // 
            this.controlIdExtender.SetControlId(this.txtAssetTypeName, null);
            this.txtAssetTypeName.Location = new System.Drawing.Point(137, 87);
            this.txtAssetTypeName.Name = "txtAssetTypeName";
            this.txtAssetTypeName.Size = new System.Drawing.Size(263, 20);
            this.txtAssetTypeName.StyleController = this.layoutControl1;
            this.txtAssetTypeName.TabIndex = 5;
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtAssetTypeName;
            this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(401, 28);
            this.itemName.TextSize = new System.Drawing.Size(118, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(137, 143);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(263, 60);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 9;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(137, 59);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(263, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 10;
            // 
            // itemID
            // 
            this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemID.Control = this.txtID;
            this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.MaxSize = new System.Drawing.Size(401, 28);
            this.itemID.MinSize = new System.Drawing.Size(401, 28);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(401, 28);
            this.itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new System.Drawing.Size(118, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.itemTargetHireController});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(407, 179);
            this.groupGeneral.Text = "General";
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 84);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(401, 68);
            this.itemDescription.TextSize = new System.Drawing.Size(118, 13);
            // 
            // itemTargetHireController
            // 
            this.itemTargetHireController.Control = this.cmbTargetHireController;
            this.itemTargetHireController.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemTargetHireController.CustomizationFormText = "Provider:";
            this.itemTargetHireController.Location = new System.Drawing.Point(0, 56);
            this.itemTargetHireController.Name = "itemTargetHireController";
            this.itemTargetHireController.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTargetHireController.Size = new System.Drawing.Size(401, 28);
            this.itemTargetHireController.TextSize = new System.Drawing.Size(118, 13);
            // 
            // cmbTargetHireController
            // 
            this.controlIdExtender.SetControlId(this.cmbTargetHireController, null);
            this.cmbTargetHireController.Location = new System.Drawing.Point(137, 115);
            this.cmbTargetHireController.Name = "cmbTargetHireController";
            this.cmbTargetHireController.Size = new System.Drawing.Size(263, 20);
            this.cmbTargetHireController.StyleController = this.layoutControl1;
            this.cmbTargetHireController.TabIndex = 4;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(407, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(260, 302);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessUserAssetTypeDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AccessUserAssetTypeDetailsView";
            this.Size = new System.Drawing.Size(667, 353);
            this.Load += new System.EventHandler(this.AccessUserAssetTypeDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTargetHireController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTargetHireController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private MemoEdit txtDescription;
        private TextEdit txtAssetTypeName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ImageComboBoxEdit cmbTargetHireController;
        private DevExpress.XtraLayout.LayoutControlItem itemTargetHireController;

        #endregion
    }
}
