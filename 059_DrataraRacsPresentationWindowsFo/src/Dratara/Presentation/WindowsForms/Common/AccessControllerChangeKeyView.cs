/*
 * Shows an access controller's name and address in read-only fields and collects a new
 * communication key together with its confirmation. Outside code drives the view: it pushes
 * captions through the setter-only text properties, passes the controller to
 * SetControllerInformation, reads the two key strings back, and enables or disables OK and Cancel
 * through SetCommandState. Validation results are handed to the base ShowErrors with the key box
 * as the target control, and the test command is passed on to the events handler. The constructor
 * builds every control in InitializeComponent.
 */
using DevExpress.Utils;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// View namenjen pregledu/izmeni šifre komnikacije za access kontroler.
    /// </summary>
    public class AccessControllerChangeKeyView : EditView, IAccessControllerChangeKeyView
    {
        /// <summary>
        /// Kreira novu instancu <see cref="AccessControllerChangeKeyView"/> klase.
        /// </summary>
        public AccessControllerChangeKeyView()
        {
            // This must run before any other member is used, because every property and method
            // below dereferences designer fields that stay null until this call.
            InitializeComponent();
        }

        /// <summary>
        /// Postavlja stanje odredjene komande.
        /// </summary>
        /// <param name="command">Komanda kojoj se postavlja stanje.</param>
        /// <param name="commandState">Stanje komande.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only two codes are handled: 1150 drives btnOK and 16 drives btnCancel. Any other
            // command is ignored and leaves both buttons as they were.
            switch (command.CommandCode)
            {
                case 1150:
                    // Invoke runs the change synchronously on the thread that owns the control, so
                    // a caller on another thread can use this method. Invoke needs the control's
                    // window handle to exist.
                    this.Invoke(new Action(() =>
                    {
                        btnOK.SetEnabledInLayoutControl(IsEnabled(commandState));
                    }));
                    break;

                case 16:
                    this.Invoke(new Action(() =>
                    {
                        btnCancel.SetEnabledInLayoutControl(IsEnabled(commandState));
                    }));
                    break;
            }
        }

        /// <summary>
        /// Gets Read only background.
        /// </summary>
        public override Color ReadOnlyFieldBackColor { get { return SystemColors.Info; } }

        /// <summary>
        /// Čisti kontrole.
        /// </summary>
        public override void ClearControls()
        {
        }

        /// <summary>
        /// Postavlja aktivnu kontrolu.
        /// </summary>
        protected override void SetActiveControl()
        {
            // Focus starts on the key box because the name and address boxes above it are
            // read-only.
            this.ActiveControl = txtCommunicationKey;
        }

        /// <summary>
        /// Prikazuje validacione greške.
        /// </summary>
        /// <param name="validationResult">Rezultat validacije.</param>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The key box is the only control passed to ShowErrors, including for results that
            // concern the confirmation.
            ShowErrors(validationResult, txtCommunicationKey);
        }

        /// <summary>
        /// Gets Do full load before fill datacore.
        /// </summary>
        public override bool DoFullLoadBeforeFillData
        {
            // Always true; the base EditView reads this flag.
            get { return true; }
        }

        /// <summary>
        /// Događaji iz prezentacione logike i domena.
        /// </summary>
        public new IAccessControllerChangeKeyViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base holds a handler that does not
            // implement IAccessControllerChangeKeyViewEvents.
            get { return (IAccessControllerChangeKeyViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Popunjava polja view-a parametrima.
        /// </summary>
        public void FillControls()
        {
        }

        /// <summary>
        /// Postavlja informacije o kontroleru.
        /// </summary>
        /// <param name="accessController">Kontroler.</param>
        public void SetControllerInformation(Dratara.Racs.Domain.MainModule.Entities.AccessController accessController)
        {
            // accessController must not be null. Both boxes are read-only, so the user cannot
            // change these values here.
            txtControllerName.EditValue = accessController.Name;
            txtControllerAddress.EditValue = accessController.Address;
        }

        /// <summary>
        /// Šifra.
        /// </summary>
        public string CommunicationKey
        {
            get
            {
                // Returns the text exactly as typed. The regex mask limits it to 0–32 hex digits,
                // so it can be empty, and letter case is kept; for example "0A1b" comes back as
                // "0A1b".
                return txtCommunicationKey.Text;
            }
        }

        /// <summary>
        /// Potvrda šifre.
        /// </summary>
        public string CommunicationKeyConfirmation
        {
            get
            {
                // This box uses the same 0–32 hex-digit mask. The view itself never compares it
                // with CommunicationKey.
                return txtCommunicationKeyConfirmation.Text;
            }
        }

        /// <summary>
        /// Prosleđuje test komandu.
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the null-conditional makes this call do nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Naziv kontrole "Podaci o kontroleru"
        /// </summary>
        public string GroupControllerDetailsText
        {
            set
            {
                // Setter only; the group caption cannot be read back through this view.
                groupDetails.Text = value;
            }
        }

        /// <summary>
        /// Naziv kontrole "Šifra za komunikaciju"
        /// </summary>
        public string GroupCommunicationKeyText
        {
            set
            {
                groupCommunicationKey.Text = value;
            }
        }

        /// <summary>
        /// Tekst null port vrednosti.
        /// </summary>
        public string ControllerPortNullText { get; set; }

        /// <summary>
        /// Naziv labele info "Akcesni kontroler"
        /// </summary>
        public string LabelInformation
        {
            set
            {
                // Replaces the "lblInformation" placeholder set in the designer. The label
                // auto-sizes vertically, so longer text makes the label taller.
                lblInformation.Text = value;
            }
        }

        /// <summary>
        /// Naziv labele "Adresa"
        /// </summary>
        public string LabelControllerAddress
        {
            set
            {
                // Replaces the designer placeholder "controllerAddress".
                itemControllerAddress.Text = value;
            }
        }

        /// <summary>
        /// Naziv labele "Naziv"
        /// </summary>
        public string LabelControllerName
        {
            set
            {
                // Replaces the designer placeholder "controllerName".
                itemControllerName.Text = value;
            }
        }

        /// <summary>
        /// Naziv labele "Šifra"
        /// </summary>
        public string LabelCommunicationKey
        {
            set
            {
                itemCommunicationKey.Text = value;
            }
        }

        /// <summary>
        /// Naziv labele "Potvrda šifre"
        /// </summary>
        public string LabelCommunicationKeyConfirmation
        {
            set
            {
                itemCommunicationKeyConfirmation.Text = value;
            }
        }


        #region Designer
        #pragma warning disable 1591

        /// <summary>
        /// Holds designer components. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblInformation;
        private LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on the managed disposal path. base.Dispose runs in both
            // cases so the base view can clean up.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerChangeKeyView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtCommunicationKeyConfirmation = new DevExpress.XtraEditors.TextEdit();
            this.txtCommunicationKey = new DevExpress.XtraEditors.TextEdit();
            this.txtControllerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtControllerName = new DevExpress.XtraEditors.TextEdit();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemControllerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControllerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCommunicationKey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCommunicationKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCommunicationKeyConfirmation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKeyConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKeyConfirmation)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 227);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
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
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.txtCommunicationKeyConfirmation);
            this.layoutControl1.Controls.Add(this.txtCommunicationKey);
            this.layoutControl1.Controls.Add(this.txtControllerAddress);
            this.layoutControl1.Controls.Add(this.txtControllerName);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(629, 225, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(400, 207);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtCommunicationKeyConfirmation
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationKeyConfirmation, null);
            this.txtCommunicationKeyConfirmation.Location = new System.Drawing.Point(192, 169);
            this.txtCommunicationKeyConfirmation.Name = "txtCommunicationKeyConfirmation";
            this.txtCommunicationKeyConfirmation.Properties.Mask.EditMask = "[0-9a-fA-F]{0,32}";
            this.txtCommunicationKeyConfirmation.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationKeyConfirmation.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationKeyConfirmation.Size = new System.Drawing.Size(199, 20);
            this.txtCommunicationKeyConfirmation.StyleController = this.layoutControl1;
            this.txtCommunicationKeyConfirmation.TabIndex = 14;
            // 
            // txtCommunicationKey
            // 
            this.controlIdExtender.SetControlId(this.txtCommunicationKey, null);
            this.txtCommunicationKey.Location = new System.Drawing.Point(192, 141);
            this.txtCommunicationKey.Name = "txtCommunicationKey";
            this.txtCommunicationKey.Properties.Mask.EditMask = "[0-9a-fA-F]{0,32}";
            this.txtCommunicationKey.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommunicationKey.Properties.UseSystemPasswordChar = true;
            this.txtCommunicationKey.Size = new System.Drawing.Size(199, 20);
            this.txtCommunicationKey.StyleController = this.layoutControl1;
            this.txtCommunicationKey.TabIndex = 13;
            this.txtCommunicationKey.Tag = "CommunicationKey";
            // 
            // txtControllerAddress
            // 
            this.controlIdExtender.SetControlId(this.txtControllerAddress, null);
            this.txtControllerAddress.Location = new System.Drawing.Point(105, 82);
            this.txtControllerAddress.Name = "txtControllerAddress";
            this.txtControllerAddress.Properties.ReadOnly = true;
            this.txtControllerAddress.Size = new System.Drawing.Size(286, 20);
            this.txtControllerAddress.StyleController = this.layoutControl1;
            this.txtControllerAddress.TabIndex = 11;
            // 
            // txtControllerName
            // 
            this.controlIdExtender.SetControlId(this.txtControllerName, null);
            this.txtControllerName.Location = new System.Drawing.Point(105, 54);
            this.txtControllerName.Name = "txtControllerName";
            this.txtControllerName.Properties.ReadOnly = true;
            this.txtControllerName.Size = new System.Drawing.Size(286, 20);
            this.txtControllerName.StyleController = this.layoutControl1;
            this.txtControllerName.TabIndex = 10;
            // 
            // lblInformation
            // 
            this.lblInformation.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblInformation.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblInformation.Appearance.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.about_24x24;
            this.lblInformation.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInformation.Appearance.Options.UseBackColor = true;
            this.lblInformation.Appearance.Options.UseForeColor = true;
            this.lblInformation.Appearance.Options.UseImage = true;
            this.lblInformation.Appearance.Options.UseImageAlign = true;
            this.lblInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblInformation, null);
            this.lblInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblInformation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInformation.ImageOptions.Image")));
            this.lblInformation.Location = new System.Drawing.Point(2, 2);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(396, 20);
            this.lblInformation.StyleController = this.layoutControl1;
            this.lblInformation.TabIndex = 5;
            this.lblInformation.Text = "lblInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.groupDetails,
            this.groupCommunicationKey});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 207);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblInformation;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // groupDetails
            // 
            this.groupDetails.CustomizationFormText = "Access controller";
            this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemControllerName,
            this.itemControllerAddress});
            this.groupDetails.Location = new System.Drawing.Point(0, 24);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupDetails.Size = new System.Drawing.Size(400, 87);
            this.groupDetails.Text = "Access controller";
            // 
            // itemControllerName
            // 
            this.itemControllerName.Control = this.txtControllerName;
            this.itemControllerName.CustomizationFormText = "controllerName";
            this.itemControllerName.Location = new System.Drawing.Point(0, 0);
            this.itemControllerName.Name = "itemControllerName";
            this.itemControllerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerName.Size = new System.Drawing.Size(390, 28);
            this.itemControllerName.Text = "controllerName";
            this.itemControllerName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // itemControllerAddress
            // 
            this.itemControllerAddress.Control = this.txtControllerAddress;
            this.itemControllerAddress.CustomizationFormText = "controllerAddress";
            this.itemControllerAddress.Location = new System.Drawing.Point(0, 28);
            this.itemControllerAddress.Name = "itemControllerAddress";
            this.itemControllerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerAddress.Size = new System.Drawing.Size(390, 28);
            this.itemControllerAddress.Text = "controllerAddress";
            this.itemControllerAddress.TextSize = new System.Drawing.Size(84, 13);
            // 
            // groupCommunicationKey
            // 
            this.groupCommunicationKey.CustomizationFormText = "groupCommunicationKey";
            this.groupCommunicationKey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCommunicationKey,
            this.itemCommunicationKeyConfirmation});
            this.groupCommunicationKey.Location = new System.Drawing.Point(0, 111);
            this.groupCommunicationKey.Name = "groupCommunicationKey";
            this.groupCommunicationKey.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupCommunicationKey.Size = new System.Drawing.Size(400, 96);
            // 
            // itemCommunicationKey
            // 
            this.itemCommunicationKey.Control = this.txtCommunicationKey;
            this.itemCommunicationKey.CustomizationFormText = "itemCommunicationKey";
            this.itemCommunicationKey.Location = new System.Drawing.Point(0, 0);
            this.itemCommunicationKey.Name = "itemCommunicationKey";
            this.itemCommunicationKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationKey.Size = new System.Drawing.Size(390, 28);
            this.itemCommunicationKey.TextSize = new System.Drawing.Size(171, 13);
            // 
            // itemCommunicationKeyConfirmation
            // 
            this.itemCommunicationKeyConfirmation.Control = this.txtCommunicationKeyConfirmation;
            this.itemCommunicationKeyConfirmation.CustomizationFormText = "itemCommunicationKeyConfirmation";
            this.itemCommunicationKeyConfirmation.Location = new System.Drawing.Point(0, 28);
            this.itemCommunicationKeyConfirmation.Name = "itemCommunicationKeyConfirmation";
            this.itemCommunicationKeyConfirmation.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCommunicationKeyConfirmation.Size = new System.Drawing.Size(390, 37);
            this.itemCommunicationKeyConfirmation.TextSize = new System.Drawing.Size(171, 13);
            // 
            // AccessControllerChangeKeyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerChangeKeyView";
            this.ParentHeight = 255;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 255);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKeyConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationKeyConfirmation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The name and address boxes are filled only by SetControllerInformation.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtControllerAddress;
        private DevExpress.XtraEditors.TextEdit txtControllerName;
        private LayoutControlGroup groupDetails;
        private LayoutControlItem itemControllerName;
        private LayoutControlItem itemControllerAddress;
        private LayoutControlGroup groupCommunicationKey;
        /// <summary>
        /// Password-masked, and limited to at most 32 hex digits by the regex mask.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCommunicationKey;
        private LayoutControlItem itemCommunicationKey;
        /// <summary>
        /// Set up with the same mask and password character as txtCommunicationKey.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCommunicationKeyConfirmation;
        private LayoutControlItem itemCommunicationKeyConfirmation;
        #pragma warning restore 1591
        #endregion
    }
}
