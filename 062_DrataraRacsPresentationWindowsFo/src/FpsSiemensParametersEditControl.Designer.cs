namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class FpsSiemensParametersEditControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpsSiemensParametersEditControl));
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtLocalEndpointAddress = new DevExpress.XtraEditors.TextEdit();
            this.spinMyId = new DevExpress.XtraEditors.SpinEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.BtnDiscoverTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLocalEndpointAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnGetFirePanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalEndpointAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocalEndpointAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Size = new System.Drawing.Size(479, 20);
            controlIdExtender.SetControlId(this.txtIpAddress, null);
            this.txtIpAddress.Location = new System.Drawing.Point(141, 4);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtIpAddress.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtIpAddress.Properties.MaskSettings.Set("mask", "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0" +
        "-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0" +
        "-9])|(25[0-5]))");
            this.txtIpAddress.Size = new System.Drawing.Size(235, 20);
            this.txtIpAddress.StyleController = this.layoutControl1;
            this.txtIpAddress.TabIndex = 4;
            this.txtIpAddress.Tag = "Address";
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtIpAddress);
            this.layoutControl1.Controls.Add(this.txtLocalEndpointAddress);
            this.layoutControl1.Controls.Add(this.spinMyId);
            this.layoutControl1.Controls.Add(this.spinPort);
            this.layoutControl1.Controls.Add(this.BtnDiscoverTerminal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(626, 294, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(479, 115);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtLocalEndpointAddress
            // 
            controlIdExtender.SetControlId(this.txtLocalEndpointAddress, null);
            this.txtLocalEndpointAddress.Location = new System.Drawing.Point(141, 62);
            this.txtLocalEndpointAddress.Name = "txtLocalEndpointAddress";
            this.txtLocalEndpointAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtLocalEndpointAddress.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtLocalEndpointAddress.Properties.MaskSettings.Set("mask", "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0" +
        "-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0" +
        "-9])|(25[0-5]))");
            this.txtLocalEndpointAddress.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtLocalEndpointAddress.Properties.MaskSettings.Set("isAutoComplete", true);
            this.txtLocalEndpointAddress.Size = new System.Drawing.Size(334, 20);
            this.txtLocalEndpointAddress.StyleController = this.layoutControl1;
            this.txtLocalEndpointAddress.TabIndex = 4;
            this.txtLocalEndpointAddress.Tag = "LocalEndpointAddress";
            // 
            // spinMyId
            // 
            controlIdExtender.SetControlId(this.spinMyId, null);
            this.spinMyId.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMyId.Location = new System.Drawing.Point(141, 90);
            this.spinMyId.Name = "spinMyId";
            this.spinMyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMyId.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinMyId.Properties.IsFloatValue = false;
            this.spinMyId.Properties.MaskSettings.Set("mask", "N00");
            this.spinMyId.Size = new System.Drawing.Size(334, 20);
            this.spinMyId.StyleController = this.layoutControl1;
            this.spinMyId.TabIndex = 4;
            this.spinMyId.Tag = "MyId";
            // 
            // spinPort
            // 
            controlIdExtender.SetControlId(this.spinPort, null);
            this.spinPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(141, 34);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinPort.Size = new System.Drawing.Size(334, 20);
            this.spinPort.StyleController = this.layoutControl1;
            this.spinPort.TabIndex = 4;
            this.spinPort.Tag = "Port";
            // 
            // BtnDiscoverTerminal
            // 
            controlIdExtender.SetControlId(this.BtnDiscoverTerminal, null);
            this.BtnDiscoverTerminal.Location = new System.Drawing.Point(384, 4);
            this.BtnDiscoverTerminal.Name = "BtnDiscoverTerminal";
            this.BtnDiscoverTerminal.Size = new System.Drawing.Size(91, 22);
            this.BtnDiscoverTerminal.StyleController = this.layoutControl1;
            this.BtnDiscoverTerminal.TabIndex = 5;
            this.BtnDiscoverTerminal.Text = "DiscoverTerminal";

            this.BtnDiscoverTerminal.Click += new System.EventHandler(this.BtnDiscoverTerminal_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLocalEndpointAddress,
            this.itemMyId,
            this.itemPort,
            this.itemBtnGetFirePanel,
            this.itemIpAddress});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(479, 115);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemLocalEndpointAddress
            // 
            this.itemLocalEndpointAddress.Control = this.txtLocalEndpointAddress;
            this.itemLocalEndpointAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemLocalEndpointAddress.CustomizationFormText = "itemLocalEndpointAddress";
            this.itemLocalEndpointAddress.Location = new System.Drawing.Point(0, 58);
            this.itemLocalEndpointAddress.Name = "itemLocalEndpointAddress";
            this.itemLocalEndpointAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLocalEndpointAddress.Size = new System.Drawing.Size(479, 28);
            this.itemLocalEndpointAddress.TextSize = new System.Drawing.Size(125, 13);
            // 
            // itemMyId
            // 
            this.itemMyId.Control = this.spinMyId;
            this.itemMyId.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemMyId.CustomizationFormText = "itemMyId";
            this.itemMyId.Location = new System.Drawing.Point(0, 86);
            this.itemMyId.Name = "itemMyId";
            this.itemMyId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMyId.Size = new System.Drawing.Size(479, 29);
            this.itemMyId.TextSize = new System.Drawing.Size(125, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPort.CustomizationFormText = "itemPort";
            this.itemPort.Location = new System.Drawing.Point(0, 30);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(479, 28);
            this.itemPort.TextSize = new System.Drawing.Size(125, 13);
            // 
            // itemBtnGetFirePanel
            // 
            this.itemBtnGetFirePanel.Control = this.BtnDiscoverTerminal;
            this.itemBtnGetFirePanel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemBtnGetFirePanel.CustomizationFormText = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Location = new System.Drawing.Point(380, 0);
            this.itemBtnGetFirePanel.Name = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnGetFirePanel.Size = new System.Drawing.Size(99, 30);
            this.itemBtnGetFirePanel.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnGetFirePanel.TextVisible = false;
            // 
            // itemIpAddress
            // 
            this.itemIpAddress.Control = this.txtIpAddress;
            this.itemIpAddress.Location = new System.Drawing.Point(0, 0);
            this.itemIpAddress.Name = "itemIpAddress";
            this.itemIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIpAddress.Size = new System.Drawing.Size(380, 30);
            this.itemIpAddress.TextSize = new System.Drawing.Size(125, 13);
            // 
            // FpsSiemensParametersEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(0, 58);
            this.Name = "FpsSiemensParametersEditControl";
            this.ParentHeight = 115;
            this.ParentWidth = 479;
            this.Size = new System.Drawing.Size(479, 115);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalEndpointAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLocalEndpointAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemIpAddress;
        internal DevExpress.XtraEditors.TextEdit txtIpAddress;
        internal DevExpress.XtraEditors.TextEdit txtLocalEndpointAddress;
        private DevExpress.XtraEditors.SpinEdit spinMyId;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.LayoutControlItem itemLocalEndpointAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemMyId;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnGetFirePanel;
        internal DevExpress.XtraEditors.SimpleButton BtnDiscoverTerminal;
    }
}
