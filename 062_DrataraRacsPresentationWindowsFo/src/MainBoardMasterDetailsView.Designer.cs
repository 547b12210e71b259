using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  partial class MainBoardMasterDetailsView
  {
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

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
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.MainBoardControlCommandListView1 = new MainBoardControlCommandListView();
            this.MainBoardFunctionKeyListView = new MainBoardFunctionKeyListView();
            this.MainBoardOutputListView = new MainBoardOutputListView();
            this.MainBoardInputListView = new MainBoardInputListView();
            this.MainBoardDetailsControl = new MainBoardDetailsView();
            this.MainBoardListControl = new MainBoardListView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            tabOutupts = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();

            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabOutupts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(1280, 20);

      // 
      // layoutControl1
      // 
      controlIdExtender.SetControlId(layoutControl1, null);
      layoutControl1.Controls.Add(this.MainBoardControlCommandListView1);
      layoutControl1.Controls.Add(this.MainBoardFunctionKeyListView);
      layoutControl1.Controls.Add(this.MainBoardOutputListView);
      layoutControl1.Controls.Add(this.MainBoardInputListView);
      layoutControl1.Controls.Add(this.MainBoardDetailsControl);
      layoutControl1.Controls.Add(this.MainBoardListControl);
      layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl1.Location = new System.Drawing.Point(0, 20);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 492, 250, 350);
      layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new System.Drawing.Size(1280, 700);
      layoutControl1.TabIndex = 0;
      layoutControl1.Text = "layoutControl1";
      // 
      // MainBoardControlCommandListView1
            //
            this.MainBoardControlCommandListView1.AddButtonCaption = "Add";
            this.MainBoardControlCommandListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardControlCommandListView1, null);
            this.MainBoardControlCommandListView1.SelectAllButtonCaption = "Delete All";
            this.MainBoardControlCommandListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.DeleteButtonCaption = "Delete";
            this.MainBoardControlCommandListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.EditButtonCaption = "Edit";
            this.MainBoardControlCommandListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.EventsHandler = null;
            this.MainBoardControlCommandListView1.GridColumnAuthenticationRequiredCaption = null;
            this.MainBoardControlCommandListView1.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.MainBoardControlCommandListView1.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.MainBoardControlCommandListView1.GridColumnCheckAuthorizationForObjectCaption = null;
            this.MainBoardControlCommandListView1.GridColumnControlCommandCaption = null;
            this.MainBoardControlCommandListView1.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.MainBoardControlCommandListView1.GridColumnDescriptionCaption = null;
            this.MainBoardControlCommandListView1.GridColumnFunctionCaption = null;
            this.MainBoardControlCommandListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            this.MainBoardControlCommandListView1.GridColumnFunctionRepositoryItemNameCode = null;
            this.MainBoardControlCommandListView1.GridColumnNameCaption = null;
            this.MainBoardControlCommandListView1.HelpButtonCaption = "Help";
            this.MainBoardControlCommandListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.Identifier = null;
            this.MainBoardControlCommandListView1.Image = null;
            this.MainBoardControlCommandListView1.Location = new System.Drawing.Point(8, 401);
            this.MainBoardControlCommandListView1.Name = "MainBoardControlCommandListView1";
            this.MainBoardControlCommandListView1.ObjectCode = ((short)(0));
            this.MainBoardControlCommandListView1.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardControlCommandListView1.RefreshButtonCaption = "Refresh";
            this.MainBoardControlCommandListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.ReportButtonCaption = "Report";
            this.MainBoardControlCommandListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardControlCommandListView1.SearchText = null;
            this.MainBoardControlCommandListView1.SelecedObjectName = null;
            this.MainBoardControlCommandListView1.SelectedObjectId = 0;
            this.MainBoardControlCommandListView1.Size = new System.Drawing.Size(1264, 291);
            this.MainBoardControlCommandListView1.TabIndex = 13;
            this.MainBoardControlCommandListView1.ToolTipObjectDeletedText = null;
            this.MainBoardControlCommandListView1.ToolTipSynchronizationErrorText = null;
            this.MainBoardControlCommandListView1.ToolTipSynchronizationNotExecutedText = null;
            this.MainBoardControlCommandListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // MainBoardFunctionKeyListView
            //
            this.MainBoardFunctionKeyListView.AddButtonCaption = "Add";
            this.MainBoardFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardFunctionKeyListView, null);
            this.MainBoardFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.MainBoardFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.MainBoardFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.EditButtonCaption = "Edit";
            this.MainBoardFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.EventsHandler = null;
            this.MainBoardFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.MainBoardFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.MainBoardFunctionKeyListView.GridColumnNameCaption = null;
            this.MainBoardFunctionKeyListView.HelpButtonCaption = "Help";
            this.MainBoardFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.Identifier = null;
            this.MainBoardFunctionKeyListView.Image = null;
            this.MainBoardFunctionKeyListView.Location = new System.Drawing.Point(8, 401);
            this.MainBoardFunctionKeyListView.Name = "MainBoardFunctionKeyListView";
            this.MainBoardFunctionKeyListView.ObjectCode = ((short)(0));
            this.MainBoardFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.MainBoardFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.ReportButtonCaption = "Report";
            this.MainBoardFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardFunctionKeyListView.SearchText = null;
            this.MainBoardFunctionKeyListView.SelecedObjectName = null;
            this.MainBoardFunctionKeyListView.SelectedObjectId = 0;
            this.MainBoardFunctionKeyListView.Size = new System.Drawing.Size(1264, 291);
            this.MainBoardFunctionKeyListView.TabIndex = 12;
            this.MainBoardFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.MainBoardFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.MainBoardFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.MainBoardFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // MainBoardOutputListView
            //
            this.MainBoardOutputListView.AddButtonCaption = "Add";
            this.MainBoardOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardOutputListView, null);
            this.MainBoardOutputListView.SelectAllButtonCaption = "Delete All";
            this.MainBoardOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.DeleteButtonCaption = "Delete";
            this.MainBoardOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.EditButtonCaption = "Edit";
            this.MainBoardOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.EventsHandler = null;
            this.MainBoardOutputListView.GridColumnDescriptionCaption = null;
            this.MainBoardOutputListView.GridColumnFunctionCaption = null;
            this.MainBoardOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.MainBoardOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.MainBoardOutputListView.GridColumnNameCaption = null;
            this.MainBoardOutputListView.GridColumnOutputCaption = null;
            this.MainBoardOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.MainBoardOutputListView.GridColumnOutputTimerCaption = null;
            this.MainBoardOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.MainBoardOutputListView.GridColumnPatternCaption = null;
            this.MainBoardOutputListView.GridColumnPriorityCaption = null;
            this.MainBoardOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.MainBoardOutputListView.GridColumnTriggeringModeCaption = null;
            this.MainBoardOutputListView.HelpButtonCaption = "Help";
            this.MainBoardOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.Identifier = null;
            this.MainBoardOutputListView.Image = null;
            this.MainBoardOutputListView.Location = new System.Drawing.Point(8, 401);
            this.MainBoardOutputListView.Name = "MainBoardOutputListView";
            this.MainBoardOutputListView.ObjectCode = ((short)(0));
            this.MainBoardOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardOutputListView.RefreshButtonCaption = "Refresh";
            this.MainBoardOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.ReportButtonCaption = "Report";
            this.MainBoardOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardOutputListView.SearchText = null;
            this.MainBoardOutputListView.SelecedObjectName = null;
            this.MainBoardOutputListView.SelectedObjectId = 0;
            this.MainBoardOutputListView.Size = new System.Drawing.Size(1264, 291);
            this.MainBoardOutputListView.TabIndex = 11;
            this.MainBoardOutputListView.ToolTipObjectDeletedText = null;
            this.MainBoardOutputListView.ToolTipSynchronizationErrorText = null;
            this.MainBoardOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.MainBoardOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // MainBoardInputListView
            //
            this.MainBoardInputListView.AddButtonCaption = "Add";
            this.MainBoardInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardInputListView, null);
            this.MainBoardInputListView.SelectAllButtonCaption = "Delete All";
            this.MainBoardInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.DeleteButtonCaption = "Delete";
            this.MainBoardInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.EditButtonCaption = "Edit";
            this.MainBoardInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.EventsHandler = null;
            this.MainBoardInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.MainBoardInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.MainBoardInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.MainBoardInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.MainBoardInputListView.GridColumnDescriptionCaption = null;
            this.MainBoardInputListView.GridColumnFunctionCaption = null;
            this.MainBoardInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.MainBoardInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.MainBoardInputListView.GridColumnInputCaption = null;
            this.MainBoardInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.MainBoardInputListView.GridColumnNameCaption = null;
            this.MainBoardInputListView.HelpButtonCaption = "Help";
            this.MainBoardInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.Identifier = null;
            this.MainBoardInputListView.Image = null;
            this.MainBoardInputListView.Location = new System.Drawing.Point(8, 401);
            this.MainBoardInputListView.Name = "MainBoardInputListView";
            this.MainBoardInputListView.ObjectCode = ((short)(0));
            this.MainBoardInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardInputListView.RefreshButtonCaption = "Refresh";
            this.MainBoardInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.ReportButtonCaption = "Report";
            this.MainBoardInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardInputListView.SearchText = null;
            this.MainBoardInputListView.SelecedObjectName = null;
            this.MainBoardInputListView.SelectedObjectId = 0;
            this.MainBoardInputListView.Size = new System.Drawing.Size(1264, 291);
            this.MainBoardInputListView.TabIndex = 10;
            this.MainBoardInputListView.ToolTipObjectDeletedText = null;
            this.MainBoardInputListView.ToolTipSynchronizationErrorText = null;
            this.MainBoardInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.MainBoardInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // MainBoardDetailsControl
            //
            this.MainBoardDetailsControl.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardDetailsControl, null);
            this.MainBoardDetailsControl.DeleteButtonCaption = "Delete";
            this.MainBoardDetailsControl.DeleteButtonGlyph = null;
            this.MainBoardDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardDetailsControl.EditButtonCaption = "Edit";
            this.MainBoardDetailsControl.EditButtonGlyph = null;
            this.MainBoardDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardDetailsControl.EventsHandler = null;
            this.MainBoardDetailsControl.HelpButtonCaption = "Report";
            this.MainBoardDetailsControl.HelpButtonGlyph = null;
            this.MainBoardDetailsControl.Identifier = null;
            this.MainBoardDetailsControl.Image = null;
            this.MainBoardDetailsControl.Location = new System.Drawing.Point(8, 401);
            this.MainBoardDetailsControl.Name = "MainBoardDetailsControl";
            this.MainBoardDetailsControl.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardDetailsControl.PrintButtonCaption = "Report";
            this.MainBoardDetailsControl.PrintButtonGlyph = null;
            this.MainBoardDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardDetailsControl.RefreshButtonCaption = "Refresh";
            this.MainBoardDetailsControl.RefreshButtonGlyph = null;
            this.MainBoardDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardDetailsControl.Size = new System.Drawing.Size(1264, 291);
            this.MainBoardDetailsControl.TabIndex = 5;
            // 
            // MainBoardListControl
            //
            this.MainBoardListControl.AddButtonCaption = "Add";
            this.MainBoardListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.Caption = null;
      controlIdExtender.SetControlId(this.MainBoardListControl, null);
            this.MainBoardListControl.SelectAllButtonCaption = "Delete All";
            this.MainBoardListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.DeleteButtonCaption = "Delete";
            this.MainBoardListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.EditButtonCaption = "Edit";
            this.MainBoardListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.EventsHandler = null;
            this.MainBoardListControl.GridColumnAccessControllerCaption = null;
            this.MainBoardListControl.GridColumnDescriptionCaption = null;
            this.MainBoardListControl.GridColumnNameCaption = null;
            this.MainBoardListControl.HelpButtonCaption = "Help";
            this.MainBoardListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.Identifier = null;
            this.MainBoardListControl.Image = null;
            this.MainBoardListControl.Location = new System.Drawing.Point(5, 24);
            this.MainBoardListControl.Name = "MainBoardListControl";
            this.MainBoardListControl.ObjectCode = ((short)(0));
            this.MainBoardListControl.Padding = new System.Windows.Forms.Padding(2);
            this.MainBoardListControl.RefreshButtonCaption = "Refresh";
            this.MainBoardListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.ReportButtonCaption = "Report";
            this.MainBoardListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.MainBoardListControl.SearchText = null;
            this.MainBoardListControl.SelecedObjectName = null;
            this.MainBoardListControl.SelectedObjectId = 0;
            this.MainBoardListControl.Size = new System.Drawing.Size(1270, 318);
            this.MainBoardListControl.TabIndex = 4;
            this.MainBoardListControl.ToolTipObjectDeletedText = null;
            this.MainBoardListControl.ToolTipSynchronizationErrorText = null;
            this.MainBoardListControl.ToolTipSynchronizationNotExecutedText = null;
            this.MainBoardListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup2,
            layoutControlGroup3,
            splitterItem1});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Access Zone List";
            layoutControlGroup2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1280, 347);
            layoutControlGroup2.Text = "Access Zone List";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = this.MainBoardListControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1274, 322);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "MainBoard Details";
            layoutControlGroup3.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup3.ExpandButtonVisible = true;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            tabbedControlGroup});
            layoutControlGroup3.Location = new System.Drawing.Point(0, 352);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1280, 348);
            layoutControlGroup3.Text = "MainBoard Details";
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup.SelectedTabPage = layoutControlGroup4;
            tabbedControlGroup.SelectedTabPageIndex = 0;
            tabbedControlGroup.Size = new System.Drawing.Size(1274, 323);
            tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup4,
            tabInputs,
            tabOutupts,
            tabFunctionKeys,
            tabControlCommands});
            tabbedControlGroup.Text = "tabbedControlGroup";
            tabbedControlGroup.SelectedPageChanged += TabbedControlGroupSelectedPageChanged;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "Details";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(1268, 295);
            layoutControlGroup4.Text = "Details";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = this.MainBoardDetailsControl;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1268, 295);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // tabInputs
            // 
            tabInputs.CustomizationFormText = "Inputs";
            tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7 });
            tabInputs.Location = new System.Drawing.Point(0, 0);
            tabInputs.Name = "tabInputs";
            tabInputs.Size = new System.Drawing.Size(1268, 295);
            tabInputs.Text = "Inputs";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = this.MainBoardInputListView;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(1268, 295);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // tabOutupts
            // 
            tabOutupts.CustomizationFormText = "Outputs";
            tabOutupts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
            tabOutupts.Location = new System.Drawing.Point(0, 0);
            tabOutupts.Name = "tabOutupts";
            tabOutupts.Size = new System.Drawing.Size(1268, 295);
            tabOutupts.Text = "Outputs";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = this.MainBoardOutputListView;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1268, 295);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // tabFunctionKeys
            // 
            tabFunctionKeys.CustomizationFormText = "Function Keys";
            tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6 });
            tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            tabFunctionKeys.Name = "tabFunctionKeys";
            tabFunctionKeys.Size = new System.Drawing.Size(1268, 295);
            tabFunctionKeys.Text = "Function Keys";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = this.MainBoardFunctionKeyListView;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1268, 295);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // tabControlCommands
            // 
            tabControlCommands.CustomizationFormText = "tabControlCommands";
            tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8 });
            tabControlCommands.Location = new System.Drawing.Point(0, 0);
            tabControlCommands.Name = "tabControlCommands";
            tabControlCommands.Size = new System.Drawing.Size(1268, 295);
            tabControlCommands.Text = "tabControlCommands";
            //
            // layoutControlItem8
            //
            layoutControlItem8.Control = this.MainBoardControlCommandListView1;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(1268, 295);
            layoutControlItem8.Text = "layoutControlItem8";
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextToControlDistance = 0;
            layoutControlItem8.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 347);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1280, 5);
            // 
            // MainBoardMasterDetailsView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "MainBoardMasterDetailsView";
            Size = new System.Drawing.Size(1280, 720);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabOutupts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private MainBoardDetailsView MainBoardDetailsControl;
    private MainBoardListView MainBoardListControl;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraLayout.LayoutControlGroup tabInputs;
    private DevExpress.XtraLayout.LayoutControlGroup tabOutupts;
    private MainBoardInputListView MainBoardInputListView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private MainBoardOutputListView MainBoardOutputListView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private MainBoardFunctionKeyListView MainBoardFunctionKeyListView;
    private DevExpress.XtraLayout.LayoutControlGroup tabFunctionKeys;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private MainBoardControlCommandListView MainBoardControlCommandListView1;
    private DevExpress.XtraLayout.LayoutControlGroup tabControlCommands;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
  }
}
