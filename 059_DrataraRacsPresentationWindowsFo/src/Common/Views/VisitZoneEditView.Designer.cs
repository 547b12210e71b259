using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  partial class VisitZoneEditView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this.txtID = new DevExpress.XtraEditors.TextEdit();
      this.txtName = new DevExpress.XtraEditors.TextEdit();
      this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
      this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
      this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
      this.layoutControlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
      this.layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOK
      // 
      this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      this.btnOK.Appearance.Options.UseBackColor = true;
      this.controlIdExtender.SetControlId(this.btnOK, null);
      this.btnOK.Location = new System.Drawing.Point(235, 2);
      // 
      // btnCancel
      // 
      this.controlIdExtender.SetControlId(this.btnCancel, null);
      this.btnCancel.Location = new System.Drawing.Point(325, 2);
      // 
      // layoutControlBase
      // 
      this.layoutControlBase.AllowCustomization = false;
      this.controlIdExtender.SetControlId(this.layoutControlBase, null);
      this.layoutControlBase.Location = new System.Drawing.Point(0, 209);
      this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
      this.layoutControlBase.Size = new System.Drawing.Size(413, 28);
      this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
      this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
      this.lblError.Size = new System.Drawing.Size(413, 20);
      // 
      // layoutControl2
      // 
      this.controlIdExtender.SetControlId(this.layoutControl2, null);
      this.layoutControl2.Controls.Add(this.txtID);
      this.layoutControl2.Controls.Add(this.txtName);
      this.layoutControl2.Controls.Add(this.txtDescription);
      this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(0, 20);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlGroup1;
      this.layoutControl2.Size = new System.Drawing.Size(413, 189);
      this.layoutControl2.TabIndex = 1;
      this.layoutControl2.Text = "layoutControl2";
      // 
      // txtID
      // 
      this.controlIdExtender.SetControlId(this.txtID, null);
      this.txtID.Location = new System.Drawing.Point(80, 32);
      this.txtID.Name = "txtID";
      this.txtID.Properties.ReadOnly = true;
      this.txtID.Size = new System.Drawing.Size(322, 20);
      this.txtID.StyleController = this.layoutControl2;
      this.txtID.TabIndex = 16;
      // 
      // txtName
      // 
      this.controlIdExtender.SetControlId(this.txtName, null);
      this.txtName.Location = new System.Drawing.Point(80, 60);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(322, 20);
      this.txtName.StyleController = this.layoutControl2;
      this.txtName.TabIndex = 15;
      this.txtName.Tag = "Name";
      // 
      // txtDescription
      // 
      this.controlIdExtender.SetControlId(this.txtDescription, null);
      this.txtDescription.Location = new System.Drawing.Point(80, 88);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(322, 90);
      this.txtDescription.StyleController = this.layoutControl2;
      this.txtDescription.TabIndex = 14;
      this.txtDescription.Tag = "Description";
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(413, 189);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // groupGeneral
      // 
      this.groupGeneral.CustomizationFormText = "General";
      this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription});
      this.groupGeneral.Location = new System.Drawing.Point(0, 0);
      this.groupGeneral.Name = "groupGeneral";
      this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.groupGeneral.Size = new System.Drawing.Size(413, 189);
      this.groupGeneral.Text = "General";
      // 
      // itemName
      // 
      this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.itemName.AppearanceItemCaption.Options.UseFont = true;
      this.itemName.Control = this.txtName;
      this.itemName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemName.CustomizationFormText = "Object Name:";
      this.itemName.Location = new System.Drawing.Point(0, 28);
      this.itemName.Name = "itemName";
      this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemName.Size = new System.Drawing.Size(399, 28);
      this.itemName.Text = "Name:";
      this.itemName.TextSize = new System.Drawing.Size(57, 13);
      // 
      // itemID
      // 
      this.itemID.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.itemID.AppearanceItemCaption.Options.UseFont = true;
      this.itemID.Control = this.txtID;
      this.itemID.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemID.CustomizationFormText = "ID:";
      this.itemID.Location = new System.Drawing.Point(0, 0);
      this.itemID.Name = "itemID";
      this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemID.Size = new System.Drawing.Size(399, 28);
      this.itemID.Text = "ID:";
      this.itemID.TextSize = new System.Drawing.Size(57, 13);
      // 
      // itemDescription
      // 
      this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
      this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.itemDescription.Control = this.txtDescription;
      this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.itemDescription.CustomizationFormText = "Description:";
      this.itemDescription.Location = new System.Drawing.Point(0, 56);
      this.itemDescription.Name = "itemDescription";
      this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.itemDescription.Size = new System.Drawing.Size(399, 98);
      this.itemDescription.Text = "Description:";
      this.itemDescription.TextSize = new System.Drawing.Size(57, 13);
      // 
      // VisitZoneEditView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.Controls.Add(this.layoutControl2);
      this.Name = "VisitZoneEditView";
      this.ParentHeight = 237;
      this.ParentWidth = 413;
      this.Size = new System.Drawing.Size(413, 237);
      this.Controls.SetChildIndex(this.layoutControlBase, 0);
      this.Controls.SetChildIndex(this.lblError, 0);
      this.Controls.SetChildIndex(this.layoutControl2, 0);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
      this.layoutControlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
      this.layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private LayoutControl layoutControl2;
    private LayoutControlGroup layoutControlGroup1;
    private MemoEdit txtDescription;
    private LayoutControlItem itemDescription;
    private TextEdit txtName;
    private LayoutControlItem itemName;
    private TextEdit txtID;
    private LayoutControlItem itemID;
    private LayoutControlGroup groupGeneral;
  }
}
