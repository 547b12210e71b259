namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class CommunicationProcessDetailsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.itemEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControlParameters = new DevExpress.XtraEditors.PanelControl();
            this.itemParametersPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParametersPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.checkEnabled);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.panelControlParameters);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(577, 408);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.panelControlParameters, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkEnabled, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupParameters,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(577, 408);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(461, 31);
            this.emptySpaceItem1.Size = new System.Drawing.Size(116, 377);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(573, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(577, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(577, 20);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription,
            this.itemEnabled,
            this.emptySpaceItem2});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(461, 180);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new System.Drawing.Point(0, 23);
            this.itemName.MaxSize = new System.Drawing.Size(447, 28);
            this.itemName.MinSize = new System.Drawing.Size(447, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(447, 28);
            this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemName.Text = "itemName";
            this.itemName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(87, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(363, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 5;
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 51);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(447, 96);
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(87, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(363, 88);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 6;
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // itemEnabled
            // 
            this.itemEnabled.Control = this.checkEnabled;
            this.itemEnabled.CustomizationFormText = "itemEnabled";
            this.itemEnabled.Location = new System.Drawing.Point(0, 0);
            this.itemEnabled.Name = "itemEnabled";
            this.itemEnabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnabled.Size = new System.Drawing.Size(99, 23);
            this.itemEnabled.Text = "itemEnabled";
            this.itemEnabled.TextSize = new System.Drawing.Size(73, 13);
            this.itemEnabled.TrimClientAreaToControl = false;
            // 
            // checkEnabled
            // 
            this.checkEnabled.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkEnabled, null);
            this.checkEnabled.Location = new System.Drawing.Point(87, 61);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Properties.Caption = "";
            this.checkEnabled.Size = new System.Drawing.Size(15, 15);
            this.checkEnabled.StyleController = this.layoutControl1;
            this.checkEnabled.TabIndex = 7;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(99, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(348, 23);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControlParameters
            // 
            this.controlIdExtender.SetControlId(this.panelControlParameters, null);
            this.panelControlParameters.Location = new System.Drawing.Point(11, 241);
            this.panelControlParameters.Name = "panelControlParameters";
            this.panelControlParameters.Size = new System.Drawing.Size(439, 156);
            this.panelControlParameters.TabIndex = 4;
            // 
            // itemParametersPanel
            // 
            this.itemParametersPanel.Control = this.panelControlParameters;
            this.itemParametersPanel.CustomizationFormText = "itemParametersPanel";
            this.itemParametersPanel.Location = new System.Drawing.Point(0, 0);
            this.itemParametersPanel.Name = "itemParametersPanel";
            this.itemParametersPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemParametersPanel.Size = new System.Drawing.Size(447, 164);
            this.itemParametersPanel.Text = "itemParametersPanel";
            this.itemParametersPanel.TextSize = new System.Drawing.Size(0, 0);
            this.itemParametersPanel.TextToControlDistance = 0;
            this.itemParametersPanel.TextVisible = false;
            // 
            // groupParameters
            // 
            this.groupParameters.CustomizationFormText = "groupParameters";
            this.groupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemParametersPanel});
            this.groupParameters.Location = new System.Drawing.Point(0, 211);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupParameters.Size = new System.Drawing.Size(461, 197);
            this.groupParameters.Text = "groupParameters";
            // 
            // CommunicationProcessDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "CommunicationProcessDetailsView";
            this.Size = new System.Drawing.Size(577, 428);
            this.Load += new System.EventHandler(this.CommunicationProcessDetailsViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemParametersPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.PanelControl panelControlParameters;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameters;
        private DevExpress.XtraLayout.LayoutControlItem itemParametersPanel;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit checkEnabled;
        private DevExpress.XtraLayout.LayoutControlItem itemEnabled;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
