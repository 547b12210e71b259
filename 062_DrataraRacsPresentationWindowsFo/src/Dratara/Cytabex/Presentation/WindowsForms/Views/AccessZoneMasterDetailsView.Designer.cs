using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Racs.Presentation.WindowsForms.Common;
using Dratara.Racs.Presentation.WindowsForms.Views;
using System.Collections.Generic;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    partial class AccessZoneMasterDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessZoneMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.accessZoneGroupLimitListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneGroupLimitListView();
            this.accessZoneInternalAccessPointAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneInternalAccessPointAssignedListView();
            this.accessZoneControlCommandListView1 = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneControlCommandListView();
            this.accessZoneFunctionKeyListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneFunctionKeyListView();
            this.accessZoneOutputListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneOutputListView();
            this.accessZoneInputListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneInputListView();
            this.accessZoneExitAccessPointAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneExitAccessPointAssignedListView();
            this.accessZoneEntryAccessPointAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneEntryAccessPointAssignedListView();
            this.accessZoneDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneDetailsView();
            this.accessZoneListControl = new Dratara.Racs.Presentation.WindowsForms.Views.AccessZoneListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabExitPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabEntryPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInternalPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOutputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabGroupLimits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInternalPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupLimits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.accessZoneGroupLimitListView);
            this.layoutControl1.Controls.Add(this.accessZoneInternalAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.accessZoneControlCommandListView1);
            this.layoutControl1.Controls.Add(this.accessZoneFunctionKeyListView);
            this.layoutControl1.Controls.Add(this.accessZoneOutputListView);
            this.layoutControl1.Controls.Add(this.accessZoneInputListView);
            this.layoutControl1.Controls.Add(this.accessZoneExitAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.accessZoneEntryAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.accessZoneDetailsControl);
            this.layoutControl1.Controls.Add(this.accessZoneListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1833, 77, 1333, 913);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // accessZoneGroupLimitListView
            // 
            this.accessZoneGroupLimitListView.AddButtonCaption = "Add";
            this.accessZoneGroupLimitListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneGroupLimitListView, null);
            this.accessZoneGroupLimitListView.CustomizeColumnsText = null;
            this.accessZoneGroupLimitListView.DeleteButtonCaption = "Delete";
            this.accessZoneGroupLimitListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.EditButtonCaption = "Edit";
            this.accessZoneGroupLimitListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.EventsHandler = null;
            this.accessZoneGroupLimitListView.GridColumnDescriptionCaption = null;
            this.accessZoneGroupLimitListView.GridColumnGroupCaption = null;
            this.accessZoneGroupLimitListView.GridColumnLowerLimitCaption = null;
            this.accessZoneGroupLimitListView.GridColumnNameCaption = null;
            this.accessZoneGroupLimitListView.GridColumnUpperLimitCaption = null;
            this.accessZoneGroupLimitListView.HelpButtonCaption = "Help";
            this.accessZoneGroupLimitListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.Identifier = null;
            this.accessZoneGroupLimitListView.Image = null;
            this.accessZoneGroupLimitListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneGroupLimitListView.Name = "accessZoneGroupLimitListView";
            this.accessZoneGroupLimitListView.ObjectCode = ((short)(0));
            this.accessZoneGroupLimitListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneGroupLimitListView.RefreshButtonCaption = "Refresh";
            this.accessZoneGroupLimitListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.ReportButtonCaption = "Report";
            this.accessZoneGroupLimitListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.SearchText = null;
            this.accessZoneGroupLimitListView.SelecedObjectName = null;
            this.accessZoneGroupLimitListView.SelectAllButtonCaption = "Delete All";
            this.accessZoneGroupLimitListView.SelectAllButtonEnabled = true;
            this.accessZoneGroupLimitListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneGroupLimitListView.SelectedObjectChildViewType = null;
            this.accessZoneGroupLimitListView.SelectedObjectId = 0;
            this.accessZoneGroupLimitListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneGroupLimitListView.SvgImage = null;
            this.accessZoneGroupLimitListView.TabIndex = 15;
            this.accessZoneGroupLimitListView.ToolTipObjectDeletedText = null;
            this.accessZoneGroupLimitListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneGroupLimitListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneGroupLimitListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneInternalAccessPointAssignedListView
            // 
            this.accessZoneInternalAccessPointAssignedListView.AddButtonCaption = "Add";
            this.accessZoneInternalAccessPointAssignedListView.AddButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessZoneInternalAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.accessZoneInternalAccessPointAssignedListView.AssignButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.AssignButtonGlyph = null;
            this.accessZoneInternalAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneInternalAccessPointAssignedListView, null);
            this.accessZoneInternalAccessPointAssignedListView.CustomizeColumnsText = null;
            this.accessZoneInternalAccessPointAssignedListView.EventsHandler = null;
            this.accessZoneInternalAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.accessZoneInternalAccessPointAssignedListView.GridColumnNameCaption = null;
            this.accessZoneInternalAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.accessZoneInternalAccessPointAssignedListView.HelpButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.HelpButtonGlyph = null;
            this.accessZoneInternalAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.Identifier = null;
            this.accessZoneInternalAccessPointAssignedListView.Image = null;
            this.accessZoneInternalAccessPointAssignedListView.Location = new System.Drawing.Point(12, 361);
            this.accessZoneInternalAccessPointAssignedListView.Name = "accessZoneInternalAccessPointAssignedListView";
            this.accessZoneInternalAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.accessZoneInternalAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessZoneInternalAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.accessZoneInternalAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessZoneInternalAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessZoneInternalAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.accessZoneInternalAccessPointAssignedListView.ReportButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.ReportButtonGlyph = null;
            this.accessZoneInternalAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.SelecedObjectName = null;
            this.accessZoneInternalAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessZoneInternalAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessZoneInternalAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInternalAccessPointAssignedListView.SelectedObjectId = 0;
            this.accessZoneInternalAccessPointAssignedListView.Size = new System.Drawing.Size(1256, 327);
            this.accessZoneInternalAccessPointAssignedListView.SvgImage = null;
            this.accessZoneInternalAccessPointAssignedListView.TabIndex = 14;
            this.accessZoneInternalAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.accessZoneInternalAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneInternalAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneInternalAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneControlCommandListView1
            // 
            this.accessZoneControlCommandListView1.AddButtonCaption = "Add";
            this.accessZoneControlCommandListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneControlCommandListView1, null);
            this.accessZoneControlCommandListView1.CustomizeColumnsText = null;
            this.accessZoneControlCommandListView1.DeleteButtonCaption = "Delete";
            this.accessZoneControlCommandListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.EditButtonCaption = "Edit";
            this.accessZoneControlCommandListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.EventsHandler = null;
            this.accessZoneControlCommandListView1.GridColumnAuthenticationRequiredCaption = null;
            this.accessZoneControlCommandListView1.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessZoneControlCommandListView1.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessZoneControlCommandListView1.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessZoneControlCommandListView1.GridColumnControlCommandCaption = null;
            this.accessZoneControlCommandListView1.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.accessZoneControlCommandListView1.GridColumnDescriptionCaption = null;
            this.accessZoneControlCommandListView1.GridColumnFunctionCaption = null;
            this.accessZoneControlCommandListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessZoneControlCommandListView1.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessZoneControlCommandListView1.GridColumnLogicFunctionCaption = null;
            this.accessZoneControlCommandListView1.GridColumnNameCaption = null;
            this.accessZoneControlCommandListView1.GridColumnParameterTypeCaption = null;
            this.accessZoneControlCommandListView1.GridColumnParameterValueCaption = null;
            this.accessZoneControlCommandListView1.GridColumnRaiseEventsCaption = null;
            this.accessZoneControlCommandListView1.HelpButtonCaption = "Help";
            this.accessZoneControlCommandListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.Identifier = null;
            this.accessZoneControlCommandListView1.Image = null;
            this.accessZoneControlCommandListView1.Location = new System.Drawing.Point(10, 359);
            this.accessZoneControlCommandListView1.Name = "accessZoneControlCommandListView1";
            this.accessZoneControlCommandListView1.ObjectCode = ((short)(0));
            this.accessZoneControlCommandListView1.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneControlCommandListView1.RefreshButtonCaption = "Refresh";
            this.accessZoneControlCommandListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.ReportButtonCaption = "Report";
            this.accessZoneControlCommandListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.SearchText = null;
            this.accessZoneControlCommandListView1.SelecedObjectName = null;
            this.accessZoneControlCommandListView1.SelectAllButtonCaption = "Delete All";
            this.accessZoneControlCommandListView1.SelectAllButtonEnabled = true;
            this.accessZoneControlCommandListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneControlCommandListView1.SelectedObjectChildViewType = null;
            this.accessZoneControlCommandListView1.SelectedObjectId = 0;
            this.accessZoneControlCommandListView1.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneControlCommandListView1.SvgImage = null;
            this.accessZoneControlCommandListView1.TabIndex = 13;
            this.accessZoneControlCommandListView1.ToolTipObjectDeletedText = null;
            this.accessZoneControlCommandListView1.ToolTipSynchronizationErrorText = null;
            this.accessZoneControlCommandListView1.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneControlCommandListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneFunctionKeyListView
            // 
            this.accessZoneFunctionKeyListView.AddButtonCaption = "Add";
            this.accessZoneFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneFunctionKeyListView, null);
            this.accessZoneFunctionKeyListView.CustomizeColumnsText = null;
            this.accessZoneFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.accessZoneFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.EditButtonCaption = "Edit";
            this.accessZoneFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.EventsHandler = null;
            this.accessZoneFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessZoneFunctionKeyListView.GridColumnLogicFunctionCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnNameCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnParameterTypeCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnParameterValueCaption = null;
            this.accessZoneFunctionKeyListView.GridColumnRaiseEventsCaption = null;
            this.accessZoneFunctionKeyListView.HelpButtonCaption = "Help";
            this.accessZoneFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.Identifier = null;
            this.accessZoneFunctionKeyListView.Image = null;
            this.accessZoneFunctionKeyListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneFunctionKeyListView.Name = "accessZoneFunctionKeyListView";
            this.accessZoneFunctionKeyListView.ObjectCode = ((short)(0));
            this.accessZoneFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.accessZoneFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.ReportButtonCaption = "Report";
            this.accessZoneFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.SearchText = null;
            this.accessZoneFunctionKeyListView.SelecedObjectName = null;
            this.accessZoneFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.accessZoneFunctionKeyListView.SelectAllButtonEnabled = true;
            this.accessZoneFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneFunctionKeyListView.SelectedObjectChildViewType = null;
            this.accessZoneFunctionKeyListView.SelectedObjectId = 0;
            this.accessZoneFunctionKeyListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneFunctionKeyListView.SvgImage = null;
            this.accessZoneFunctionKeyListView.TabIndex = 12;
            this.accessZoneFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.accessZoneFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneOutputListView
            // 
            this.accessZoneOutputListView.AddButtonCaption = "Add";
            this.accessZoneOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneOutputListView, null);
            this.accessZoneOutputListView.CustomizeColumnsText = null;
            this.accessZoneOutputListView.DeleteButtonCaption = "Delete";
            this.accessZoneOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.EditButtonCaption = "Edit";
            this.accessZoneOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.EventsHandler = null;
            this.accessZoneOutputListView.GridColumnDescriptionCaption = null;
            this.accessZoneOutputListView.GridColumnFunctionCaption = null;
            this.accessZoneOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessZoneOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessZoneOutputListView.GridColumnNameCaption = null;
            this.accessZoneOutputListView.GridColumnNumberOfCyclesCaption = null;
            this.accessZoneOutputListView.GridColumnOutputCaption = null;
            this.accessZoneOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.accessZoneOutputListView.GridColumnOutputTimerCaption = null;
            this.accessZoneOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.accessZoneOutputListView.GridColumnParameterTypeCaption = null;
            this.accessZoneOutputListView.GridColumnParameterValueCaption = null;
            this.accessZoneOutputListView.GridColumnPatternCaption = null;
            this.accessZoneOutputListView.GridColumnPriorityCaption = null;
            this.accessZoneOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.accessZoneOutputListView.GridColumnTriggeringModeCaption = null;
            this.accessZoneOutputListView.HelpButtonCaption = "Help";
            this.accessZoneOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.Identifier = null;
            this.accessZoneOutputListView.Image = null;
            this.accessZoneOutputListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneOutputListView.Name = "accessZoneOutputListView";
            this.accessZoneOutputListView.ObjectCode = ((short)(0));
            this.accessZoneOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneOutputListView.RefreshButtonCaption = "Refresh";
            this.accessZoneOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.ReportButtonCaption = "Report";
            this.accessZoneOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.SearchText = null;
            this.accessZoneOutputListView.SelecedObjectName = null;
            this.accessZoneOutputListView.SelectAllButtonCaption = "Delete All";
            this.accessZoneOutputListView.SelectAllButtonEnabled = true;
            this.accessZoneOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneOutputListView.SelectedObjectChildViewType = null;
            this.accessZoneOutputListView.SelectedObjectId = 0;
            this.accessZoneOutputListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneOutputListView.SvgImage = null;
            this.accessZoneOutputListView.TabIndex = 11;
            this.accessZoneOutputListView.ToolTipObjectDeletedText = null;
            this.accessZoneOutputListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneInputListView
            // 
            this.accessZoneInputListView.AddButtonCaption = "Add";
            this.accessZoneInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneInputListView, null);
            this.accessZoneInputListView.CustomizeColumnsText = null;
            this.accessZoneInputListView.DeleteButtonCaption = "Delete";
            this.accessZoneInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.EditButtonCaption = "Edit";
            this.accessZoneInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.EventsHandler = null;
            this.accessZoneInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.accessZoneInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.accessZoneInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.accessZoneInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.accessZoneInputListView.GridColumnDescriptionCaption = null;
            this.accessZoneInputListView.GridColumnFunctionCaption = null;
            this.accessZoneInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.accessZoneInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.accessZoneInputListView.GridColumnInputCaption = null;
            this.accessZoneInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.accessZoneInputListView.GridColumnLogicFunctionCaption = null;
            this.accessZoneInputListView.GridColumnNameCaption = null;
            this.accessZoneInputListView.GridColumnParameterTypeCaption = null;
            this.accessZoneInputListView.GridColumnParameterValueCaption = null;
            this.accessZoneInputListView.GridColumnRaiseEventsCaption = null;
            this.accessZoneInputListView.HelpButtonCaption = "Help";
            this.accessZoneInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.Identifier = null;
            this.accessZoneInputListView.Image = null;
            this.accessZoneInputListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneInputListView.Name = "accessZoneInputListView";
            this.accessZoneInputListView.ObjectCode = ((short)(0));
            this.accessZoneInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneInputListView.RefreshButtonCaption = "Refresh";
            this.accessZoneInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.ReportButtonCaption = "Report";
            this.accessZoneInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.SearchText = null;
            this.accessZoneInputListView.SelecedObjectName = null;
            this.accessZoneInputListView.SelectAllButtonCaption = "Delete All";
            this.accessZoneInputListView.SelectAllButtonEnabled = true;
            this.accessZoneInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneInputListView.SelectedObjectChildViewType = null;
            this.accessZoneInputListView.SelectedObjectId = 0;
            this.accessZoneInputListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneInputListView.SvgImage = null;
            this.accessZoneInputListView.TabIndex = 10;
            this.accessZoneInputListView.ToolTipObjectDeletedText = null;
            this.accessZoneInputListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneExitAccessPointAssignedListView
            // 
            this.accessZoneExitAccessPointAssignedListView.AddButtonCaption = "Add";
            this.accessZoneExitAccessPointAssignedListView.AddButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessZoneExitAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.accessZoneExitAccessPointAssignedListView.AssignButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.AssignButtonGlyph = null;
            this.accessZoneExitAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneExitAccessPointAssignedListView, null);
            this.accessZoneExitAccessPointAssignedListView.CustomizeColumnsText = null;
            this.accessZoneExitAccessPointAssignedListView.EventsHandler = null;
            this.accessZoneExitAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.accessZoneExitAccessPointAssignedListView.GridColumnNameCaption = null;
            this.accessZoneExitAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.accessZoneExitAccessPointAssignedListView.HelpButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.HelpButtonGlyph = null;
            this.accessZoneExitAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.Identifier = null;
            this.accessZoneExitAccessPointAssignedListView.Image = null;
            this.accessZoneExitAccessPointAssignedListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneExitAccessPointAssignedListView.Name = "accessZoneExitAccessPointAssignedListView";
            this.accessZoneExitAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.accessZoneExitAccessPointAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneExitAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessZoneExitAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.accessZoneExitAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessZoneExitAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessZoneExitAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.accessZoneExitAccessPointAssignedListView.ReportButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.ReportButtonGlyph = null;
            this.accessZoneExitAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.SelecedObjectName = null;
            this.accessZoneExitAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessZoneExitAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessZoneExitAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneExitAccessPointAssignedListView.SelectedObjectId = 0;
            this.accessZoneExitAccessPointAssignedListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneExitAccessPointAssignedListView.SvgImage = null;
            this.accessZoneExitAccessPointAssignedListView.TabIndex = 7;
            this.accessZoneExitAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.accessZoneExitAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneExitAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneExitAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneEntryAccessPointAssignedListView
            // 
            this.accessZoneEntryAccessPointAssignedListView.AddButtonCaption = "Add";
            this.accessZoneEntryAccessPointAssignedListView.AddButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessZoneEntryAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.accessZoneEntryAccessPointAssignedListView.AssignButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.AssignButtonGlyph = null;
            this.accessZoneEntryAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneEntryAccessPointAssignedListView, null);
            this.accessZoneEntryAccessPointAssignedListView.CustomizeColumnsText = null;
            this.accessZoneEntryAccessPointAssignedListView.EventsHandler = null;
            this.accessZoneEntryAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.accessZoneEntryAccessPointAssignedListView.GridColumnNameCaption = null;
            this.accessZoneEntryAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.accessZoneEntryAccessPointAssignedListView.HelpButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.HelpButtonGlyph = null;
            this.accessZoneEntryAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.Identifier = null;
            this.accessZoneEntryAccessPointAssignedListView.Image = null;
            this.accessZoneEntryAccessPointAssignedListView.Location = new System.Drawing.Point(10, 359);
            this.accessZoneEntryAccessPointAssignedListView.Name = "accessZoneEntryAccessPointAssignedListView";
            this.accessZoneEntryAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.accessZoneEntryAccessPointAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneEntryAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessZoneEntryAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.accessZoneEntryAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessZoneEntryAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessZoneEntryAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.accessZoneEntryAccessPointAssignedListView.ReportButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.ReportButtonGlyph = null;
            this.accessZoneEntryAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.SelecedObjectName = null;
            this.accessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneEntryAccessPointAssignedListView.SelectedObjectId = 0;
            this.accessZoneEntryAccessPointAssignedListView.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneEntryAccessPointAssignedListView.SvgImage = null;
            this.accessZoneEntryAccessPointAssignedListView.TabIndex = 6;
            this.accessZoneEntryAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.accessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessZoneDetailsControl
            // 
            this.accessZoneDetailsControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneDetailsControl, null);
            this.accessZoneDetailsControl.DeleteButtonCaption = "Delete";
            this.accessZoneDetailsControl.DeleteButtonGlyph = null;
            this.accessZoneDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneDetailsControl.EditButtonCaption = "Edit";
            this.accessZoneDetailsControl.EditButtonGlyph = null;
            this.accessZoneDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneDetailsControl.EventsHandler = null;
            this.accessZoneDetailsControl.HelpButtonCaption = "Report";
            this.accessZoneDetailsControl.HelpButtonGlyph = null;
            this.accessZoneDetailsControl.Identifier = null;
            this.accessZoneDetailsControl.Image = null;
            this.accessZoneDetailsControl.Location = new System.Drawing.Point(10, 359);
            this.accessZoneDetailsControl.Margin = new System.Windows.Forms.Padding(0);
            this.accessZoneDetailsControl.Name = "accessZoneDetailsControl";
            this.accessZoneDetailsControl.NoneResetScheduleText = null;
            this.accessZoneDetailsControl.PrintButtonCaption = "Report";
            this.accessZoneDetailsControl.PrintButtonGlyph = null;
            this.accessZoneDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneDetailsControl.RefreshButtonCaption = "Refresh";
            this.accessZoneDetailsControl.RefreshButtonGlyph = null;
            this.accessZoneDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneDetailsControl.Size = new System.Drawing.Size(1260, 331);
            this.accessZoneDetailsControl.SvgImage = null;
            this.accessZoneDetailsControl.TabIndex = 5;
            // 
            // accessZoneListControl
            // 
            this.accessZoneListControl.AddButtonCaption = "Add";
            this.accessZoneListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.accessZoneListControl, null);
            this.accessZoneListControl.CustomizeColumnsText = null;
            this.accessZoneListControl.DeleteButtonCaption = "Delete";
            this.accessZoneListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.EditButtonCaption = "Edit";
            this.accessZoneListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.EventsHandler = null;
            this.accessZoneListControl.GridColumnAccessControllerCaption = null;
            this.accessZoneListControl.GridColumnDescriptionCaption = null;
            this.accessZoneListControl.GridColumnKeypadShortcutCaption = null;
            this.accessZoneListControl.GridColumnLcdMessageCaption = null;
            this.accessZoneListControl.GridColumnNameCaption = null;
            this.accessZoneListControl.GridColumnNeighbourhoodEntryCheckCaption = null;
            this.accessZoneListControl.GridColumnNeighbourhoodExitCheckCaption = null;
            this.accessZoneListControl.GridColumnOccupancyCountEnableCaption = null;
            this.accessZoneListControl.GridColumnOccupancyLowerLimitCaption = null;
            this.accessZoneListControl.GridColumnOccupancyLowerLimitInPrealarmCaption = null;
            this.accessZoneListControl.GridColumnOccupancyUpperLimitCaption = null;
            this.accessZoneListControl.GridColumnOccupancyUpperLimitInPrealarmCaption = null;
            this.accessZoneListControl.GridColumnPassbackModeCaption = null;
            this.accessZoneListControl.GridColumnPassbackTimetoutCaption = null;
            this.accessZoneListControl.GridColumnTrueAntiPassbackCaption = null;
            this.accessZoneListControl.HelpButtonCaption = "Help";
            this.accessZoneListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.Identifier = null;
            this.accessZoneListControl.Image = null;
            this.accessZoneListControl.Location = new System.Drawing.Point(7, 28);
            this.accessZoneListControl.Name = "accessZoneListControl";
            this.accessZoneListControl.ObjectCode = ((short)(0));
            this.accessZoneListControl.Padding = new System.Windows.Forms.Padding(2);
            this.accessZoneListControl.RefreshButtonCaption = "Refresh";
            this.accessZoneListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.ReportButtonCaption = "Report";
            this.accessZoneListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.SearchText = null;
            this.accessZoneListControl.SelecedObjectName = null;
            this.accessZoneListControl.SelectAllButtonCaption = "Delete All";
            this.accessZoneListControl.SelectAllButtonEnabled = true;
            this.accessZoneListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessZoneListControl.SelectedObjectChildViewType = null;
            this.accessZoneListControl.SelectedObjectId = 0;
            this.accessZoneListControl.Size = new System.Drawing.Size(1266, 264);
            this.accessZoneListControl.SvgImage = null;
            this.accessZoneListControl.TabIndex = 4;
            this.accessZoneListControl.ToolTipObjectDeletedText = null;
            this.accessZoneListControl.ToolTipSynchronizationErrorText = null;
            this.accessZoneListControl.ToolTipSynchronizationNotExecutedText = null;
            this.accessZoneListControl.ToolTipSynchronizationSuccessText = null;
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 295);
            this.layoutControlGroup2.Text = "Access Zone List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessZoneListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 268);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "AccessZone Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 391);
            this.layoutControlGroup3.Text = "AccessZone Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 364);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabEntryPoints,
            this.tabExitPoints,
            this.tabInternalPoints,
            this.tabInputs,
            this.tabOutputs,
            this.tabFunctionKeys,
            this.tabControlCommands,
            this.tabGroupLimits});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabExitPoints
            // 
            this.tabExitPoints.CustomizationFormText = "ExitPoints";
            this.tabExitPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabExitPoints.Location = new System.Drawing.Point(0, 0);
            this.tabExitPoints.Name = "tabExitPoints";
            this.tabExitPoints.Size = new System.Drawing.Size(1264, 335);
            this.tabExitPoints.Text = "ExitPoints";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessZoneExitAccessPointAssignedListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 335);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessZoneDetailsControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabEntryPoints
            // 
            this.tabEntryPoints.CustomizationFormText = "EntryPoints";
            this.tabEntryPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabEntryPoints.Location = new System.Drawing.Point(0, 0);
            this.tabEntryPoints.Name = "tabEntryPoints";
            this.tabEntryPoints.Size = new System.Drawing.Size(1264, 335);
            this.tabEntryPoints.Text = "EntryPoints";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessZoneEntryAccessPointAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabInternalPoints
            // 
            this.tabInternalPoints.CustomizationFormText = "tabInternalPoints";
            this.tabInternalPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabInternalPoints.Location = new System.Drawing.Point(0, 0);
            this.tabInternalPoints.Name = "tabInternalPoints";
            this.tabInternalPoints.Size = new System.Drawing.Size(1264, 335);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.accessZoneInternalAccessPointAssignedListView;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "Inputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(1264, 335);
            this.tabInputs.Text = "Inputs";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.accessZoneInputListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1264, 335);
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
            this.tabOutputs.Size = new System.Drawing.Size(1264, 335);
            this.tabOutputs.Text = "Outputs";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accessZoneOutputListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabFunctionKeys
            // 
            this.tabFunctionKeys.CustomizationFormText = "Function Keys";
            this.tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.tabFunctionKeys.Name = "tabFunctionKeys";
            this.tabFunctionKeys.Size = new System.Drawing.Size(1264, 335);
            this.tabFunctionKeys.Text = "Function Keys";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.accessZoneFunctionKeyListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1264, 335);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.accessZoneControlCommandListView1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // tabGroupLimits
            // 
            this.tabGroupLimits.CustomizationFormText = "tabGroupLimits";
            this.tabGroupLimits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.tabGroupLimits.Location = new System.Drawing.Point(0, 0);
            this.tabGroupLimits.Name = "tabGroupLimits";
            this.tabGroupLimits.Size = new System.Drawing.Size(1264, 335);
            this.tabGroupLimits.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.accessZoneGroupLimitListView;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1264, 335);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 295);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // AccessZoneMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessZoneMasterDetailsView";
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
            ((System.ComponentModel.ISupportInitialize)(this.tabExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInternalPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupLimits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private AccessZoneDetailsView accessZoneDetailsControl;
        private AccessZoneListView accessZoneListControl;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroup3;
        private TabbedControlGroup tabbedControlGroup;
        private LayoutControlGroup tabDetails;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup tabExitPoints;
        private AccessZoneEntryAccessPointAssignedListView accessZoneEntryAccessPointAssignedListView;
        private LayoutControlGroup tabEntryPoints;
        private LayoutControlItem layoutControlItem3;
        private AccessZoneExitAccessPointAssignedListView accessZoneExitAccessPointAssignedListView;
        private LayoutControlItem layoutControlItem4;
        private SplitterItem splitterItem1;
        private LayoutControlGroup tabInputs;
        private LayoutControlGroup tabOutputs;
        private AccessZoneInputListView accessZoneInputListView;
        private LayoutControlItem layoutControlItem7;
        private AccessZoneOutputListView accessZoneOutputListView;
        private LayoutControlItem layoutControlItem5;
        private AccessZoneFunctionKeyListView accessZoneFunctionKeyListView;
        private LayoutControlGroup tabFunctionKeys;
        private LayoutControlItem layoutControlItem6;
        private AccessZoneControlCommandListView accessZoneControlCommandListView1;
        private LayoutControlGroup tabControlCommands;
        private LayoutControlItem layoutControlItem8;
        private AccessZoneInternalAccessPointAssignedListView accessZoneInternalAccessPointAssignedListView;
        private LayoutControlGroup tabInternalPoints;
        private LayoutControlItem layoutControlItem9;
        private AccessZoneGroupLimitListView accessZoneGroupLimitListView;
        private LayoutControlGroup tabGroupLimits;
        private LayoutControlItem layoutControlItem10;
    }
}
