using Dratara.Cytabex.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessPointMasterDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.AccessPointMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.accessPointLoggingOptionsDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointLoggingOptionsDetailsView();
            this.accessPointControlCommandListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointControlCommandListView();
            this.accessPointFunctionKeyListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointFunctionKeyListView();
            this.accessPointOutputListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointOutputListView();
            this.accessPointInputListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointInputListView();
            this.accessPointCredentialDataInputAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointCredentialDataInputAssignedListView();
            this.accessPointAccessDoorAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointAccessDoorAssignedListView();
            this.accessPointDetailControl = new AccessPointDetailsView();
            this.accessPointListControl = new Dratara.Racs.Presentation.WindowsForms.Views.AccessPointListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabLoggingOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDoors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCredentialReaders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLoggingOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialReaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.accessPointLoggingOptionsDetailsView);
            this.layoutControl1.Controls.Add(this.accessPointControlCommandListView);
            this.layoutControl1.Controls.Add(this.accessPointFunctionKeyListView);
            this.layoutControl1.Controls.Add(this.accessPointOutputListView);
            this.layoutControl1.Controls.Add(this.accessPointInputListView);
            this.layoutControl1.Controls.Add(this.accessPointCredentialDataInputAssignedListView);
            this.layoutControl1.Controls.Add(this.accessPointAccessDoorAssignedListView);
            this.layoutControl1.Controls.Add(this.accessPointDetailControl);
            this.layoutControl1.Controls.Add(this.accessPointListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(42, 114, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // accessPointLoggingOptionsDetailsView
            // 
            this.accessPointLoggingOptionsDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointLoggingOptionsDetailsView, null);
            this.accessPointLoggingOptionsDetailsView.DeleteButtonCaption = "Delete";
            this.accessPointLoggingOptionsDetailsView.DeleteButtonGlyph = null;
            this.accessPointLoggingOptionsDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessPointLoggingOptionsDetailsView.EditButtonCaption = "Edit";
            this.accessPointLoggingOptionsDetailsView.EditButtonGlyph = null;
            this.accessPointLoggingOptionsDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointLoggingOptionsDetailsView.EventsHandler = null;
            this.accessPointLoggingOptionsDetailsView.HelpButtonCaption = "Report";
            this.accessPointLoggingOptionsDetailsView.HelpButtonGlyph = null;
            this.accessPointLoggingOptionsDetailsView.Identifier = null;
            this.accessPointLoggingOptionsDetailsView.Image = null;
            this.accessPointLoggingOptionsDetailsView.Location = new System.Drawing.Point(10, 339);
            this.accessPointLoggingOptionsDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.accessPointLoggingOptionsDetailsView.Name = "accessPointLoggingOptionsDetailsView";
            this.accessPointLoggingOptionsDetailsView.PrintButtonCaption = "Report";
            this.accessPointLoggingOptionsDetailsView.PrintButtonGlyph = null;
            this.accessPointLoggingOptionsDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessPointLoggingOptionsDetailsView.RefreshButtonCaption = "Refresh";
            this.accessPointLoggingOptionsDetailsView.RefreshButtonGlyph = null;
            this.accessPointLoggingOptionsDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointLoggingOptionsDetailsView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointLoggingOptionsDetailsView.SvgImage = null;
            this.accessPointLoggingOptionsDetailsView.TabIndex = 17;
            // 
            // accessPointControlCommandListView
            // 
            this.accessPointControlCommandListView.AddButtonCaption = "Add";
            this.accessPointControlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointControlCommandListView, null);
            this.accessPointControlCommandListView.CustomizeColumnsText = null;
            this.accessPointControlCommandListView.DeleteButtonCaption = "Delete";
            this.accessPointControlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.EditButtonCaption = "Edit";
            this.accessPointControlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.EventsHandler = null;
            this.accessPointControlCommandListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessPointControlCommandListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessPointControlCommandListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessPointControlCommandListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessPointControlCommandListView.GridColumnControlCommandCaption = null;
            this.accessPointControlCommandListView.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.accessPointControlCommandListView.GridColumnDescriptionCaption = null;
            this.accessPointControlCommandListView.GridColumnFunctionCaption = null;
            this.accessPointControlCommandListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessPointControlCommandListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessPointControlCommandListView.GridColumnLogicFunctionCaption = null;
            this.accessPointControlCommandListView.GridColumnNameCaption = null;
            this.accessPointControlCommandListView.GridColumnParameterTypeCaption = null;
            this.accessPointControlCommandListView.GridColumnParameterValueCaption = null;
            this.accessPointControlCommandListView.GridColumnRaiseEventsCaption = null;
            this.accessPointControlCommandListView.HelpButtonCaption = "Help";
            this.accessPointControlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.Identifier = null;
            this.accessPointControlCommandListView.Image = null;
            this.accessPointControlCommandListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointControlCommandListView.Name = "accessPointControlCommandListView";
            this.accessPointControlCommandListView.ObjectCode = (short)0;
            this.accessPointControlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointControlCommandListView.RefreshButtonCaption = "Refresh";
            this.accessPointControlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.ReportButtonCaption = "Report";
            this.accessPointControlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.SearchText = null;
            this.accessPointControlCommandListView.SelecedObjectName = null;
            this.accessPointControlCommandListView.SelectAllButtonCaption = "Delete All";
            this.accessPointControlCommandListView.SelectAllButtonEnabled = true;
            this.accessPointControlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointControlCommandListView.SelectedObjectChildViewType = null;
            this.accessPointControlCommandListView.SelectedObjectId = 0;
            this.accessPointControlCommandListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointControlCommandListView.SvgImage = null;
            this.accessPointControlCommandListView.TabIndex = 16;
            this.accessPointControlCommandListView.ToolTipObjectDeletedText = null;
            this.accessPointControlCommandListView.ToolTipSynchronizationErrorText = null;
            this.accessPointControlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointControlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointFunctionKeyListView
            // 
            this.accessPointFunctionKeyListView.AddButtonCaption = "Add";
            this.accessPointFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointFunctionKeyListView, null);
            this.accessPointFunctionKeyListView.CustomizeColumnsText = null;
            this.accessPointFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.accessPointFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.EditButtonCaption = "Edit";
            this.accessPointFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.EventsHandler = null;
            this.accessPointFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessPointFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessPointFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessPointFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessPointFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessPointFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessPointFunctionKeyListView.GridColumnLogicFunctionCaption = null;
            this.accessPointFunctionKeyListView.GridColumnNameCaption = null;
            this.accessPointFunctionKeyListView.GridColumnParameterTypeCaption = null;
            this.accessPointFunctionKeyListView.GridColumnParameterValueCaption = null;
            this.accessPointFunctionKeyListView.GridColumnRaiseEventsCaption = null;
            this.accessPointFunctionKeyListView.HelpButtonCaption = "Help";
            this.accessPointFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.Identifier = null;
            this.accessPointFunctionKeyListView.Image = null;
            this.accessPointFunctionKeyListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointFunctionKeyListView.Name = "accessPointFunctionKeyListView";
            this.accessPointFunctionKeyListView.ObjectCode = (short)0;
            this.accessPointFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.accessPointFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.ReportButtonCaption = "Report";
            this.accessPointFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.SearchText = null;
            this.accessPointFunctionKeyListView.SelecedObjectName = null;
            this.accessPointFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.accessPointFunctionKeyListView.SelectAllButtonEnabled = true;
            this.accessPointFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointFunctionKeyListView.SelectedObjectChildViewType = null;
            this.accessPointFunctionKeyListView.SelectedObjectId = 0;
            this.accessPointFunctionKeyListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointFunctionKeyListView.SvgImage = null;
            this.accessPointFunctionKeyListView.TabIndex = 15;
            this.accessPointFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.accessPointFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.accessPointFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointOutputListView
            // 
            this.accessPointOutputListView.AddButtonCaption = "Add";
            this.accessPointOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointOutputListView, null);
            this.accessPointOutputListView.CustomizeColumnsText = null;
            this.accessPointOutputListView.DeleteButtonCaption = "Delete";
            this.accessPointOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.EditButtonCaption = "Edit";
            this.accessPointOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.EventsHandler = null;
            this.accessPointOutputListView.GridColumnDescriptionCaption = null;
            this.accessPointOutputListView.GridColumnFunctionCaption = null;
            this.accessPointOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessPointOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessPointOutputListView.GridColumnNameCaption = null;
            this.accessPointOutputListView.GridColumnNumberOfCyclesCaption = null;
            this.accessPointOutputListView.GridColumnOutputCaption = null;
            this.accessPointOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.accessPointOutputListView.GridColumnOutputTimerCaption = null;
            this.accessPointOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.accessPointOutputListView.GridColumnParameterTypeCaption = null;
            this.accessPointOutputListView.GridColumnParameterValueCaption = null;
            this.accessPointOutputListView.GridColumnPatternCaption = null;
            this.accessPointOutputListView.GridColumnPriorityCaption = null;
            this.accessPointOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.accessPointOutputListView.GridColumnTriggeringModeCaption = null;
            this.accessPointOutputListView.HelpButtonCaption = "Help";
            this.accessPointOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.Identifier = null;
            this.accessPointOutputListView.Image = null;
            this.accessPointOutputListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointOutputListView.Name = "accessPointOutputListView";
            this.accessPointOutputListView.ObjectCode = (short)0;
            this.accessPointOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointOutputListView.RefreshButtonCaption = "Refresh";
            this.accessPointOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.ReportButtonCaption = "Report";
            this.accessPointOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.SearchText = null;
            this.accessPointOutputListView.SelecedObjectName = null;
            this.accessPointOutputListView.SelectAllButtonCaption = "Delete All";
            this.accessPointOutputListView.SelectAllButtonEnabled = true;
            this.accessPointOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointOutputListView.SelectedObjectChildViewType = null;
            this.accessPointOutputListView.SelectedObjectId = 0;
            this.accessPointOutputListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointOutputListView.SvgImage = null;
            this.accessPointOutputListView.TabIndex = 14;
            this.accessPointOutputListView.ToolTipObjectDeletedText = null;
            this.accessPointOutputListView.ToolTipSynchronizationErrorText = null;
            this.accessPointOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointInputListView
            // 
            this.accessPointInputListView.AddButtonCaption = "Add";
            this.accessPointInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointInputListView, null);
            this.accessPointInputListView.CustomizeColumnsText = null;
            this.accessPointInputListView.DeleteButtonCaption = "Delete";
            this.accessPointInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.EditButtonCaption = "Edit";
            this.accessPointInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.EventsHandler = null;
            this.accessPointInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessPointInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessPointInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessPointInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessPointInputListView.GridColumnDescriptionCaption = null;
            this.accessPointInputListView.GridColumnFunctionCaption = null;
            this.accessPointInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessPointInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessPointInputListView.GridColumnInputCaption = null;
            this.accessPointInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.accessPointInputListView.GridColumnLogicFunctionCaption = null;
            this.accessPointInputListView.GridColumnNameCaption = null;
            this.accessPointInputListView.GridColumnParameterTypeCaption = null;
            this.accessPointInputListView.GridColumnParameterValueCaption = null;
            this.accessPointInputListView.GridColumnRaiseEventsCaption = null;
            this.accessPointInputListView.HelpButtonCaption = "Help";
            this.accessPointInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.Identifier = null;
            this.accessPointInputListView.Image = null;
            this.accessPointInputListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointInputListView.Name = "accessPointInputListView";
            this.accessPointInputListView.ObjectCode = (short)0;
            this.accessPointInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointInputListView.RefreshButtonCaption = "Refresh";
            this.accessPointInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.ReportButtonCaption = "Report";
            this.accessPointInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.SearchText = null;
            this.accessPointInputListView.SelecedObjectName = null;
            this.accessPointInputListView.SelectAllButtonCaption = "Delete All";
            this.accessPointInputListView.SelectAllButtonEnabled = true;
            this.accessPointInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointInputListView.SelectedObjectChildViewType = null;
            this.accessPointInputListView.SelectedObjectId = 0;
            this.accessPointInputListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointInputListView.SvgImage = null;
            this.accessPointInputListView.TabIndex = 13;
            this.accessPointInputListView.ToolTipObjectDeletedText = null;
            this.accessPointInputListView.ToolTipSynchronizationErrorText = null;
            this.accessPointInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointCredentialDataInputAssignedListView
            // 
            this.accessPointCredentialDataInputAssignedListView.AddButtonCaption = "Add";
            this.accessPointCredentialDataInputAssignedListView.AddButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.AssignButtonCaption = "Assign";
            this.accessPointCredentialDataInputAssignedListView.AssignButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.AssignButtonGlyph = null;
            this.accessPointCredentialDataInputAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointCredentialDataInputAssignedListView, null);
            this.accessPointCredentialDataInputAssignedListView.CustomizeColumnsText = null;
            this.accessPointCredentialDataInputAssignedListView.EventsHandler = null;
            this.accessPointCredentialDataInputAssignedListView.GridColumnDescriptionCaption = null;
            this.accessPointCredentialDataInputAssignedListView.GridColumnNameCaption = null;
            this.accessPointCredentialDataInputAssignedListView.HelpButtonCaption = "Help";
            this.accessPointCredentialDataInputAssignedListView.HelpButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.HelpButtonGlyph = null;
            this.accessPointCredentialDataInputAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.Identifier = null;
            this.accessPointCredentialDataInputAssignedListView.Image = null;
            this.accessPointCredentialDataInputAssignedListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointCredentialDataInputAssignedListView.Name = "accessPointCredentialDataInputAssignedListView";
            this.accessPointCredentialDataInputAssignedListView.ObjectCode = (short)0;
            this.accessPointCredentialDataInputAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointCredentialDataInputAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessPointCredentialDataInputAssignedListView.RefreshButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.RefreshButtonGlyph = null;
            this.accessPointCredentialDataInputAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessPointCredentialDataInputAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessPointCredentialDataInputAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.ReportButtonCaption = "Report";
            this.accessPointCredentialDataInputAssignedListView.ReportButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.ReportButtonGlyph = null;
            this.accessPointCredentialDataInputAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.SelecedObjectName = null;
            this.accessPointCredentialDataInputAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessPointCredentialDataInputAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessPointCredentialDataInputAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointCredentialDataInputAssignedListView.SelectedObjectId = 0;
            this.accessPointCredentialDataInputAssignedListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointCredentialDataInputAssignedListView.SvgImage = null;
            this.accessPointCredentialDataInputAssignedListView.TabIndex = 12;
            this.accessPointCredentialDataInputAssignedListView.ToolTipObjectDeletedText = null;
            this.accessPointCredentialDataInputAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessPointCredentialDataInputAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointCredentialDataInputAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointAccessDoorAssignedListView
            // 
            this.accessPointAccessDoorAssignedListView.AddButtonCaption = "Add";
            this.accessPointAccessDoorAssignedListView.AddButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessPointAccessDoorAssignedListView.AssignButtonCaption = "Assign";
            this.accessPointAccessDoorAssignedListView.AssignButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.AssignButtonGlyph = null;
            this.accessPointAccessDoorAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointAccessDoorAssignedListView, null);
            this.accessPointAccessDoorAssignedListView.CustomizeColumnsText = null;
            this.accessPointAccessDoorAssignedListView.EventsHandler = null;
            this.accessPointAccessDoorAssignedListView.GridColumnDescriptionCaption = null;
            this.accessPointAccessDoorAssignedListView.GridColumnNameCaption = null;
            this.accessPointAccessDoorAssignedListView.HelpButtonCaption = "Help";
            this.accessPointAccessDoorAssignedListView.HelpButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.HelpButtonGlyph = null;
            this.accessPointAccessDoorAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.Identifier = null;
            this.accessPointAccessDoorAssignedListView.Image = null;
            this.accessPointAccessDoorAssignedListView.Location = new System.Drawing.Point(10, 339);
            this.accessPointAccessDoorAssignedListView.Name = "accessPointAccessDoorAssignedListView";
            this.accessPointAccessDoorAssignedListView.ObjectCode = (short)0;
            this.accessPointAccessDoorAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointAccessDoorAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessPointAccessDoorAssignedListView.RefreshButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.RefreshButtonGlyph = null;
            this.accessPointAccessDoorAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessPointAccessDoorAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessPointAccessDoorAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.ReportButtonCaption = "Report";
            this.accessPointAccessDoorAssignedListView.ReportButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.ReportButtonGlyph = null;
            this.accessPointAccessDoorAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.SelecedObjectName = null;
            this.accessPointAccessDoorAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessPointAccessDoorAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessPointAccessDoorAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointAccessDoorAssignedListView.SelectedObjectId = 0;
            this.accessPointAccessDoorAssignedListView.Size = new System.Drawing.Size(1260, 351);
            this.accessPointAccessDoorAssignedListView.SvgImage = null;
            this.accessPointAccessDoorAssignedListView.TabIndex = 9;
            this.accessPointAccessDoorAssignedListView.ToolTipObjectDeletedText = null;
            this.accessPointAccessDoorAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessPointAccessDoorAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointAccessDoorAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessPointDetailControl
            // 
            this.accessPointDetailControl.AlarmZoneNoneText = null;
            this.accessPointDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointDetailControl, null);
            this.accessPointDetailControl.DeleteButtonCaption = "Delete";
            this.accessPointDetailControl.DeleteButtonGlyph = null;
            this.accessPointDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointDetailControl.EditButtonCaption = "Edit";
            this.accessPointDetailControl.EditButtonGlyph = null;
            this.accessPointDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointDetailControl.EventsHandler = null;
            this.accessPointDetailControl.HelpButtonCaption = "Report";
            this.accessPointDetailControl.HelpButtonGlyph = null;
            this.accessPointDetailControl.Identifier = null;
            this.accessPointDetailControl.Image = null;
            this.accessPointDetailControl.InternalZoneNoneText = null;
            this.accessPointDetailControl.Location = new System.Drawing.Point(10, 339);
            this.accessPointDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.accessPointDetailControl.Name = "accessPointDetailControl";
            this.accessPointDetailControl.PrintButtonCaption = "Report";
            this.accessPointDetailControl.PrintButtonGlyph = null;
            this.accessPointDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointDetailControl.RefreshButtonCaption = "Refresh";
            this.accessPointDetailControl.RefreshButtonGlyph = null;
            this.accessPointDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointDetailControl.Size = new System.Drawing.Size(1260, 351);
            this.accessPointDetailControl.SvgImage = null;
            this.accessPointDetailControl.TabIndex = 5;
            this.accessPointDetailControl.ZoneFromNoneText = null;
            this.accessPointDetailControl.ZoneToNoneText = null;
            // 
            // accessPointListControl
            // 
            this.accessPointListControl.AddButtonCaption = "Add";
            this.accessPointListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessPointListControl, null);
            this.accessPointListControl.CurrentRemoteCommandState = Dratara.Application.Commands.CommandState.Disabled;
            this.accessPointListControl.CustomizeColumnsText = null;
            this.accessPointListControl.DeleteButtonCaption = "Delete";
            this.accessPointListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.EditButtonCaption = "Edit";
            this.accessPointListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.EventsHandler = null;
            this.accessPointListControl.GridColumnAccessControllerCaption = null;
            this.accessPointListControl.GridColumnAccessDoorCaption = null;
            this.accessPointListControl.GridColumnAccompanimentTime = null;
            this.accessPointListControl.GridColumnAuthenticationPolicyScheduleCaption = null;
            this.accessPointListControl.GridColumnCredentialDataInputCaption = null;
            this.accessPointListControl.GridColumnDefaultAuthenticationPolicyCaption = null;
            this.accessPointListControl.GridColumnDefaultTimeAttendanceModeCaption = null;
            this.accessPointListControl.GridColumnDescriptionCaption = null;
            this.accessPointListControl.GridColumnFailedAttemptsTimeCaption = null;
            this.accessPointListControl.GridColumnKeypadShortcutCaption = null;
            this.accessPointListControl.GridColumnLcdMessageCaption = null;
            this.accessPointListControl.GridColumnLockoutRelinquishTimeCaption = null;
            this.accessPointListControl.GridColumnMaxFailedAttemptsCaption = null;
            this.accessPointListControl.GridColumnNameCaption = null;
            this.accessPointListControl.GridColumnOccupancyCountAdjustCaption = null;
            this.accessPointListControl.GridColumnOccupancyLowerLimitEnforcedCaption = null;
            this.accessPointListControl.GridColumnOccupancyUpperLimitEnforcedCaption = null;
            this.accessPointListControl.GridColumnPriorityForWriting = null;
            this.accessPointListControl.GridColumnThreadLevelCaption = null;
            this.accessPointListControl.GridColumnVerificationTimeCaption = null;
            this.accessPointListControl.HelpButtonCaption = "Help";
            this.accessPointListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.Identifier = null;
            this.accessPointListControl.Image = null;
            this.accessPointListControl.Location = new System.Drawing.Point(7, 28);
            this.accessPointListControl.Name = "accessPointListControl";
            this.accessPointListControl.ObjectCode = (short)0;
            this.accessPointListControl.Padding = new System.Windows.Forms.Padding(2);
            this.accessPointListControl.RefreshButtonCaption = "Refresh";
            this.accessPointListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.ReportButtonCaption = "Report";
            this.accessPointListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.SearchText = null;
            this.accessPointListControl.SelecedObjectName = null;
            this.accessPointListControl.SelectAllButtonCaption = "Delete All";
            this.accessPointListControl.SelectAllButtonEnabled = true;
            this.accessPointListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessPointListControl.SelectedObjectChildViewType = null;
            this.accessPointListControl.SelectedObjectId = 0;
            this.accessPointListControl.Size = new System.Drawing.Size(1266, 244);
            this.accessPointListControl.SvgImage = null;
            this.accessPointListControl.TabIndex = 4;
            this.accessPointListControl.ToolTipObjectDeletedText = null;
            this.accessPointListControl.ToolTipSynchronizationErrorText = null;
            this.accessPointListControl.ToolTipSynchronizationNotExecutedText = null;
            this.accessPointListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "AccessPoint List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 275);
            this.layoutControlGroup2.Text = "AccessPoint List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessPointListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 248);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AccessPoint Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 285);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 411);
            this.layoutControlGroup3.Text = "AccessPoint Details";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1270, 384);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabLoggingOptions,
            this.tabDoors,
            this.tabCredentialReaders,
            this.tabInputs,
            this.tabOutputs,
            this.tabKeys,
            this.tabControlCommands});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.tabDetails.ExpandButtonVisible = true;
            this.tabDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 355);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessPointDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabLoggingOptions
            // 
            this.tabLoggingOptions.CustomizationFormText = "Logging options";
            this.tabLoggingOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabLoggingOptions.Location = new System.Drawing.Point(0, 0);
            this.tabLoggingOptions.Name = "tabLoggingOptions";
            this.tabLoggingOptions.Size = new System.Drawing.Size(1264, 355);
            this.tabLoggingOptions.Text = "Logging options";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.accessPointLoggingOptionsDetailsView;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tabDoors
            // 
            this.tabDoors.CustomizationFormText = "AccessDoors";
            this.tabDoors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabDoors.Location = new System.Drawing.Point(0, 0);
            this.tabDoors.Name = "tabDoors";
            this.tabDoors.Size = new System.Drawing.Size(1264, 355);
            this.tabDoors.Text = "Access doors";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.accessPointAccessDoorAssignedListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabCredentialReaders
            // 
            this.tabCredentialReaders.CustomizationFormText = "Credential Readers";
            this.tabCredentialReaders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabCredentialReaders.Location = new System.Drawing.Point(0, 0);
            this.tabCredentialReaders.Name = "tabCredentialReaders";
            this.tabCredentialReaders.Size = new System.Drawing.Size(1264, 355);
            this.tabCredentialReaders.Text = "Credential Readers";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accessPointCredentialDataInputAssignedListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "Inputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(1264, 355);
            this.tabInputs.Text = "Inputs";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessPointInputListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabOutputs
            // 
            this.tabOutputs.CustomizationFormText = "Outputs";
            this.tabOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabOutputs.Location = new System.Drawing.Point(0, 0);
            this.tabOutputs.Name = "tabOutputs";
            this.tabOutputs.Size = new System.Drawing.Size(1264, 355);
            this.tabOutputs.Text = "Outputs";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.accessPointOutputListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabKeys
            // 
            this.tabKeys.CustomizationFormText = "Function Keys";
            this.tabKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabKeys.Location = new System.Drawing.Point(0, 0);
            this.tabKeys.Name = "tabKeys";
            this.tabKeys.Size = new System.Drawing.Size(1264, 355);
            this.tabKeys.Text = "Function Keys";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.accessPointFunctionKeyListView;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1264, 355);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessPointControlCommandListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 355);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 275);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // AccessPointMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessPointMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLoggingOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentialReaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AccessPointDetailsView accessPointDetailControl;
        private AccessPointListView accessPointListControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup tabDoors;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private AccessPointAccessDoorAssignedListView accessPointAccessDoorAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup tabCredentialReaders;
        private DevExpress.XtraLayout.LayoutControlGroup tabInputs;
        private DevExpress.XtraLayout.LayoutControlGroup tabOutputs;
        private AccessPointCredentialDataInputAssignedListView accessPointCredentialDataInputAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private AccessPointInputListView accessPointInputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private AccessPointOutputListView accessPointOutputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup tabKeys;
        private AccessPointFunctionKeyListView accessPointFunctionKeyListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private AccessPointControlCommandListView accessPointControlCommandListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabControlCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup tabLoggingOptions;
        private AccessPointLoggingOptionsDetailsView accessPointLoggingOptionsDetailsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
