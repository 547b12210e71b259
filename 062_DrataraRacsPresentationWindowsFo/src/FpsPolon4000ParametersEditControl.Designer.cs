#region Using Directives

using System.Windows.Forms;

using Dratara.Infrastructure;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class FpsPolon4000ParametersEditControl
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpsPolon4000ParametersEditControl));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSerialPortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnGetFirePanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBaudRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfigurationFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.BtnConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.txtSerialPortName = new DevExpress.XtraEditors.TextEdit();
            this.spinSerialPortBaudRate = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtConfigurationFilePath = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSerialPortBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigurationFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialPortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBaudRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationFilePath)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(484, 20);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemBtnGetFirePanel,
            this.itemSerialPortName,
            this.itemBaudRate,
            this.itemConfigurationFilePath});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(484, 88);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemSerialPortName
            // 
            this.itemSerialPortName.Control = this.txtSerialPortName;
            this.itemSerialPortName.Location = new System.Drawing.Point(0, 0);
            this.itemSerialPortName.Name = "itemSerialPortName";
            this.itemSerialPortName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSerialPortName.Size = new System.Drawing.Size(384, 30);
            this.itemSerialPortName.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemBtnGetFirePanel
            // 
            this.itemBtnGetFirePanel.Control = this.BtnConnectionTest;
            this.itemBtnGetFirePanel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemBtnGetFirePanel.CustomizationFormText = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Location = new System.Drawing.Point(384, 0);
            this.itemBtnGetFirePanel.Name = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnGetFirePanel.Size = new System.Drawing.Size(100, 30);
            this.itemBtnGetFirePanel.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnGetFirePanel.TextVisible = false;
            // 
            // itemBaudRate
            // 
            this.itemBaudRate.Control = this.spinSerialPortBaudRate;
            this.itemBaudRate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemBaudRate.CustomizationFormText = "itemPort";
            this.itemBaudRate.Location = new System.Drawing.Point(0, 30);
            this.itemBaudRate.Name = "itemBaudRate";
            this.itemBaudRate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBaudRate.Size = new System.Drawing.Size(484, 28);
            this.itemBaudRate.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemConfigurationFilePath
            // 
            this.itemConfigurationFilePath.Control = this.txtConfigurationFilePath;
            this.itemConfigurationFilePath.Location = new System.Drawing.Point(0, 58);
            this.itemConfigurationFilePath.Name = "itemConfigurationFilePath";
            this.itemConfigurationFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfigurationFilePath.Size = new System.Drawing.Size(484, 30);
            this.itemConfigurationFilePath.TextSize = new System.Drawing.Size(123, 13);
            // 
            // BtnConnectionTest
            // 
            this.controlIdExtender.SetControlId(this.BtnConnectionTest, null);
            this.BtnConnectionTest.Location = new System.Drawing.Point(388, 4);
            this.BtnConnectionTest.Name = "BtnConnectionTest";
            this.BtnConnectionTest.Size = new System.Drawing.Size(92, 22);
            this.BtnConnectionTest.StyleController = this.layoutControl1;
            this.BtnConnectionTest.TabIndex = 5;
            this.BtnConnectionTest.Text = "DiscoverTerminal";
            this.BtnConnectionTest.Click += new System.EventHandler(this.BtnConnectionTestClick);
            // 
            // txtSerialPortName
            // 
            this.controlIdExtender.SetControlId(this.txtSerialPortName, null);
            this.txtSerialPortName.Location = new System.Drawing.Point(139, 4);
            this.txtSerialPortName.Name = "txtSerialPortName";
            this.txtSerialPortName.Size = new System.Drawing.Size(241, 20);
            this.txtSerialPortName.StyleController = this.layoutControl1;
            this.txtSerialPortName.TabIndex = 4;
            this.txtSerialPortName.Tag = "Address";
            // 
            // spinSerialPortBaudRate
            // 
            this.controlIdExtender.SetControlId(this.spinSerialPortBaudRate, null);
            this.spinSerialPortBaudRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSerialPortBaudRate.Location = new System.Drawing.Point(139, 34);
            this.spinSerialPortBaudRate.Name = "spinSerialPortBaudRate";
            this.spinSerialPortBaudRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSerialPortBaudRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinSerialPortBaudRate.Properties.IsFloatValue = false;
            this.spinSerialPortBaudRate.Properties.MaskSettings.Set("mask", "N00");
            this.spinSerialPortBaudRate.Size = new System.Drawing.Size(341, 20);
            this.spinSerialPortBaudRate.StyleController = this.layoutControl1;
            this.spinSerialPortBaudRate.TabIndex = 4;
            this.spinSerialPortBaudRate.Tag = "Port";
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtSerialPortName);
            this.layoutControl1.Controls.Add(this.BtnConnectionTest);
            this.layoutControl1.Controls.Add(this.spinSerialPortBaudRate);
            this.layoutControl1.Controls.Add(this.txtConfigurationFilePath);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(626, 294, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(484, 88);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtConfigurationFilePath
            // 
            this.controlIdExtender.SetControlId(this.txtConfigurationFilePath, null);
            this.txtConfigurationFilePath.Location = new System.Drawing.Point(139, 62);
            this.txtConfigurationFilePath.Name = "txtConfigurationFilePath";
            this.txtConfigurationFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtConfigurationFilePath.Size = new System.Drawing.Size(341, 20);
            this.txtConfigurationFilePath.StyleController = this.layoutControl1;
            this.txtConfigurationFilePath.TabIndex = 6;
            this.txtConfigurationFilePath.Tag = "ConfigurationFilePath";
            this.txtConfigurationFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BtnTxtConfigurationFilePathClick);
            // 
            // FpsPolon4000ParametersEditControl
            // 
            this.controlIdExtender.SetControlId(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(0, 58);
            this.Name = "FpsPolon4000ParametersEditControl";
            this.ParentHeight = 88;
            this.ParentWidth = 484;
            this.Size = new System.Drawing.Size(484, 88);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSerialPortBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigurationFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSerialPortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBaudRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationFilePath)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemSerialPortName;
        internal DevExpress.XtraEditors.TextEdit txtSerialPortName;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnGetFirePanel;
        internal DevExpress.XtraEditors.SimpleButton BtnConnectionTest;
        private DevExpress.XtraEditors.SpinEdit spinSerialPortBaudRate;
        private DevExpress.XtraLayout.LayoutControlItem itemBaudRate;
        private DevExpress.XtraEditors.ButtonEdit txtConfigurationFilePath;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigurationFilePath;
    }
}
