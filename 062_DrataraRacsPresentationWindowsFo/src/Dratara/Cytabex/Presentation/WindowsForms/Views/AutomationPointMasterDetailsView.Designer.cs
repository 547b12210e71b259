using Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    partial class AutomationPointMasterDetailsView
    {
        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationPointMasterDetailsView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            automationPointControlCommandListView = new AutomationPointControlCommandListView();
            AutomationPointDetailControl1 = new AutomationPointDetailsView();
            AutomationPointFunctionKeyListView1 = new AutomationPointFunctionKeyListView();
            AutomationPointOutputListView1 = new AutomationPointOutputListView();
            AutomationPointInputListView1 = new AutomationPointInputListView();
            AutomationPointListControl1 = new AutomationPointListView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            tabKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabInputs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabOutputs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabKeys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControlCommands).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(automationPointControlCommandListView);
            layoutControl1.Controls.Add(AutomationPointDetailControl1);
            layoutControl1.Controls.Add(AutomationPointFunctionKeyListView1);
            layoutControl1.Controls.Add(AutomationPointOutputListView1);
            layoutControl1.Controls.Add(AutomationPointInputListView1);
            layoutControl1.Controls.Add(AutomationPointListControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(42, 114, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1280, 700);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // automationPointControlCommandListView
            // 
            automationPointControlCommandListView.AddButtonCaption = "Add";
            automationPointControlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.Caption = null;
            controlIdExtender.SetControlId(automationPointControlCommandListView, null);
            automationPointControlCommandListView.CustomizeColumnsText = null;
            automationPointControlCommandListView.DeleteButtonCaption = "Delete";
            automationPointControlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.EditButtonCaption = "Edit";
            automationPointControlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.EventsHandler = null;
            automationPointControlCommandListView.GridColumnAuthenticationRequiredCaption = null;
            automationPointControlCommandListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            automationPointControlCommandListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            automationPointControlCommandListView.GridColumnCheckAuthorizationForObjectCaption = null;
            automationPointControlCommandListView.GridColumnControlCommandCaption = null;
            automationPointControlCommandListView.GridColumnControlCommandRepositoryItemNameCaption = null;
            automationPointControlCommandListView.GridColumnDescriptionCaption = null;
            automationPointControlCommandListView.GridColumnFunctionCaption = null;
            automationPointControlCommandListView.GridColumnFunctionRepositoryItemNameCaption = null;
            automationPointControlCommandListView.GridColumnFunctionRepositoryItemNameCode = null;
            automationPointControlCommandListView.GridColumnLogicFunctionCaption = null;
            automationPointControlCommandListView.GridColumnNameCaption = null;
            automationPointControlCommandListView.GridColumnParameter1ValueCaption = null;
            automationPointControlCommandListView.GridColumnParameter2ValueCaption = null;
            automationPointControlCommandListView.GridColumnParameterTypeCaption = null;
            automationPointControlCommandListView.GridColumnParameterValueCaption = null;
            automationPointControlCommandListView.GridColumnRaiseEventsCaption = null;
            automationPointControlCommandListView.HelpButtonCaption = "Help";
            automationPointControlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.Identifier = null;
            automationPointControlCommandListView.Image = null;
            automationPointControlCommandListView.Location = new System.Drawing.Point(10, 432);
            automationPointControlCommandListView.Name = "automationPointControlCommandListView";
            automationPointControlCommandListView.ObjectCode = 0;
            automationPointControlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            automationPointControlCommandListView.RefreshButtonCaption = "Refresh";
            automationPointControlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.ReportButtonCaption = "Report";
            automationPointControlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.SearchText = null;
            automationPointControlCommandListView.SelecedObjectName = null;
            automationPointControlCommandListView.SelectAllButtonCaption = "Delete All";
            automationPointControlCommandListView.SelectAllButtonEnabled = true;
            automationPointControlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            automationPointControlCommandListView.SelectedObjectChildViewType = null;
            automationPointControlCommandListView.SelectedObjectId = 0;
            automationPointControlCommandListView.Size = new System.Drawing.Size(1260, 258);
            automationPointControlCommandListView.SvgImage = null;
            automationPointControlCommandListView.TabIndex = 10;
            automationPointControlCommandListView.ToolTipObjectDeletedText = null;
            automationPointControlCommandListView.ToolTipSynchronizationErrorText = null;
            automationPointControlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            automationPointControlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // AutomationPointDetailControl1
            // 
            AutomationPointDetailControl1.Caption = null;
            controlIdExtender.SetControlId(AutomationPointDetailControl1, null);
            AutomationPointDetailControl1.DeleteButtonCaption = "Delete";
            AutomationPointDetailControl1.DeleteButtonGlyph = null;
            AutomationPointDetailControl1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointDetailControl1.EditButtonCaption = "Edit";
            AutomationPointDetailControl1.EditButtonGlyph = null;
            AutomationPointDetailControl1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointDetailControl1.EventsHandler = null;
            AutomationPointDetailControl1.HelpButtonCaption = "Report";
            AutomationPointDetailControl1.HelpButtonGlyph = null;
            AutomationPointDetailControl1.Identifier = null;
            AutomationPointDetailControl1.Image = null;
            AutomationPointDetailControl1.Location = new System.Drawing.Point(10, 432);
            AutomationPointDetailControl1.Margin = new System.Windows.Forms.Padding(0);
            AutomationPointDetailControl1.Name = "AutomationPointDetailControl1";
            AutomationPointDetailControl1.PrintButtonCaption = "Report";
            AutomationPointDetailControl1.PrintButtonGlyph = null;
            AutomationPointDetailControl1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointDetailControl1.RefreshButtonCaption = "Refresh";
            AutomationPointDetailControl1.RefreshButtonGlyph = null;
            AutomationPointDetailControl1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointDetailControl1.Size = new System.Drawing.Size(1260, 258);
            AutomationPointDetailControl1.SvgImage = null;
            AutomationPointDetailControl1.TabIndex = 9;
            // 
            // AutomationPointFunctionKeyListView1
            // 
            AutomationPointFunctionKeyListView1.AddButtonCaption = "Add";
            AutomationPointFunctionKeyListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.Caption = null;
            controlIdExtender.SetControlId(AutomationPointFunctionKeyListView1, null);
            AutomationPointFunctionKeyListView1.CustomizeColumnsText = null;
            AutomationPointFunctionKeyListView1.DeleteButtonCaption = "Delete";
            AutomationPointFunctionKeyListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.EditButtonCaption = "Edit";
            AutomationPointFunctionKeyListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.EventsHandler = null;
            AutomationPointFunctionKeyListView1.GridColumnAuthenticationRequiredCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnCheckAuthorizationForAccessPointCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnCheckAuthorizationForObjectCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnDescriptionCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionKeyCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionKeyNumberCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnFunctionRepositoryItemNameCode = null;
            AutomationPointFunctionKeyListView1.GridColumnLogicFunctionCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnNameCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnParameter1ValueCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnParameter2ValueCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnParameterTypeCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnParameterValueCaption = null;
            AutomationPointFunctionKeyListView1.GridColumnRaiseEventsCaption = null;
            AutomationPointFunctionKeyListView1.HelpButtonCaption = "Help";
            AutomationPointFunctionKeyListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.Identifier = null;
            AutomationPointFunctionKeyListView1.Image = null;
            AutomationPointFunctionKeyListView1.Location = new System.Drawing.Point(10, 432);
            AutomationPointFunctionKeyListView1.Name = "AutomationPointFunctionKeyListView1";
            AutomationPointFunctionKeyListView1.ObjectCode = 0;
            AutomationPointFunctionKeyListView1.Padding = new System.Windows.Forms.Padding(2);
            AutomationPointFunctionKeyListView1.RefreshButtonCaption = "Refresh";
            AutomationPointFunctionKeyListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.ReportButtonCaption = "Report";
            AutomationPointFunctionKeyListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.SearchText = null;
            AutomationPointFunctionKeyListView1.SelecedObjectName = null;
            AutomationPointFunctionKeyListView1.SelectAllButtonCaption = "Delete All";
            AutomationPointFunctionKeyListView1.SelectAllButtonEnabled = true;
            AutomationPointFunctionKeyListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointFunctionKeyListView1.SelectedObjectChildViewType = null;
            AutomationPointFunctionKeyListView1.SelectedObjectId = 0;
            AutomationPointFunctionKeyListView1.Size = new System.Drawing.Size(1260, 258);
            AutomationPointFunctionKeyListView1.SvgImage = null;
            AutomationPointFunctionKeyListView1.TabIndex = 8;
            AutomationPointFunctionKeyListView1.ToolTipObjectDeletedText = null;
            AutomationPointFunctionKeyListView1.ToolTipSynchronizationErrorText = null;
            AutomationPointFunctionKeyListView1.ToolTipSynchronizationNotExecutedText = null;
            AutomationPointFunctionKeyListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // AutomationPointOutputListView1
            // 
            AutomationPointOutputListView1.AddButtonCaption = "Add";
            AutomationPointOutputListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.Caption = null;
            controlIdExtender.SetControlId(AutomationPointOutputListView1, null);
            AutomationPointOutputListView1.CustomizeColumnsText = null;
            AutomationPointOutputListView1.DeleteButtonCaption = "Delete";
            AutomationPointOutputListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.EditButtonCaption = "Edit";
            AutomationPointOutputListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.EventsHandler = null;
            AutomationPointOutputListView1.GridColumnDescriptionCaption = null;
            AutomationPointOutputListView1.GridColumnFunctionCaption = null;
            AutomationPointOutputListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            AutomationPointOutputListView1.GridColumnFunctionRepositoryItemNameCode = null;
            AutomationPointOutputListView1.GridColumnNameCaption = null;
            AutomationPointOutputListView1.GridColumnNumberOfCyclesCaption = null;
            AutomationPointOutputListView1.GridColumnOutputCaption = null;
            AutomationPointOutputListView1.GridColumnOutputRepositoryItemNameCaption = null;
            AutomationPointOutputListView1.GridColumnOutputTimerCaption = null;
            AutomationPointOutputListView1.GridColumnOutputTimerTimeUnitCaption = null;
            AutomationPointOutputListView1.GridColumnParameterTypeCaption = null;
            AutomationPointOutputListView1.GridColumnParameterValueCaption = null;
            AutomationPointOutputListView1.GridColumnPatternCaption = null;
            AutomationPointOutputListView1.GridColumnPriorityCaption = null;
            AutomationPointOutputListView1.GridColumnSwitchingFrequencyCaption = null;
            AutomationPointOutputListView1.GridColumnTriggeringModeCaption = null;
            AutomationPointOutputListView1.HelpButtonCaption = "Help";
            AutomationPointOutputListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.Identifier = null;
            AutomationPointOutputListView1.Image = null;
            AutomationPointOutputListView1.Location = new System.Drawing.Point(10, 432);
            AutomationPointOutputListView1.Name = "AutomationPointOutputListView1";
            AutomationPointOutputListView1.ObjectCode = 0;
            AutomationPointOutputListView1.Padding = new System.Windows.Forms.Padding(2);
            AutomationPointOutputListView1.RefreshButtonCaption = "Refresh";
            AutomationPointOutputListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.ReportButtonCaption = "Report";
            AutomationPointOutputListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.SearchText = null;
            AutomationPointOutputListView1.SelecedObjectName = null;
            AutomationPointOutputListView1.SelectAllButtonCaption = "Delete All";
            AutomationPointOutputListView1.SelectAllButtonEnabled = true;
            AutomationPointOutputListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointOutputListView1.SelectedObjectChildViewType = null;
            AutomationPointOutputListView1.SelectedObjectId = 0;
            AutomationPointOutputListView1.Size = new System.Drawing.Size(1260, 258);
            AutomationPointOutputListView1.SvgImage = null;
            AutomationPointOutputListView1.TabIndex = 7;
            AutomationPointOutputListView1.ToolTipObjectDeletedText = null;
            AutomationPointOutputListView1.ToolTipSynchronizationErrorText = null;
            AutomationPointOutputListView1.ToolTipSynchronizationNotExecutedText = null;
            AutomationPointOutputListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // AutomationPointInputListView1
            // 
            AutomationPointInputListView1.AddButtonCaption = "Add";
            AutomationPointInputListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.Caption = null;
            controlIdExtender.SetControlId(AutomationPointInputListView1, null);
            AutomationPointInputListView1.CustomizeColumnsText = null;
            AutomationPointInputListView1.DeleteButtonCaption = "Delete";
            AutomationPointInputListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.EditButtonCaption = "Edit";
            AutomationPointInputListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.EventsHandler = null;
            AutomationPointInputListView1.GridColumnAuthenticationRequiredCaption = null;
            AutomationPointInputListView1.GridColumnCheckAuthorizationForAccessPointCaption = null;
            AutomationPointInputListView1.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            AutomationPointInputListView1.GridColumnCheckAuthorizationForObjectCaption = null;
            AutomationPointInputListView1.GridColumnDescriptionCaption = null;
            AutomationPointInputListView1.GridColumnFunctionCaption = null;
            AutomationPointInputListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            AutomationPointInputListView1.GridColumnFunctionRepositoryItemNameCode = null;
            AutomationPointInputListView1.GridColumnInputCaption = null;
            AutomationPointInputListView1.GridColumnInputRepositoryItemNameCaption = null;
            AutomationPointInputListView1.GridColumnLogicFunctionCaption = null;
            AutomationPointInputListView1.GridColumnNameCaption = null;
            AutomationPointInputListView1.GridColumnParameter1ValueCaption = null;
            AutomationPointInputListView1.GridColumnParameter2ValueCaption = null;
            AutomationPointInputListView1.GridColumnParameterTypeCaption = null;
            AutomationPointInputListView1.GridColumnParameterValueCaption = null;
            AutomationPointInputListView1.GridColumnRaiseEventsCaption = null;
            AutomationPointInputListView1.HelpButtonCaption = "Help";
            AutomationPointInputListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.Identifier = null;
            AutomationPointInputListView1.Image = null;
            AutomationPointInputListView1.Location = new System.Drawing.Point(10, 432);
            AutomationPointInputListView1.Name = "AutomationPointInputListView1";
            AutomationPointInputListView1.ObjectCode = 0;
            AutomationPointInputListView1.Padding = new System.Windows.Forms.Padding(2);
            AutomationPointInputListView1.RefreshButtonCaption = "Refresh";
            AutomationPointInputListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.ReportButtonCaption = "Report";
            AutomationPointInputListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.SearchText = null;
            AutomationPointInputListView1.SelecedObjectName = null;
            AutomationPointInputListView1.SelectAllButtonCaption = "Delete All";
            AutomationPointInputListView1.SelectAllButtonEnabled = true;
            AutomationPointInputListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointInputListView1.SelectedObjectChildViewType = null;
            AutomationPointInputListView1.SelectedObjectId = 0;
            AutomationPointInputListView1.Size = new System.Drawing.Size(1260, 258);
            AutomationPointInputListView1.SvgImage = null;
            AutomationPointInputListView1.TabIndex = 6;
            AutomationPointInputListView1.ToolTipObjectDeletedText = null;
            AutomationPointInputListView1.ToolTipSynchronizationErrorText = null;
            AutomationPointInputListView1.ToolTipSynchronizationNotExecutedText = null;
            AutomationPointInputListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // AutomationPointListControl1
            // 
            AutomationPointListControl1.AddButtonCaption = "Add";
            AutomationPointListControl1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.Caption = null;
            controlIdExtender.SetControlId(AutomationPointListControl1, null);
            AutomationPointListControl1.CustomizeColumnsText = null;
            AutomationPointListControl1.DeleteButtonCaption = "Delete";
            AutomationPointListControl1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.EditButtonCaption = "Edit";
            AutomationPointListControl1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.EventsHandler = null;
            AutomationPointListControl1.GridColumnAccessControllerCaption = null;
            AutomationPointListControl1.GridColumnDefaultStateCaption = null;
            AutomationPointListControl1.GridColumnDelayBeforeSwitchingCaption = null;
            AutomationPointListControl1.GridColumnDelayBeforeSwitchingUnitCaption = null;
            AutomationPointListControl1.GridColumnDescriptionCaption = null;
            AutomationPointListControl1.GridColumnKeypadShortcutCaption = null;
            AutomationPointListControl1.GridColumnLcdMessageCaption = null;
            AutomationPointListControl1.GridColumnNameCaption = null;
            AutomationPointListControl1.GridColumnResumingCaption = null;
            AutomationPointListControl1.GridColumnScheduleCaption = null;
            AutomationPointListControl1.GridColumnScheduleNullText = null;
            AutomationPointListControl1.GridColumnStateCaption = null;
            AutomationPointListControl1.GridColumnSwitchingTimeCaption = null;
            AutomationPointListControl1.GridColumnSwitchingTimeUnitCaption = null;
            AutomationPointListControl1.HelpButtonCaption = "Help";
            AutomationPointListControl1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.Identifier = null;
            AutomationPointListControl1.Image = null;
            AutomationPointListControl1.Location = new System.Drawing.Point(7, 28);
            AutomationPointListControl1.Name = "AutomationPointListControl1";
            AutomationPointListControl1.ObjectCode = 0;
            AutomationPointListControl1.Padding = new System.Windows.Forms.Padding(2);
            AutomationPointListControl1.RefreshButtonCaption = "Refresh";
            AutomationPointListControl1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.ReportButtonCaption = "Report";
            AutomationPointListControl1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.SearchText = null;
            AutomationPointListControl1.SelecedObjectName = null;
            AutomationPointListControl1.SelectAllButtonCaption = "Delete All";
            AutomationPointListControl1.SelectAllButtonEnabled = true;
            AutomationPointListControl1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            AutomationPointListControl1.SelectedObjectChildViewType = null;
            AutomationPointListControl1.SelectedObjectId = 0;
            AutomationPointListControl1.Size = new System.Drawing.Size(1266, 337);
            AutomationPointListControl1.SvgImage = null;
            AutomationPointListControl1.TabIndex = 4;
            AutomationPointListControl1.ToolTipObjectDeletedText = null;
            AutomationPointListControl1.ToolTipSynchronizationErrorText = null;
            AutomationPointListControl1.ToolTipSynchronizationNotExecutedText = null;
            AutomationPointListControl1.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup3, splitterItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "AutomationPoint List";
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1276, 368);
            layoutControlGroup2.Text = "AutomationPoint List";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = AutomationPointListControl1;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(5, 5);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1270, 341);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "AutomationPoint Details";
            layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup3.ExpandButtonVisible = true;
            layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedControlGroup });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 378);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1276, 318);
            layoutControlGroup3.Text = "AutomationPoint Details";
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup.SelectedTabPage = tabDetails;
            tabbedControlGroup.Size = new System.Drawing.Size(1270, 291);
            tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabDetails, tabInputs, tabOutputs, tabKeys, tabControlCommands });
            tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            tabDetails.CustomizationFormText = "Details";
            tabDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            tabDetails.ExpandButtonVisible = true;
            tabDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            tabDetails.Location = new System.Drawing.Point(0, 0);
            tabDetails.Name = "tabDetails";
            tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabDetails.Size = new System.Drawing.Size(1264, 262);
            tabDetails.Text = "Details";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = AutomationPointDetailControl1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1264, 262);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // tabInputs
            // 
            tabInputs.CustomizationFormText = "Inputs";
            tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            tabInputs.Location = new System.Drawing.Point(0, 0);
            tabInputs.Name = "tabInputs";
            tabInputs.Size = new System.Drawing.Size(1264, 262);
            tabInputs.Text = "Inputs";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = AutomationPointInputListView1;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1264, 262);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // tabOutputs
            // 
            tabOutputs.CustomizationFormText = "Outputs";
            tabOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            tabOutputs.Location = new System.Drawing.Point(0, 0);
            tabOutputs.Name = "tabOutputs";
            tabOutputs.Size = new System.Drawing.Size(1264, 262);
            tabOutputs.Text = "Outputs";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = AutomationPointOutputListView1;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1264, 262);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // tabKeys
            // 
            tabKeys.CustomizationFormText = "Function Keys";
            tabKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3 });
            tabKeys.Location = new System.Drawing.Point(0, 0);
            tabKeys.Name = "tabKeys";
            tabKeys.Size = new System.Drawing.Size(1264, 262);
            tabKeys.Text = "Function Keys";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = AutomationPointFunctionKeyListView1;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(1264, 262);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // tabControlCommands
            // 
            tabControlCommands.CustomizationFormText = "tabControlCommands";
            tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
            tabControlCommands.Location = new System.Drawing.Point(0, 0);
            tabControlCommands.Name = "tabControlCommands";
            tabControlCommands.Size = new System.Drawing.Size(1264, 262);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = automationPointControlCommandListView;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1264, 262);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 368);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // AutomationPointMasterDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "AutomationPointMasterDetailsView";
            Size = new System.Drawing.Size(1280, 720);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabInputs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabOutputs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabKeys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControlCommands).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup tabInputs;
        private DevExpress.XtraLayout.LayoutControlGroup tabOutputs;
        private DevExpress.XtraLayout.LayoutControlGroup tabKeys;
        private AutomationPointDetailsView AutomationPointDetailControl1;
        private AutomationPointFunctionKeyListView AutomationPointFunctionKeyListView1;        
        private AutomationPointOutputListView AutomationPointOutputListView1;        
        private AutomationPointInputListView AutomationPointInputListView1;        
        private AutomationPointListView AutomationPointListControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private AutomationPointControlCommandListView automationPointControlCommandListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabControlCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
