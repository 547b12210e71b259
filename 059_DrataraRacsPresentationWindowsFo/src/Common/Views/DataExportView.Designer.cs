namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class DataExportView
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataExportView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.lblWelcomeInfo = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblWizardCompleteText = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageExportSettings = new DevExpress.XtraWizard.WizardPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDestinationFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbFactorValueFormat = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDestinationFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFactorValueFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.wizardPageExportData = new DevExpress.XtraWizard.WizardPage();
            this.progressPanelExport = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblExportDataText = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageSelectProvider = new DevExpress.XtraWizard.WizardPage();
            this.providerListControl = new Dratara.Presentation.WindowsForms.Common.ProviderListControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.wizardPageExportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFactorValueFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDestinationFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueFormat)).BeginInit();
            this.wizardPageExportData.SuspendLayout();
            this.wizardPageSelectProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.wizardControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(500, 339);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // wizardControl
            // 
            this.wizardControl.Appearance.Page.ForeColor = System.Drawing.Color.White;
            this.wizardControl.Appearance.Page.Options.UseForeColor = true;
            this.wizardControl.Appearance.PageTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.wizardControl.Appearance.PageTitle.ForeColor = System.Drawing.Color.White;
            this.wizardControl.Appearance.PageTitle.Options.UseBackColor = true;
            this.wizardControl.Appearance.PageTitle.Options.UseForeColor = true;
            this.controlIdExtender.SetControlId(this.wizardControl, null);
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageExportSettings);
            this.wizardControl.Controls.Add(this.wizardPageExportData);
            this.wizardControl.Controls.Add(this.wizardPageSelectProvider);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl.ImageWidth = 161;
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageSelectProvider,
            this.wizardPageExportSettings,
            this.wizardPageExportData,
            this.completionWizardPage});
            this.wizardControl.ShowHeaderImage = true;
            this.wizardControl.Size = new System.Drawing.Size(496, 335);
            this.wizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.WizardControl1CancelClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlNextClick);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControlPrevClick);
            // 
            // welcomeWizardPage
            // 
            this.controlIdExtender.SetControlId(this.welcomeWizardPage, null);
            this.welcomeWizardPage.Controls.Add(this.lblWelcomeInfo);
            this.welcomeWizardPage.Controls.Add(this.pictureEdit1);
            this.welcomeWizardPage.IntroductionText = "";
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.Size = new System.Drawing.Size(303, 203);
            // 
            // lblWelcomeInfo
            // 
            this.lblWelcomeInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.controlIdExtender.SetControlId(this.lblWelcomeInfo, null);
            this.lblWelcomeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWelcomeInfo.Location = new System.Drawing.Point(0, 0);
            this.lblWelcomeInfo.Name = "lblWelcomeInfo";
            this.lblWelcomeInfo.Size = new System.Drawing.Size(303, 13);
            this.lblWelcomeInfo.TabIndex = 1;
            this.lblWelcomeInfo.Text = "Wizard will guide you through the data Export process";
            // 
            // pictureEdit1
            // 
            this.controlIdExtender.SetControlId(this.pictureEdit1, null);
            this.pictureEdit1.Location = new System.Drawing.Point(101, 59);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
            this.pictureEdit1.TabIndex = 0;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.AllowCancel = false;
            this.controlIdExtender.SetControlId(this.completionWizardPage, null);
            this.completionWizardPage.Controls.Add(this.lblWizardCompleteText);
            this.completionWizardPage.FinishText = "";
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(303, 203);
            // 
            // lblWizardCompleteText
            // 
            this.lblWizardCompleteText.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWizardCompleteText.Appearance.Options.UseImage = true;
            this.lblWizardCompleteText.Appearance.Options.UseImageAlign = true;
            this.controlIdExtender.SetControlId(this.lblWizardCompleteText, null);
            this.lblWizardCompleteText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWizardCompleteText.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblWizardCompleteText.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblWizardCompleteText.LineVisible = true;
            this.lblWizardCompleteText.Location = new System.Drawing.Point(0, 0);
            this.lblWizardCompleteText.Name = "lblWizardCompleteText";
            this.lblWizardCompleteText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblWizardCompleteText.Size = new System.Drawing.Size(198, 25);
            this.lblWizardCompleteText.TabIndex = 0;
            this.lblWizardCompleteText.Text = "Data has been Exported successfully";
            // 
            // wizardPageExportSettings
            // 
            this.controlIdExtender.SetControlId(this.wizardPageExportSettings, null);
            this.wizardPageExportSettings.Controls.Add(this.layoutControl2);
            this.wizardPageExportSettings.Name = "wizardPageExportSettings";
            this.wizardPageExportSettings.Size = new System.Drawing.Size(464, 192);
            this.wizardPageExportSettings.Text = "Set export settings";
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.txtDestinationFilePath);
            this.layoutControl2.Controls.Add(this.cmbFactorValueFormat);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(464, 192);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtDestinationFilePath
            // 
            this.controlIdExtender.SetControlId(this.txtDestinationFilePath, null);
            this.txtDestinationFilePath.Location = new System.Drawing.Point(138, 14);
            this.txtDestinationFilePath.Name = "txtDestinationFilePath";
            this.txtDestinationFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDestinationFilePath.Properties.ReadOnly = true;
            this.txtDestinationFilePath.Size = new System.Drawing.Size(312, 20);
            this.txtDestinationFilePath.StyleController = this.layoutControl2;
            this.txtDestinationFilePath.TabIndex = 4;
            this.txtDestinationFilePath.Tag = "DestinationFilePath";
            this.txtDestinationFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.TxtDestinationFilePathButtonClick);
            // 
            // cmbFactorValueFormat
            // 
            this.controlIdExtender.SetControlId(this.cmbFactorValueFormat, null);
            this.cmbFactorValueFormat.Location = new System.Drawing.Point(138, 42);
            this.cmbFactorValueFormat.Name = "cmbFactorValueFormat";
            this.cmbFactorValueFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFactorValueFormat.Size = new System.Drawing.Size(312, 20);
            this.cmbFactorValueFormat.StyleController = this.layoutControl2;
            this.cmbFactorValueFormat.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDestinationFilePath,
            this.itemFactorValueFormat});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(464, 192);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemDestinationFilePath
            // 
            this.itemDestinationFilePath.Control = this.txtDestinationFilePath;
            this.itemDestinationFilePath.CustomizationFormText = "itemDestinationFilePath";
            this.itemDestinationFilePath.Location = new System.Drawing.Point(0, 0);
            this.itemDestinationFilePath.Name = "itemDestinationFilePath";
            this.itemDestinationFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDestinationFilePath.Size = new System.Drawing.Size(444, 28);
            this.itemDestinationFilePath.TextSize = new System.Drawing.Size(112, 13);
            // 
            // itemFactorValueFormat
            // 
            this.itemFactorValueFormat.Control = this.cmbFactorValueFormat;
            this.itemFactorValueFormat.Location = new System.Drawing.Point(0, 28);
            this.itemFactorValueFormat.Name = "itemFactorValueFormat";
            this.itemFactorValueFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFactorValueFormat.Size = new System.Drawing.Size(444, 144);
            this.itemFactorValueFormat.TextSize = new System.Drawing.Size(112, 13);
            // 
            // wizardPageExportData
            // 
            this.controlIdExtender.SetControlId(this.wizardPageExportData, null);
            this.wizardPageExportData.Controls.Add(this.progressPanelExport);
            this.wizardPageExportData.Controls.Add(this.lblExportDataText);
            this.wizardPageExportData.DescriptionText = "";
            this.wizardPageExportData.Name = "wizardPageExportData";
            this.wizardPageExportData.Size = new System.Drawing.Size(464, 192);
            this.wizardPageExportData.Text = "Export data";
            // 
            // progressPanelExport
            // 
            this.progressPanelExport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelExport.Appearance.Options.UseBackColor = true;
            this.progressPanelExport.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanelExport.AppearanceCaption.Options.UseFont = true;
            this.progressPanelExport.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanelExport.AppearanceDescription.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.progressPanelExport, null);
            this.progressPanelExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressPanelExport.Location = new System.Drawing.Point(0, 13);
            this.progressPanelExport.Name = "progressPanelExport";
            this.progressPanelExport.ShowCaption = false;
            this.progressPanelExport.Size = new System.Drawing.Size(464, 44);
            this.progressPanelExport.TabIndex = 1;
            this.progressPanelExport.Text = "progressPanel1";
            this.progressPanelExport.Visible = false;
            // 
            // lblExportDataText
            // 
            this.controlIdExtender.SetControlId(this.lblExportDataText, null);
            this.lblExportDataText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblExportDataText.Location = new System.Drawing.Point(0, 0);
            this.lblExportDataText.Name = "lblExportDataText";
            this.lblExportDataText.Size = new System.Drawing.Size(244, 13);
            this.lblExportDataText.TabIndex = 0;
            this.lblExportDataText.Text = "Press button \'Next\' in order to start Exporting data";
            // 
            // wizardPageSelectProvider
            // 
            this.controlIdExtender.SetControlId(this.wizardPageSelectProvider, null);
            this.wizardPageSelectProvider.Controls.Add(this.providerListControl);
            this.wizardPageSelectProvider.Name = "wizardPageSelectProvider";
            this.wizardPageSelectProvider.Size = new System.Drawing.Size(464, 192);
            this.wizardPageSelectProvider.Text = "Select provider";
            // 
            // providerListControl
            // 
            this.controlIdExtender.SetControlId(this.providerListControl, null);
            this.providerListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.providerListControl.Location = new System.Drawing.Point(0, 0);
            this.providerListControl.Name = "providerListControl";
            this.providerListControl.Size = new System.Drawing.Size(464, 192);
            this.providerListControl.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(500, 339);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.wizardControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(500, 339);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // DataExportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Unexpected Exception";
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "DataExportView";
            this.ParentHeight = 359;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 359);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.completionWizardPage.PerformLayout();
            this.wizardPageExportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDestinationFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFactorValueFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDestinationFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFactorValueFormat)).EndInit();
            this.wizardPageExportData.ResumeLayout(false);
            this.wizardPageExportData.PerformLayout();
            this.wizardPageSelectProvider.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraWizard.WizardPage wizardPageExportSettings;
        private DevExpress.XtraWizard.WizardPage wizardPageExportData;
        private DevExpress.XtraEditors.LabelControl lblWelcomeInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblWizardCompleteText;
        private DevExpress.XtraEditors.LabelControl lblExportDataText;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ButtonEdit txtDestinationFilePath;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemDestinationFilePath;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelExport;
        private DevExpress.XtraWizard.WizardPage wizardPageSelectProvider;
        private Dratara.Presentation.WindowsForms.Common.ProviderListControl providerListControl;
        private DevExpress.XtraLayout.LayoutControlItem itemFactorValueFormat;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFactorValueFormat;
    }
}
