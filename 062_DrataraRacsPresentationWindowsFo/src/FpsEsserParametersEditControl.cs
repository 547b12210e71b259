/*
 * Edits the connection settings of an Esser fire protection virtual terminal: an address, a server
 * class and a fire panel. FillControls keeps the terminal it receives and copies its three values
 * into text boxes. GetParameters writes the edited text back into that same instance, so
 * FillControls must first receive an Esser terminal. Label texts come from localization
 * parameters, and the discover button only forwards its click to the base event.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FpsEsserParametersEditControl : BaseFpsParametersEditControl
    {
        /// <summary>
        /// Terminal last passed to FillControls. It stays null until an Esser terminal has been
        /// filled.
        /// </summary>
        private FpsEsserVirtualTerminal _fpsTerminal;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemServerClass;
        private DevExpress.XtraLayout.LayoutControlItem itemFirePanel;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnGetFirePanel;
        internal DevExpress.XtraEditors.TextEdit txtIpAddress;
        internal DevExpress.XtraEditors.TextEdit txtServerClass;
        internal DevExpress.XtraEditors.TextEdit txtFirePanel;
        internal DevExpress.XtraEditors.SimpleButton BtnDiscoverTerminal;

        internal FpsEsserParametersEditControl() : base()
        {
            InitializeComponent();
        }

        internal override void SetControlsEditMode(bool isReadOnly)
        {
            base.SetControlsEditMode(isReadOnly);
            // Read-only mode hides the button's layout item, not just the button, so its cell
            // leaves the layout. HideButtons hides only the button.
            itemBtnGetFirePanel.Visibility = isReadOnly ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        internal override void HideButtons()
        {
            BtnDiscoverTerminal.Visible = false;
        }

        internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // Any other terminal type leaves the text boxes and the stored terminal unchanged.
            if (!(fireProtectionSystemVirtualTerminal is FpsEsserVirtualTerminal fpsEsserTerminal)) return;

            _fpsTerminal = fpsEsserTerminal;
            txtIpAddress.Text = fpsEsserTerminal.Address;
            txtServerClass.Text = fpsEsserTerminal.ServerClass;
            txtFirePanel.Text = fpsEsserTerminal.FirePanel;
        }

        public override void ClearControls()
        {
            txtIpAddress.Text = string.Empty;
            txtServerClass.Text = string.Empty;
            txtFirePanel.Text = string.Empty;
        }

        internal override FireProtectionSystemVirtualTerminal GetParameters()
        {
            // No new terminal is created: the text box values, empty strings included, overwrite
            // the stored instance, which is returned.
            _fpsTerminal.Address = txtIpAddress.Text;
            _fpsTerminal.ServerClass = txtServerClass.Text;
            _fpsTerminal.FirePanel = txtFirePanel.Text;
            return _fpsTerminal;
        }
        internal override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            // These three text boxes are the controls offered for error display. Their Tags hold
            // the entity property names.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtIpAddress, txtServerClass, txtFirePanel });
        }

        internal override void SetLocalizationParameterNames(System.Collections.Generic.IEnumerable<Dratara.Infrastructure.Device.FireProtectionSystem.FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            foreach (var fireProtectionSystemParameter in fireProtectionSystemParameters)
            {
                // Names must match exactly, and unknown names are ignored. If a name repeats, the
                // last value wins. Setting CustomizationFormText as well keeps the customization
                // list in step with the visible label.
                if (fireProtectionSystemParameter.Name == "LabelAddress")
                {
                    itemIpAddress.Text = itemIpAddress.CustomizationFormText = fireProtectionSystemParameter.Value;
                }
                if (fireProtectionSystemParameter.Name == "LabelServerClass")
                {
                    itemServerClass.Text = itemServerClass.CustomizationFormText = fireProtectionSystemParameter.Value;
                }
                if (fireProtectionSystemParameter.Name == "LabelFirePanel")
                {
                    itemFirePanel.Text = itemFirePanel.CustomizationFormText = fireProtectionSystemParameter.Value;
                }
                if (fireProtectionSystemParameter.Name == "ButtonDiscoverTerminalText")
                {
                    BtnDiscoverTerminal.Text = fireProtectionSystemParameter.Value;
                }
            }
        }
        private void BtnDiscoverTerminal_Click(object sender, EventArgs e)
        {
            // The button, not this control, is passed as sender. Nothing happens when the event
            // has no subscribers.
            ButtonDiscoverTerminalClick?.Invoke(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, and before the base cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpsIxdalinParametersEditControl));
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtServerClass = new DevExpress.XtraEditors.TextEdit();
            this.txtFirePanel = new DevExpress.XtraEditors.TextEdit();
            this.BtnDiscoverTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServerClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirePanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnGetFirePanel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirePanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(597, 20);
            // 
            // txtIpAddress
            // 
            this.controlIdExtender.SetControlId(this.txtIpAddress, null);
            this.txtIpAddress.Location = new System.Drawing.Point(93, 4);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Properties.BeepOnError = false;
            this.txtIpAddress.Size = new System.Drawing.Size(340, 20);
            this.txtIpAddress.StyleController = this.layoutControl1;
            this.txtIpAddress.TabIndex = 4;
            this.txtIpAddress.Tag = "Address";
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtIpAddress);
            this.layoutControl1.Controls.Add(this.txtServerClass);
            this.layoutControl1.Controls.Add(this.txtFirePanel);
            this.layoutControl1.Controls.Add(this.BtnDiscoverTerminal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(316, 196, 1306, 719);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(597, 87);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtServerClass
            // 
            this.controlIdExtender.SetControlId(this.txtServerClass, null);
            this.txtServerClass.Location = new System.Drawing.Point(93, 34);
            this.txtServerClass.Name = "txtServerClass";
            this.txtServerClass.Properties.BeepOnError = false;
            this.txtServerClass.Size = new System.Drawing.Size(500, 20);
            this.txtServerClass.StyleController = this.layoutControl1;
            this.txtServerClass.TabIndex = 4;
            this.txtServerClass.Tag = "ServerClass";
            // 
            // txtFirePanel
            // 
            this.controlIdExtender.SetControlId(this.txtFirePanel, null);
            this.txtFirePanel.Location = new System.Drawing.Point(93, 62);
            this.txtFirePanel.Name = "txtFirePanel";
            this.txtFirePanel.Properties.BeepOnError = false;
            this.txtFirePanel.Size = new System.Drawing.Size(500, 20);
            this.txtFirePanel.StyleController = this.layoutControl1;
            this.txtFirePanel.TabIndex = 4;
            this.txtFirePanel.Tag = "FirePanel";
            // 
            // BtnDiscoverTerminal
            // 
            this.controlIdExtender.SetControlId(this.BtnDiscoverTerminal, null);
            this.BtnDiscoverTerminal.Location = new System.Drawing.Point(441, 4);
            this.BtnDiscoverTerminal.Name = "BtnDiscoverTerminal";
            this.BtnDiscoverTerminal.Size = new System.Drawing.Size(152, 22);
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
            this.itemIpAddress,
            this.itemServerClass,
            this.itemFirePanel,
            this.itemBtnGetFirePanel});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(597, 87);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemIpAddress
            // 
            this.itemIpAddress.Control = this.txtIpAddress;
            this.itemIpAddress.Location = new System.Drawing.Point(0, 0);
            this.itemIpAddress.Name = "itemIpAddress";
            this.itemIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIpAddress.Size = new System.Drawing.Size(437, 30);
            this.itemIpAddress.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemServerClass
            // 
            this.itemServerClass.Control = this.txtServerClass;
            this.itemServerClass.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemServerClass.CustomizationFormText = "itemServerClass";
            this.itemServerClass.Location = new System.Drawing.Point(0, 30);
            this.itemServerClass.Name = "itemServerClass";
            this.itemServerClass.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemServerClass.Size = new System.Drawing.Size(597, 28);
            this.itemServerClass.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemFirePanel
            // 
            this.itemFirePanel.Control = this.txtFirePanel;
            this.itemFirePanel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemFirePanel.CustomizationFormText = "itemFirePanel";
            this.itemFirePanel.Location = new System.Drawing.Point(0, 58);
            this.itemFirePanel.Name = "itemFirePanel";
            this.itemFirePanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirePanel.Size = new System.Drawing.Size(597, 29);
            this.itemFirePanel.TextSize = new System.Drawing.Size(77, 13);
            // 
            // itemBtnGetFirePanel
            // 
            this.itemBtnGetFirePanel.Control = this.BtnDiscoverTerminal;
            this.itemBtnGetFirePanel.Location = new System.Drawing.Point(437, 0);
            this.itemBtnGetFirePanel.Name = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnGetFirePanel.Size = new System.Drawing.Size(160, 30);
            this.itemBtnGetFirePanel.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnGetFirePanel.TextVisible = false;
            // 
            // FpsEsserParametersEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(0, 58);
            this.Name = "FpsIxdalinParametersEditControl";
            this.ParentHeight = 87;
            this.ParentWidth = 597;
            this.Size = new System.Drawing.Size(597, 87);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtServerClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirePanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
