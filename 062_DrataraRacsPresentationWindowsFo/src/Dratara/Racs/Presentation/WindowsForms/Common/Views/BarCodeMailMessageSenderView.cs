/*
 * A WinForms mail-sender view that adds a barcode preview and a code-type combo box to the
 * inherited address and SMTP-settings form. FillControls runs the base fill and then loads the
 * supported code types into the combo. SetDefaultCodeType picks the starting type from an operator
 * setting, configures the barcode control and only then subscribes to combo changes. After that,
 * each user change goes through OnCodeTypeChanged to the events handler. SetCodeValue supplies the
 * data the barcode shows.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using Dratara.Application.Commands;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class BarCodeMailMessageSenderView : MailMessageSenderView, IBarCodeMailMessageSenderView, IBarCodeMailMessageSenderViewEvents
    {
        #region Variables

        private System.ComponentModel.IContainer components;
        private BarCodeControl barCodeControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private ImageComboBoxEdit cmbCodeType;
        private DevExpress.XtraLayout.LayoutControlItem itemCodeType;
        #endregion

        public BarCodeMailMessageSenderView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached to the combo's EditValueChanged only at the end of SetDefaultCodeType, so
        /// before that call, combo changes raise nothing.
        /// </summary>
        private void CodeTypeChanged(object sender, EventArgs e)
        {
            OnCodeTypeChanged();
        }

        public void OnCodeTypeChanged()
        {
            this.EventsHandler.OnCodeTypeChanged();
        }

        /// <summary>
        /// Clears all controls on view.
        /// </summary>
        public override void ClearControls()
        {
            base.ClearControls();
        }

        public override void FillControls(string address, System.Collections.Generic.IList<SmtpSetting> smtpSettings)
        {
            base.FillControls(address, smtpSettings);
            // Runs after the base fill; the items are added with int values, which
            // SelectedBarCodeType later reads back through AsIntValue.
            cmbCodeType.AddItemsFromListItems(BarCodeUtils.GetListItemsOfSupportedCodeTypes(), typeof(int), false);
        }

        public int SelectedBarCodeType => this.cmbCodeType.EditValue.AsIntValue();

        public void SetCodeType(int codeType)
        {
            // Code 0 selects the QR settings with automatic module sizing and no caption; code 1
            // selects Code128 with a fixed module and visible text. Any other value leaves the
            // current symbology untouched.
            switch (codeType)
            {
                case 0:
                    barCodeControl1.Symbology = BarCodeGeneratorSettings.GetRacsQrCodeSettings();
                    barCodeControl1.AutoModule = true;
                    barCodeControl1.ShowText = false;
                    break;
                case 1:
                    barCodeControl1.Symbology = BarCodeGeneratorSettings.GetCode128Settings();
                    barCodeControl1.AutoModule = false;
                    barCodeControl1.ShowText = true;
                    break;
            }
        }

        public void SetDefaultCodeType(OperatorViewSetting setting)
        {
            // For example, a setting value of "0" selects QR. A null setting or an empty value
            // falls back to 1, Code128. A non-numeric value makes Convert.ToInt32 throw
            // FormatException.
            if (setting != null && !setting.Value.IsNullOrEmpty())
            {
                this.cmbCodeType.EditValue = Convert.ToInt32(setting.Value);
                SetCodeType(Convert.ToInt32(setting.Value));
            }
            else
            {
                this.cmbCodeType.EditValue = 1;
                SetCodeType(1);
            }

            // Subscribed after the initial EditValue is assigned, so setting the default does not
            // reach the events handler.
            this.cmbCodeType.EditValueChanged += CodeTypeChanged;
        }

        public void SetCodeValue(string value)
        {
            this.barCodeControl1.Text = value;
        }
        public new IBarCodeMailMessageSenderViewEvents EventsHandler
        {
            // Hard cast: if the assigned handler does not implement the barcode events interface,
            // reading this property throws InvalidCastException.
            get { return (IBarCodeMailMessageSenderViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string LabelCodeType { set { this.itemCodeType.Text = value; } }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class then disposes
            // the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCodeMailMessageSenderView));
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbCodeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.itemCodeType = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSmtpSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeType)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.barCodeControl1);
            this.layoutControl2.Controls.Add(this.cmbCodeType);
            this.layoutControl2.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl2.Size = new System.Drawing.Size(420, 228);
            this.layoutControl2.Controls.SetChildIndex(this.cmbCodeType, 0);
            this.layoutControl2.Controls.SetChildIndex(this.barCodeControl1, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.itemCodeType});
            this.layoutControlGroup1.Size = new System.Drawing.Size(420, 228);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 248);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // barCodeControl1
            // 
            this.controlIdExtender.SetControlId(this.barCodeControl1, null);
            this.barCodeControl1.HorizontalAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barCodeControl1.HorizontalTextAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.barCodeControl1.Location = new System.Drawing.Point(2, 86);
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.Padding = new System.Windows.Forms.Padding(4);
            this.barCodeControl1.Size = new System.Drawing.Size(416, 140);
            this.barCodeControl1.StyleController = this.layoutControl2;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version1;
            this.barCodeControl1.Symbology = qrCodeGenerator1;
            this.barCodeControl1.TabIndex = 6;
            this.barCodeControl1.Text = "234234";
            this.barCodeControl1.VerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.barCodeControl1.VerticalTextAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.barCodeControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(420, 144);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // cmbCodeType
            // 
            this.controlIdExtender.SetControlId(this.cmbCodeType, null);
            this.cmbCodeType.Location = new System.Drawing.Point(99, 60);
            this.cmbCodeType.Name = "cmbCodeType";
            this.cmbCodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCodeType.Size = new System.Drawing.Size(317, 20);
            this.cmbCodeType.StyleController = this.layoutControl2;
            this.cmbCodeType.TabIndex = 7;
            // 
            // itemCodeType
            // 
            this.itemCodeType.Control = this.cmbCodeType;
            this.itemCodeType.Location = new System.Drawing.Point(0, 56);
            this.itemCodeType.Name = "itemCodeType";
            this.itemCodeType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCodeType.Size = new System.Drawing.Size(420, 28);
            this.itemCodeType.TextSize = new System.Drawing.Size(83, 13);
            // 
            // BarCodeMailMessageSenderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "BarCodeMailMessageSenderView";
            this.ParentHeight = 276;
            this.Size = new System.Drawing.Size(420, 276);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSmtpSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCodeType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
