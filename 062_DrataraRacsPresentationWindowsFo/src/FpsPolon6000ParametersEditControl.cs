/*
 * A WinForms editor for the address and port of a FpsPolon6000VirtualTerminal. FillControls keeps
 * the terminal it is given and copies its Address and Port into a masked text box and a spin
 * editor. GetParameters writes the edited values back into that same kept instance and returns it,
 * so it relies on FillControls having first received a matching terminal. The discover button only
 * forwards its click to the ButtonDiscoverTerminalClick handler. Label texts can be replaced from
 * named parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using System.Linq;
using System.Resources;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class FpsPolon6000ParametersEditControl : BaseFpsParametersEditControl
    {
        /// <summary>
        /// Set only by FillControls; GetParameters changes and returns this same object rather than
        /// a new one.
        /// </summary>
        private FpsPolon6000VirtualTerminal _fpsTerminal;
        #region Constructors
        internal FpsPolon6000ParametersEditControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Fills controls by data from entity to values from entity
        /// </summary>
        /// <param name="fireProtectionSystemVirtualTerminal"></param>
        internal override void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            // The as-cast yields null for null input or any other terminal type, and the early
            // return then leaves both the controls and the kept terminal unchanged.
            var fps = fireProtectionSystemVirtualTerminal as FpsPolon6000VirtualTerminal;

            if (fps == null)
                return;

            _fpsTerminal = fps;

            this.txtIpAddress.Text = fps.Address;
            this.spinPort.Value = fps.Port;
        }

        /// <summary>
        /// Clears all controls to default values
        /// </summary>
        public override void ClearControls()
        {
            this.txtIpAddress.Text = String.Empty;
            // Zero matches the EditValue that InitializeComponent gives the spin editor.
            this.spinPort.Value = 0;
        }

        /// <summary>
        /// Collect parameters from controls
        /// </summary>
        internal override FireProtectionSystemVirtualTerminal GetParameters()
        {
            // The kept terminal is changed in place, so the caller gets back the very instance it
            // passed to FillControls.
            _fpsTerminal.Address = this.txtIpAddress.Text;
            // The editor has IsFloatValue false and an N00 mask, so its value should be whole; the
            // cast to int drops any fraction.
            _fpsTerminal.Port = (int)this.spinPort.Value;
            return _fpsTerminal;
        }

        /// <summary>
        /// Set control to editable/non-editable state
        /// </summary>
        /// <param name="isReadOnly"></param>
        internal override void SetControlsEditMode(bool isReadOnly)
        {
            base.SetControlsEditMode(isReadOnly);
            // Hiding the layout item rather than the button removes the whole cell from the layout
            // while the control is read-only.
            this.itemBtnGetFirePanel.Visibility = isReadOnly ? LayoutVisibility.Never :
                LayoutVisibility.Always;

        }

        /// <summary>
        /// Hide test connection button
        /// </summary>
        internal override void HideButtons()
        {
            // Only the button is hidden; its layout item, itemBtnGetFirePanel, stays in place.
            this.BtnConnectionTest.Visible = false;
        }

        /// <summary>
        /// Show validation errors on controls
        /// </summary>
        /// <param name="validationResult"></param>
        internal override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // These editors carry the Tags "Address" and "Port", the same names as the terminal
            // properties they edit.
            ShowErrors(validationResult,
                this.txtIpAddress,
                this.spinPort);
        }

        /// <summary>
        /// Names must match exactly; unmatched names are ignored, and if a name repeats, the last
        /// value wins. Both the caption and the customization-form text are set.
        /// </summary>
        internal override void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            foreach (var itemParameter in fireProtectionSystemParameters)
            {
                if (itemParameter.Name == "LabelModbusTcpDeviceAddress")
                    itemIpAddress.Text = itemIpAddress.CustomizationFormText = itemParameter.Value;

                if (itemParameter.Name == "LabelModbusTcpPort")
                    itemPort.Text = itemPort.CustomizationFormText = itemParameter.Value;

                if (itemParameter.Name == "ButtonDiscoverTerminalText")
                    BtnConnectionTest.Text = itemParameter.Value;
            }
        }

        #endregion

        #region Event Handlers
        private void BtnConnectionTestClick(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing; the button's own sender and
            // arguments are passed on.
            ButtonDiscoverTerminalClick?.Invoke(sender, e);
        }

        #endregion

        #region dispose & initialize
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpsPolon6000ParametersEditControl));
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.BtnConnectionTest = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnGetFirePanel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(442, 20);
            // 
            // txtIpAddress
            //
            this.controlIdExtender.SetControlId(this.txtIpAddress, null);
            this.txtIpAddress.Location = new System.Drawing.Point(85, 4);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtIpAddress.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtIpAddress.Properties.MaskSettings.Set("mask", "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))");
            this.txtIpAddress.Size = new System.Drawing.Size(243, 20);
            this.txtIpAddress.StyleController = this.layoutControl1;
            this.txtIpAddress.TabIndex = 4;
            this.txtIpAddress.Tag = "Address";
            // 
            // layoutControl1
            //
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtIpAddress);
            this.layoutControl1.Controls.Add(this.spinPort);
            this.layoutControl1.Controls.Add(this.BtnConnectionTest);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(626, 294, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(442, 61);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinPort
            //
            this.controlIdExtender.SetControlId(this.spinPort, null);
            this.spinPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(85, 34);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinPort.Size = new System.Drawing.Size(353, 20);
            this.spinPort.StyleController = this.layoutControl1;
            this.spinPort.TabIndex = 4;
            this.spinPort.Tag = "Port";
            // 
            // BtnConnectionTest
            //
            this.controlIdExtender.SetControlId(this.BtnConnectionTest, null);
            this.BtnConnectionTest.Location = new System.Drawing.Point(336, 4);
            this.BtnConnectionTest.Name = "BtnConnectionTest";
            this.BtnConnectionTest.Size = new System.Drawing.Size(102, 22);
            this.BtnConnectionTest.StyleController = this.layoutControl1;
            this.BtnConnectionTest.TabIndex = 5;
            this.BtnConnectionTest.Text = "DiscoverTerminal";
            this.BtnConnectionTest.Click += new System.EventHandler(this.BtnConnectionTestClick);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIpAddress,
            this.itemPort,
            this.itemBtnGetFirePanel});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(442, 61);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemIpAddress
            // 
            this.itemIpAddress.Control = this.txtIpAddress;
            this.itemIpAddress.Location = new System.Drawing.Point(0, 0);
            this.itemIpAddress.Name = "itemIpAddress";
            this.itemIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIpAddress.Size = new System.Drawing.Size(332, 30);
            this.itemIpAddress.TextSize = new System.Drawing.Size(69, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemPort.CustomizationFormText = "itemPort";
            this.itemPort.Location = new System.Drawing.Point(0, 30);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(442, 31);
            this.itemPort.TextSize = new System.Drawing.Size(69, 13);
            // 
            // itemBtnGetFirePanel
            //
            this.itemBtnGetFirePanel.Control = this.BtnConnectionTest;
            this.itemBtnGetFirePanel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemBtnGetFirePanel.CustomizationFormText = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Location = new System.Drawing.Point(332, 0);
            this.itemBtnGetFirePanel.Name = "itemBtnGetFirePanel";
            this.itemBtnGetFirePanel.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnGetFirePanel.Size = new System.Drawing.Size(110, 30);
            this.itemBtnGetFirePanel.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnGetFirePanel.TextVisible = false;
            // 
            // FpsPolon6000ParametersEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.MinimumSize = new System.Drawing.Size(0, 58);
            this.Name = "FpsPolon6000ParametersEditControl";
            this.ParentHeight = 61;
            this.ParentWidth = 442;
            this.Size = new System.Drawing.Size(442, 61);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnGetFirePanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem itemIpAddress;
        internal TextEdit txtIpAddress;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private LayoutControlItem itemPort;
        private DevExpress.XtraEditors.SimpleButton BtnConnectionTest;
        private LayoutControlItem itemBtnGetFirePanel;
    }
}
