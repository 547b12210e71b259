namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AlarmZoneMasterDetailsView
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmZoneMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.alarmZoneControlCommandListView = new AlarmZoneControlCommandListView();
            this.alarmZoneFunctionKeyListView = new AlarmZoneFunctionKeyListView();
            this.AlarmZoneOutputListView = new AlarmZoneOutputListView();
            this.AlarmZoneInputListView = new AlarmZoneInputListView();
            this.AlarmZoneArmingAccessPointAssignedListView = new AlarmZoneArmingAccessPointAssignedListView();
            this.AlarmZoneDetailsControl = new AlarmZoneDetailsView();
            this.AlarmZoneListControl = new AlarmZoneListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabArmingPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabArmingPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.alarmZoneControlCommandListView);
            this.layoutControl1.Controls.Add(this.alarmZoneFunctionKeyListView);
            this.layoutControl1.Controls.Add(this.AlarmZoneOutputListView);
            this.layoutControl1.Controls.Add(this.AlarmZoneInputListView);
            this.layoutControl1.Controls.Add(this.AlarmZoneArmingAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.AlarmZoneDetailsControl);
            this.layoutControl1.Controls.Add(this.AlarmZoneListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 492, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // alarmZoneControlCommandListView
            // 
            this.alarmZoneControlCommandListView.AddButtonCaption = "Add";
            this.alarmZoneControlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.alarmZoneControlCommandListView, null);
            this.alarmZoneControlCommandListView.CustomizeColumnsText = null;
            this.alarmZoneControlCommandListView.DeleteButtonCaption = "Delete";
            this.alarmZoneControlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.EditButtonCaption = "Edit";
            this.alarmZoneControlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.EventsHandler = null;
            this.alarmZoneControlCommandListView.GridColumnAuthenticationRequiredCaption = null;
            this.alarmZoneControlCommandListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.alarmZoneControlCommandListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.alarmZoneControlCommandListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.alarmZoneControlCommandListView.GridColumnControlCommandCaption = null;
            this.alarmZoneControlCommandListView.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.alarmZoneControlCommandListView.GridColumnDescriptionCaption = null;
            this.alarmZoneControlCommandListView.GridColumnFunctionCaption = null;
            this.alarmZoneControlCommandListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.alarmZoneControlCommandListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.alarmZoneControlCommandListView.GridColumnLogicFunctionCaption = null;
            this.alarmZoneControlCommandListView.GridColumnNameCaption = null;
            this.alarmZoneControlCommandListView.GridColumnParameterTypeCaption = null;
            this.alarmZoneControlCommandListView.GridColumnParameterValueCaption = null;
            this.alarmZoneControlCommandListView.GridColumnRaiseEventsCaption = null;
            this.alarmZoneControlCommandListView.HelpButtonCaption = "Help";
            this.alarmZoneControlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.Identifier = null;
            this.alarmZoneControlCommandListView.Image = null;
            this.alarmZoneControlCommandListView.Location = new System.Drawing.Point(10, 357);
            this.alarmZoneControlCommandListView.Name = "alarmZoneControlCommandListView";
            this.alarmZoneControlCommandListView.ObjectCode = ((short)(0));
            this.alarmZoneControlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.alarmZoneControlCommandListView.RefreshButtonCaption = "Refresh";
            this.alarmZoneControlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.ReportButtonCaption = "Report";
            this.alarmZoneControlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.SearchText = null;
            this.alarmZoneControlCommandListView.SelecedObjectName = null;
            this.alarmZoneControlCommandListView.SelectAllButtonCaption = "Delete All";
            this.alarmZoneControlCommandListView.SelectAllButtonEnabled = true;
            this.alarmZoneControlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneControlCommandListView.SelectedObjectChildViewType = null;
            this.alarmZoneControlCommandListView.SelectedObjectId = 0;
            this.alarmZoneControlCommandListView.Size = new System.Drawing.Size(1260, 333);
            this.alarmZoneControlCommandListView.SvgImage = null;
            this.alarmZoneControlCommandListView.TabIndex = 13;
            this.alarmZoneControlCommandListView.ToolTipObjectDeletedText = null;
            this.alarmZoneControlCommandListView.ToolTipSynchronizationErrorText = null;
            this.alarmZoneControlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.alarmZoneControlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // alarmZoneFunctionKeyListView
            // 
            this.alarmZoneFunctionKeyListView.AddButtonCaption = "Add";
            this.alarmZoneFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.alarmZoneFunctionKeyListView, null);
            this.alarmZoneFunctionKeyListView.CustomizeColumnsText = null;
            this.alarmZoneFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.alarmZoneFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.EditButtonCaption = "Edit";
            this.alarmZoneFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.EventsHandler = null;
            this.alarmZoneFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.alarmZoneFunctionKeyListView.GridColumnLogicFunctionCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnNameCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnParameterTypeCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnParameterValueCaption = null;
            this.alarmZoneFunctionKeyListView.GridColumnRaiseEventsCaption = null;
            this.alarmZoneFunctionKeyListView.HelpButtonCaption = "Help";
            this.alarmZoneFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.Identifier = null;
            this.alarmZoneFunctionKeyListView.Image = null;
            this.alarmZoneFunctionKeyListView.Location = new System.Drawing.Point(10, 357);
            this.alarmZoneFunctionKeyListView.Name = "alarmZoneFunctionKeyListView";
            this.alarmZoneFunctionKeyListView.ObjectCode = ((short)(0));
            this.alarmZoneFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.alarmZoneFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.alarmZoneFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.ReportButtonCaption = "Report";
            this.alarmZoneFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.SearchText = null;
            this.alarmZoneFunctionKeyListView.SelecedObjectName = null;
            this.alarmZoneFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.alarmZoneFunctionKeyListView.SelectAllButtonEnabled = true;
            this.alarmZoneFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.alarmZoneFunctionKeyListView.SelectedObjectChildViewType = null;
            this.alarmZoneFunctionKeyListView.SelectedObjectId = 0;
            this.alarmZoneFunctionKeyListView.Size = new System.Drawing.Size(1260, 333);
            this.alarmZoneFunctionKeyListView.SvgImage = null;
            this.alarmZoneFunctionKeyListView.TabIndex = 12;
            this.alarmZoneFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.alarmZoneFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.alarmZoneFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.alarmZoneFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // AlarmZoneOutputListView
            // 
            this.AlarmZoneOutputListView.AddButtonCaption = "Add";
            this.AlarmZoneOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.AlarmZoneOutputListView, null);
            this.AlarmZoneOutputListView.CustomizeColumnsText = null;
            this.AlarmZoneOutputListView.DeleteButtonCaption = "Delete";
            this.AlarmZoneOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.EditButtonCaption = "Edit";
            this.AlarmZoneOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.EventsHandler = null;
            this.AlarmZoneOutputListView.GridColumnDescriptionCaption = null;
            this.AlarmZoneOutputListView.GridColumnFunctionCaption = null;
            this.AlarmZoneOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.AlarmZoneOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.AlarmZoneOutputListView.GridColumnNameCaption = null;
            this.AlarmZoneOutputListView.GridColumnNumberOfCyclesCaption = null;
            this.AlarmZoneOutputListView.GridColumnOutputCaption = null;
            this.AlarmZoneOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.AlarmZoneOutputListView.GridColumnOutputTimerCaption = null;
            this.AlarmZoneOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.AlarmZoneOutputListView.GridColumnParameterTypeCaption = null;
            this.AlarmZoneOutputListView.GridColumnParameterValueCaption = null;
            this.AlarmZoneOutputListView.GridColumnPatternCaption = null;
            this.AlarmZoneOutputListView.GridColumnPriorityCaption = null;
            this.AlarmZoneOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.AlarmZoneOutputListView.GridColumnTriggeringModeCaption = null;
            this.AlarmZoneOutputListView.HelpButtonCaption = "Help";
            this.AlarmZoneOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.Identifier = null;
            this.AlarmZoneOutputListView.Image = null;
            this.AlarmZoneOutputListView.Location = new System.Drawing.Point(10, 357);
            this.AlarmZoneOutputListView.Name = "AlarmZoneOutputListView";
            this.AlarmZoneOutputListView.ObjectCode = ((short)(0));
            this.AlarmZoneOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.AlarmZoneOutputListView.RefreshButtonCaption = "Refresh";
            this.AlarmZoneOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.ReportButtonCaption = "Report";
            this.AlarmZoneOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.SearchText = null;
            this.AlarmZoneOutputListView.SelecedObjectName = null;
            this.AlarmZoneOutputListView.SelectAllButtonCaption = "Delete All";
            this.AlarmZoneOutputListView.SelectAllButtonEnabled = true;
            this.AlarmZoneOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneOutputListView.SelectedObjectChildViewType = null;
            this.AlarmZoneOutputListView.SelectedObjectId = 0;
            this.AlarmZoneOutputListView.Size = new System.Drawing.Size(1260, 333);
            this.AlarmZoneOutputListView.SvgImage = null;
            this.AlarmZoneOutputListView.TabIndex = 11;
            this.AlarmZoneOutputListView.ToolTipObjectDeletedText = null;
            this.AlarmZoneOutputListView.ToolTipSynchronizationErrorText = null;
            this.AlarmZoneOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.AlarmZoneOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // AlarmZoneInputListView
            // 
            this.AlarmZoneInputListView.AddButtonCaption = "Add";
            this.AlarmZoneInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.AlarmZoneInputListView, null);
            this.AlarmZoneInputListView.CustomizeColumnsText = null;
            this.AlarmZoneInputListView.DeleteButtonCaption = "Delete";
            this.AlarmZoneInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.EditButtonCaption = "Edit";
            this.AlarmZoneInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.EventsHandler = null;
            this.AlarmZoneInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.AlarmZoneInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.AlarmZoneInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.AlarmZoneInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.AlarmZoneInputListView.GridColumnDescriptionCaption = null;
            this.AlarmZoneInputListView.GridColumnFunctionCaption = null;
            this.AlarmZoneInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.AlarmZoneInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.AlarmZoneInputListView.GridColumnInputCaption = null;
            this.AlarmZoneInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.AlarmZoneInputListView.GridColumnLogicFunctionCaption = null;
            this.AlarmZoneInputListView.GridColumnNameCaption = null;
            this.AlarmZoneInputListView.GridColumnParameterTypeCaption = null;
            this.AlarmZoneInputListView.GridColumnParameterValueCaption = null;
            this.AlarmZoneInputListView.GridColumnRaiseEventsCaption = null;
            this.AlarmZoneInputListView.HelpButtonCaption = "Help";
            this.AlarmZoneInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.Identifier = null;
            this.AlarmZoneInputListView.Image = null;
            this.AlarmZoneInputListView.Location = new System.Drawing.Point(10, 357);
            this.AlarmZoneInputListView.Name = "AlarmZoneInputListView";
            this.AlarmZoneInputListView.ObjectCode = ((short)(0));
            this.AlarmZoneInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.AlarmZoneInputListView.RefreshButtonCaption = "Refresh";
            this.AlarmZoneInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.ReportButtonCaption = "Report";
            this.AlarmZoneInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.SearchText = null;
            this.AlarmZoneInputListView.SelecedObjectName = null;
            this.AlarmZoneInputListView.SelectAllButtonCaption = "Delete All";
            this.AlarmZoneInputListView.SelectAllButtonEnabled = true;
            this.AlarmZoneInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneInputListView.SelectedObjectChildViewType = null;
            this.AlarmZoneInputListView.SelectedObjectId = 0;
            this.AlarmZoneInputListView.Size = new System.Drawing.Size(1260, 333);
            this.AlarmZoneInputListView.SvgImage = null;
            this.AlarmZoneInputListView.TabIndex = 10;
            this.AlarmZoneInputListView.ToolTipObjectDeletedText = null;
            this.AlarmZoneInputListView.ToolTipSynchronizationErrorText = null;
            this.AlarmZoneInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.AlarmZoneInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // AlarmZoneArmingAccessPointAssignedListView
            // 
            this.AlarmZoneArmingAccessPointAssignedListView.AddButtonCaption = "Add";
            this.AlarmZoneArmingAccessPointAssignedListView.AddButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.AlarmZoneArmingAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.AlarmZoneArmingAccessPointAssignedListView.AssignButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.AssignButtonGlyph = null;
            this.AlarmZoneArmingAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.AlarmZoneArmingAccessPointAssignedListView, null);
            this.AlarmZoneArmingAccessPointAssignedListView.CustomizeColumnsText = null;
            this.AlarmZoneArmingAccessPointAssignedListView.EventsHandler = null;
            this.AlarmZoneArmingAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.AlarmZoneArmingAccessPointAssignedListView.GridColumnNameCaption = null;
            this.AlarmZoneArmingAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.AlarmZoneArmingAccessPointAssignedListView.HelpButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.HelpButtonGlyph = null;
            this.AlarmZoneArmingAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.Identifier = null;
            this.AlarmZoneArmingAccessPointAssignedListView.Image = null;
            this.AlarmZoneArmingAccessPointAssignedListView.Location = new System.Drawing.Point(10, 357);
            this.AlarmZoneArmingAccessPointAssignedListView.Name = "AlarmZoneArmingAccessPointAssignedListView";
            this.AlarmZoneArmingAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.AlarmZoneArmingAccessPointAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.AlarmZoneArmingAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.AlarmZoneArmingAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.AlarmZoneArmingAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.AlarmZoneArmingAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.AlarmZoneArmingAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.AlarmZoneArmingAccessPointAssignedListView.ReportButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.ReportButtonGlyph = null;
            this.AlarmZoneArmingAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.SelecedObjectName = null;
            this.AlarmZoneArmingAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.AlarmZoneArmingAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.AlarmZoneArmingAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneArmingAccessPointAssignedListView.SelectedObjectId = 0;
            this.AlarmZoneArmingAccessPointAssignedListView.Size = new System.Drawing.Size(1260, 333);
            this.AlarmZoneArmingAccessPointAssignedListView.SvgImage = null;
            this.AlarmZoneArmingAccessPointAssignedListView.TabIndex = 6;
            this.AlarmZoneArmingAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.AlarmZoneArmingAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.AlarmZoneArmingAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.AlarmZoneArmingAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // AlarmZoneDetailsControl
            // 
            this.AlarmZoneDetailsControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AlarmZoneDetailsControl, null);
            this.AlarmZoneDetailsControl.DeleteButtonCaption = "Delete";
            this.AlarmZoneDetailsControl.DeleteButtonGlyph = null;
            this.AlarmZoneDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneDetailsControl.EditButtonCaption = "Edit";
            this.AlarmZoneDetailsControl.EditButtonGlyph = null;
            this.AlarmZoneDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneDetailsControl.EventsHandler = null;
            this.AlarmZoneDetailsControl.HelpButtonCaption = "Report";
            this.AlarmZoneDetailsControl.HelpButtonGlyph = null;
            this.AlarmZoneDetailsControl.Identifier = null;
            this.AlarmZoneDetailsControl.Image = null;
            this.AlarmZoneDetailsControl.Location = new System.Drawing.Point(10, 357);
            this.AlarmZoneDetailsControl.Margin = new System.Windows.Forms.Padding(0);
            this.AlarmZoneDetailsControl.Name = "AlarmZoneDetailsControl";
            this.AlarmZoneDetailsControl.NullArmingScheduleText = null;
            this.AlarmZoneDetailsControl.NullParentText = null;
            this.AlarmZoneDetailsControl.PrintButtonCaption = "Report";
            this.AlarmZoneDetailsControl.PrintButtonGlyph = null;
            this.AlarmZoneDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneDetailsControl.RefreshButtonCaption = "Refresh";
            this.AlarmZoneDetailsControl.RefreshButtonGlyph = null;
            this.AlarmZoneDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneDetailsControl.SettingNotAllowedText = null;
            this.AlarmZoneDetailsControl.SettingOffText = null;
            this.AlarmZoneDetailsControl.Size = new System.Drawing.Size(1260, 333);
            this.AlarmZoneDetailsControl.SvgImage = null;
            this.AlarmZoneDetailsControl.TabIndex = 5;
            // 
            // AlarmZoneListControl
            // 
            this.AlarmZoneListControl.AddButtonCaption = "Add";
            this.AlarmZoneListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.AlarmZoneListControl, null);
            this.AlarmZoneListControl.CustomizeColumnsText = null;
            this.AlarmZoneListControl.DeleteButtonCaption = "Delete";
            this.AlarmZoneListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.EditButtonCaption = "Edit";
            this.AlarmZoneListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.EventsHandler = null;
            this.AlarmZoneListControl.GridColumnAccessControllerCaption = null;
            this.AlarmZoneListControl.GridColumnAdjustValueCaption = null;
            this.AlarmZoneListControl.GridColumnDelayOnRequestCaption = null;
            this.AlarmZoneListControl.GridColumnDelayWhenNotReadyCaption = null;
            this.AlarmZoneListControl.GridColumnDescriptionCaption = null;
            this.AlarmZoneListControl.GridColumnDisableAccessCaption = null;
            this.AlarmZoneListControl.GridColumnIncomingArmingTimeCaption = null;
            this.AlarmZoneListControl.GridColumnKeypadShortcutCaption = null;
            this.AlarmZoneListControl.GridColumnLcdMessageCaption = null;
            this.AlarmZoneListControl.GridColumnNameCaption = null;
            this.AlarmZoneListControl.GridColumnParentCaption = null;
            this.AlarmZoneListControl.GridColumnPostponeAutoArmingCaption = null;
            this.AlarmZoneListControl.GridColumnQuickDisarmingCaption = null;
            this.AlarmZoneListControl.GridColumnScheduleCaption = null;
            this.AlarmZoneListControl.HelpButtonCaption = "Help";
            this.AlarmZoneListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.Identifier = null;
            this.AlarmZoneListControl.Image = null;
            this.AlarmZoneListControl.Location = new System.Drawing.Point(7, 28);
            this.AlarmZoneListControl.Name = "AlarmZoneListControl";
            this.AlarmZoneListControl.NullArmingScheduleText = null;
            this.AlarmZoneListControl.NullParentText = null;
            this.AlarmZoneListControl.ObjectCode = ((short)(0));
            this.AlarmZoneListControl.Padding = new System.Windows.Forms.Padding(2);
            this.AlarmZoneListControl.RefreshButtonCaption = "Refresh";
            this.AlarmZoneListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.ReportButtonCaption = "Report";
            this.AlarmZoneListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.SearchText = null;
            this.AlarmZoneListControl.SelecedObjectName = null;
            this.AlarmZoneListControl.SelectAllButtonCaption = "Delete All";
            this.AlarmZoneListControl.SelectAllButtonEnabled = true;
            this.AlarmZoneListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.AlarmZoneListControl.SelectedObjectChildViewType = null;
            this.AlarmZoneListControl.SelectedObjectId = 0;
            this.AlarmZoneListControl.Size = new System.Drawing.Size(1266, 262);
            this.AlarmZoneListControl.SvgImage = null;
            this.AlarmZoneListControl.TabIndex = 4;
            this.AlarmZoneListControl.ToolTipObjectDeletedText = null;
            this.AlarmZoneListControl.ToolTipSynchronizationErrorText = null;
            this.AlarmZoneListControl.ToolTipSynchronizationNotExecutedText = null;
            this.AlarmZoneListControl.ToolTipSynchronizationSuccessText = null;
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
            this.layoutControlGroup2.CustomizationFormText = "Access Zone List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 293);
            this.layoutControlGroup2.Text = "Access Zone List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.AlarmZoneListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 266);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AlarmZone Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 303);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 393);
            this.layoutControlGroup3.Text = "AlarmZone Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 366);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabArmingPoints,
            this.tabInputs,
            this.tabOutputs,
            this.tabFunctionKeys,
            this.tabControlCommands});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 337);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AlarmZoneDetailsControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabArmingPoints
            // 
            this.tabArmingPoints.CustomizationFormText = "EntryPoints";
            this.tabArmingPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabArmingPoints.Location = new System.Drawing.Point(0, 0);
            this.tabArmingPoints.Name = "tabArmingPoints";
            this.tabArmingPoints.Size = new System.Drawing.Size(1264, 337);
            this.tabArmingPoints.Text = "EntryPoints";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AlarmZoneArmingAccessPointAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "Inputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(1264, 337);
            this.tabInputs.Text = "Inputs";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.AlarmZoneInputListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabOutputs
            // 
            this.tabOutputs.CustomizationFormText = "Outputs";
            this.tabOutputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabOutputs.Location = new System.Drawing.Point(0, 0);
            this.tabOutputs.Name = "tabOutputs";
            this.tabOutputs.Size = new System.Drawing.Size(1264, 337);
            this.tabOutputs.Text = "Outputs";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.AlarmZoneOutputListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabFunctionKeys
            // 
            this.tabFunctionKeys.CustomizationFormText = "Function Keys";
            this.tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.tabFunctionKeys.Name = "tabFunctionKeys";
            this.tabFunctionKeys.Size = new System.Drawing.Size(1264, 337);
            this.tabFunctionKeys.Text = "Function Keys";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.alarmZoneFunctionKeyListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1264, 337);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.alarmZoneControlCommandListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 337);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 293);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // AlarmZoneMasterDetailsView
            // 
            this.controlIdExtender.SetControlId(this, null);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AlarmZoneMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabArmingPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private AlarmZoneDetailsView AlarmZoneDetailsControl;
        private AlarmZoneListView AlarmZoneListControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private AlarmZoneArmingAccessPointAssignedListView AlarmZoneArmingAccessPointAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabArmingPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup tabInputs;
        private DevExpress.XtraLayout.LayoutControlGroup tabOutputs;
        private AlarmZoneInputListView AlarmZoneInputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private AlarmZoneOutputListView AlarmZoneOutputListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private AlarmZoneFunctionKeyListView alarmZoneFunctionKeyListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabFunctionKeys;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private AlarmZoneControlCommandListView alarmZoneControlCommandListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabControlCommands;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
