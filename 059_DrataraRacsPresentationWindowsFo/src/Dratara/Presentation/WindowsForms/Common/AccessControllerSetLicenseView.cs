/*
 * A WinForms edit view that shows an access controller's name and address read-only and holds
 * license file text in a read-only memo. Button clicks go out as commands through EventsHandler,
 * and data comes back through SetControllerInformation and FillLicenseFileContent.
 * LicenseFileContent reads the memo text back out. SetCommandState enables or disables the OK and
 * Cancel buttons on the control's UI thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AccessController = Dratara.Racs.Domain.MainModule.Entities.AccessController;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class AccessControllerSetLicenseView : EditView, IAccessControllerSetLicenseView
    {
        public AccessControllerSetLicenseView()
            : base()
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because the button is only created there
            // and the designer sets its own bitmap image first.
            btnLoadLicenseFile.SetSvgImage("open");
        }
        #region Events
        private void BtnLoadLicenseFileClick(object sender, EventArgs e)
        {
            OnLoadLicenseFileCommand();
        }
        #endregion
        #region IVew
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Only command code 1151, which drives OK, and code 16, which drives Cancel, change
            // anything; every other code is ignored. Invoke runs the change on the thread that
            // owns the control and blocks until it is done, so the control's handle must already
            // exist.
            switch (command.CommandCode)
            {
                case 1151:
                    this.Invoke(new Action(() => { btnOK.SetEnabledInLayoutControl(IsEnabled(commandState)); }));
                    break;
                case 16:
                    this.Invoke(new Action(() => { btnCancel.SetEnabledInLayoutControl(IsEnabled(commandState)); }));
                    break;
            }
        }
        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        public override void ClearControls()
        {
            txtLicenseContent.Text = string.Empty;
        }
		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Only the license memo is passed, so validation errors can only be shown against that
			// control.
			ShowErrors(validationResult, new Control[] { txtLicenseContent });
		}
        public override bool DoFullLoadBeforeFillData => true;
        #endregion
        #region IAccessControllerSetLicenseView
        #region IAccessControllerSetLicenseViewEvents
        public IAccessControllerSetLicenseViewEvents EventsHandler
        {
            // Both casts are explicit, so a handler that does not implement the expected interface
            // throws InvalidCastException, while null passes through unchanged.
            get => (IAccessControllerSetLicenseViewEvents)base.EventsHandler;
            set => base.EventsHandler = (IEditViewEvents)value;
        }
        #endregion
        /// <summary>
        /// Intentionally empty; the shown data arrives through SetControllerInformation and
        /// FillLicenseFileContent instead.
        /// </summary>
        public void FillControls() { }
        public void SetControllerInformation(AccessController accessController)
        {
            // accessController is dereferenced directly, so passing null throws
            // NullReferenceException.
            txtControllerName.EditValue = accessController.Name;
            txtControllerAddress.EditValue = accessController.Address;
        }

        /// <summary>
        /// Returns whatever the memo currently holds, which is an empty string after ClearControls.
        /// </summary>
        public string LicenseFileContent => txtLicenseContent.Text;
        public void FillLicenseFileContent(string licenseFileContent)
        {
            txtLicenseContent.Text = licenseFileContent;
        }
        public void OnTestCommand()
        {
            // With no handler assigned, the null-conditional call drops the command silently.
            EventsHandler?.OnTestCommand();
        }
        public void OnLoadLicenseFileCommand()
        {
            EventsHandler?.OnLoadLicenseFileCommand();
        }
        #endregion
        #region IAccessControllerSetLicenseViewLocalizableElements
        public string GroupControllerDetailsText { set => groupDetails.Text = value; }
        public string GroupLicenseFileText { set => groupLicenseFile.Text = value; }
        public string ButtonLoadLicenseFile { set => btnLoadLicenseFile.Text = value; }
        public string ControllerPortNullText { get; set; }
        public string LabelInformation { set => lblInformation.Text = value; }

        public string LabelControllerAddress { set => itemControllerAddress.Text = value; }

        public string LabelControllerName { set => itemControllerName.Text = value; }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The components container is disposed only on an explicit Dispose call, and the base
        /// class is always given its turn afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessControllerSetLicenseView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnLoadLicenseFile = new DevExpress.XtraEditors.SimpleButton();
            this.txtLicenseContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtControllerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtControllerName = new DevExpress.XtraEditors.TextEdit();
            this.lblInformation = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemControllerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemControllerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupLicenseFile = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLicenseFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 558);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.btnLoadLicenseFile);
            this.layoutControl1.Controls.Add(this.txtLicenseContent);
            this.layoutControl1.Controls.Add(this.txtControllerAddress);
            this.layoutControl1.Controls.Add(this.txtControllerName);
            this.layoutControl1.Controls.Add(this.lblInformation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 538);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnLoadLicenseFile
            // 
            this.controlIdExtender.SetControlId(this.btnLoadLicenseFile, null);
            this.btnLoadLicenseFile.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.open_16x16;
            this.btnLoadLicenseFile.Location = new System.Drawing.Point(364, 509);
            this.btnLoadLicenseFile.Name = "btnLoadLicenseFile";
            this.btnLoadLicenseFile.Size = new System.Drawing.Size(129, 22);
            this.btnLoadLicenseFile.StyleController = this.layoutControl1;
            this.btnLoadLicenseFile.TabIndex = 14;
            this.btnLoadLicenseFile.Text = "Load license file";
            this.btnLoadLicenseFile.Click += new System.EventHandler(this.BtnLoadLicenseFileClick);
            // 
            // txtLicenseContent
            // 
            this.controlIdExtender.SetControlId(this.txtLicenseContent, null);
            this.txtLicenseContent.Location = new System.Drawing.Point(7, 139);
            this.txtLicenseContent.Name = "txtLicenseContent";
            this.txtLicenseContent.Properties.ReadOnly = true;
            this.txtLicenseContent.Size = new System.Drawing.Size(486, 366);
            this.txtLicenseContent.StyleController = this.layoutControl1;
            this.txtLicenseContent.TabIndex = 13;
            this.txtLicenseContent.Tag = "LicenseFile";
            // 
            // txtControllerAddress
            // 
            this.controlIdExtender.SetControlId(this.txtControllerAddress, null);
            this.txtControllerAddress.Location = new System.Drawing.Point(105, 82);
            this.txtControllerAddress.Name = "txtControllerAddress";
            this.txtControllerAddress.Properties.ReadOnly = true;
            this.txtControllerAddress.Size = new System.Drawing.Size(386, 20);
            this.txtControllerAddress.StyleController = this.layoutControl1;
            this.txtControllerAddress.TabIndex = 11;
            // 
            // txtControllerName
            // 
            this.controlIdExtender.SetControlId(this.txtControllerName, null);
            this.txtControllerName.Location = new System.Drawing.Point(105, 54);
            this.txtControllerName.Name = "txtControllerName";
            this.txtControllerName.Properties.ReadOnly = true;
            this.txtControllerName.Size = new System.Drawing.Size(386, 20);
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
            this.lblInformation.Size = new System.Drawing.Size(496, 20);
            this.lblInformation.StyleController = this.layoutControl1;
            this.lblInformation.TabIndex = 5;
            this.lblInformation.Text = "lblInformation";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.groupDetails,
            this.groupLicenseFile});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 538);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblInformation;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(500, 24);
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
            this.groupDetails.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.UseParentOptions;
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupDetails.Size = new System.Drawing.Size(500, 87);
            this.groupDetails.Text = "Access controller";
            // 
            // itemControllerName
            // 
            this.itemControllerName.Control = this.txtControllerName;
            this.itemControllerName.CustomizationFormText = "controllerName";
            this.itemControllerName.Location = new System.Drawing.Point(0, 0);
            this.itemControllerName.Name = "itemControllerName";
            this.itemControllerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemControllerName.Size = new System.Drawing.Size(490, 28);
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
            this.itemControllerAddress.Size = new System.Drawing.Size(490, 28);
            this.itemControllerAddress.Text = "controllerAddress";
            this.itemControllerAddress.TextSize = new System.Drawing.Size(84, 13);
            // 
            // groupLicenseFile
            // 
            this.groupLicenseFile.CustomizationFormText = "groupLicenseFile";
            this.groupLicenseFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.groupLicenseFile.Location = new System.Drawing.Point(0, 111);
            this.groupLicenseFile.Name = "groupLicenseFile";
            this.groupLicenseFile.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupLicenseFile.Size = new System.Drawing.Size(500, 427);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtLicenseContent;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 370);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnLoadLicenseFile;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(357, 370);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(133, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 370);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(357, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessControllerSetLicenseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessControllerSetLicenseView";
            this.ParentHeight = 586;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 586);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControllerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemControllerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupLicenseFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region Controls
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl lblInformation;
        private LayoutControlItem layoutControlItem2;
        private TextEdit txtControllerAddress;
        private TextEdit txtControllerName;
        private LayoutControlGroup groupDetails;
        private LayoutControlItem itemControllerName;
        private LayoutControlItem itemControllerAddress;
        private LayoutControlGroup groupLicenseFile;
        private MemoEdit txtLicenseContent;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnLoadLicenseFile;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        #endregion
    }
}
