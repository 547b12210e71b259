namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    using DevExpress.Utils.Svg;
    using DevExpress.XtraLayout;
    partial class CompositeCommandMasterDetailsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositeCommandMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.compositeCommandAssignedSchedulesListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CompositeCommandAssignedSchedulesListView();
            this.compositeCommandControlCommandListView = new Dratara.Racs.Presentation.WindowsForms.Views.Common.CompositeCommandControlCommandListView();
            this.compositeCommandRemoteCommandListView = new Dratara.Racs.Presentation.WindowsForms.Views.Common.CompositeCommandRemoteCommandListView();
            this.CompositeCommandDetailControl = new CompositeCommandDetailsView();
            this.CompositeCommandListControl = new CompositeCommandListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabRemoteCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabSchedules = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRemoteCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.lblError.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Location = new System.Drawing.Point(2, 2);
            this.lblError.Size = new System.Drawing.Size(1276, 20);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.compositeCommandAssignedSchedulesListView);
            this.layoutControl1.Controls.Add(this.compositeCommandControlCommandListView);
            this.layoutControl1.Controls.Add(this.compositeCommandRemoteCommandListView);
            this.layoutControl1.Controls.Add(this.CompositeCommandDetailControl);
            this.layoutControl1.Controls.Add(this.CompositeCommandListControl);
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // compositeCommandAssignedSchedulesListView
            // 
            this.compositeCommandAssignedSchedulesListView.AddButtonCaption = "Add";
            this.compositeCommandAssignedSchedulesListView.AddButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.compositeCommandAssignedSchedulesListView.AssignButtonCaption = "Assign";
            this.compositeCommandAssignedSchedulesListView.AssignButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.AssignButtonGlyph = null;
            this.compositeCommandAssignedSchedulesListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.Caption = null;
            this.controlIdExtender.SetControlId(this.compositeCommandAssignedSchedulesListView, null);
            this.compositeCommandAssignedSchedulesListView.CustomizeColumnsText = null;
            this.compositeCommandAssignedSchedulesListView.EventsHandler = null;
            this.compositeCommandAssignedSchedulesListView.GridColumnDescriptionCaption = null;
            this.compositeCommandAssignedSchedulesListView.GridColumnNameCaption = null;
            this.compositeCommandAssignedSchedulesListView.GridColumnScheduleNameCaption = null;
            this.compositeCommandAssignedSchedulesListView.HelpButtonCaption = "Help";
            this.compositeCommandAssignedSchedulesListView.HelpButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.HelpButtonGlyph = null;
            this.compositeCommandAssignedSchedulesListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.Identifier = null;
            this.compositeCommandAssignedSchedulesListView.Image = null;
            this.compositeCommandAssignedSchedulesListView.Location = new System.Drawing.Point(11, 527);
            this.compositeCommandAssignedSchedulesListView.Name = "compositeCommandAssignedSchedulesListView";
            this.compositeCommandAssignedSchedulesListView.ObjectCode = ((short)(0));
            this.compositeCommandAssignedSchedulesListView.Padding = new System.Windows.Forms.Padding(2);
            this.compositeCommandAssignedSchedulesListView.RefreshButtonCaption = "Refresh";
            this.compositeCommandAssignedSchedulesListView.RefreshButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.RefreshButtonGlyph = null;
            this.compositeCommandAssignedSchedulesListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.RemoveAssignButtonCaption = "Remove";
            this.compositeCommandAssignedSchedulesListView.RemoveAssignButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.RemoveAssignButtonGlyph = null;
            this.compositeCommandAssignedSchedulesListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.ReportButtonCaption = "Report";
            this.compositeCommandAssignedSchedulesListView.ReportButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.ReportButtonGlyph = null;
            this.compositeCommandAssignedSchedulesListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.SelecedObjectName = null;
            this.compositeCommandAssignedSchedulesListView.SelectAllAssignButtonCaption = "Select All";
            this.compositeCommandAssignedSchedulesListView.SelectAllAssignButtonEnabled = true;
            this.compositeCommandAssignedSchedulesListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandAssignedSchedulesListView.SelectedObjectChildViewType = null;
            this.compositeCommandAssignedSchedulesListView.SelectedObjectId = 0;
            this.compositeCommandAssignedSchedulesListView.Size = new System.Drawing.Size(1254, 158);
            this.compositeCommandAssignedSchedulesListView.SvgImage = null;
            this.compositeCommandAssignedSchedulesListView.TabIndex = 9;
            this.compositeCommandAssignedSchedulesListView.ToolTipObjectDeletedText = null;
            this.compositeCommandAssignedSchedulesListView.ToolTipSynchronizationErrorText = null;
            this.compositeCommandAssignedSchedulesListView.ToolTipSynchronizationNotExecutedText = null;
            this.compositeCommandAssignedSchedulesListView.ToolTipSynchronizationSuccessText = null;
            // 
            // compositeCommandControlCommandListView
            // 
            this.compositeCommandControlCommandListView.AddButtonCaption = "Add";
            this.compositeCommandControlCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.compositeCommandControlCommandListView, null);
            this.compositeCommandControlCommandListView.CustomizeColumnsText = null;
            this.compositeCommandControlCommandListView.DeleteButtonCaption = "Delete";
            this.compositeCommandControlCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.EditButtonCaption = "Edit";
            this.compositeCommandControlCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.EventsHandler = null;
            this.compositeCommandControlCommandListView.GridColumnControlCommand = null;
            this.compositeCommandControlCommandListView.GridColumnDescriptionCaption = null;
            this.compositeCommandControlCommandListView.GridColumnNameCaption = null;
            this.compositeCommandControlCommandListView.HelpButtonCaption = "Help";
            this.compositeCommandControlCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.Identifier = null;
            this.compositeCommandControlCommandListView.Image = null;
            this.compositeCommandControlCommandListView.Location = new System.Drawing.Point(11, 527);
            this.compositeCommandControlCommandListView.Name = "compositeCommandControlCommandListView";
            this.compositeCommandControlCommandListView.ObjectCode = ((short)(0));
            this.compositeCommandControlCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.compositeCommandControlCommandListView.RefreshButtonCaption = "Refresh";
            this.compositeCommandControlCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.ReportButtonCaption = "Report";
            this.compositeCommandControlCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.SearchText = null;
            this.compositeCommandControlCommandListView.SelecedObjectName = null;
            this.compositeCommandControlCommandListView.SelectAllButtonCaption = "Delete All";
            this.compositeCommandControlCommandListView.SelectAllButtonEnabled = true;
            this.compositeCommandControlCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandControlCommandListView.SelectedObjectChildViewType = null;
            this.compositeCommandControlCommandListView.SelectedObjectId = 0;
            this.compositeCommandControlCommandListView.Size = new System.Drawing.Size(1254, 158);
            this.compositeCommandControlCommandListView.SvgImage = null;
            this.compositeCommandControlCommandListView.TabIndex = 7;
            this.compositeCommandControlCommandListView.ToolTipObjectDeletedText = null;
            this.compositeCommandControlCommandListView.ToolTipSynchronizationErrorText = null;
            this.compositeCommandControlCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.compositeCommandControlCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // compositeCommandRemoteCommandListView
            // 
            this.compositeCommandRemoteCommandListView.AddButtonCaption = "Add";
            this.compositeCommandRemoteCommandListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.Caption = null;
            this.controlIdExtender.SetControlId(this.compositeCommandRemoteCommandListView, null);
            this.compositeCommandRemoteCommandListView.CustomizeColumnsText = null;
            this.compositeCommandRemoteCommandListView.DeleteButtonCaption = "Delete";
            this.compositeCommandRemoteCommandListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.EditButtonCaption = "Edit";
            this.compositeCommandRemoteCommandListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.EventsHandler = null;
            this.compositeCommandRemoteCommandListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnDescriptionCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnFunctionCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnFunctionParameterCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnNameCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnObjectNameCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnObjectTypeCaption = null;
            this.compositeCommandRemoteCommandListView.GridColumnRaiseEventsCaption = null;
            this.compositeCommandRemoteCommandListView.HelpButtonCaption = "Help";
            this.compositeCommandRemoteCommandListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.Identifier = null;
            this.compositeCommandRemoteCommandListView.Image = null;
            this.compositeCommandRemoteCommandListView.Location = new System.Drawing.Point(11, 527);
            this.compositeCommandRemoteCommandListView.Name = "compositeCommandRemoteCommandListView";
            this.compositeCommandRemoteCommandListView.ObjectCode = ((short)(0));
            this.compositeCommandRemoteCommandListView.Padding = new System.Windows.Forms.Padding(2);
            this.compositeCommandRemoteCommandListView.RefreshButtonCaption = "Refresh";
            this.compositeCommandRemoteCommandListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.ReportButtonCaption = "Report";
            this.compositeCommandRemoteCommandListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.SearchText = null;
            this.compositeCommandRemoteCommandListView.SelecedObjectName = null;
            this.compositeCommandRemoteCommandListView.SelectAllButtonCaption = "Delete All";
            this.compositeCommandRemoteCommandListView.SelectAllButtonEnabled = true;
            this.compositeCommandRemoteCommandListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.compositeCommandRemoteCommandListView.SelectedObjectChildViewType = null;
            this.compositeCommandRemoteCommandListView.SelectedObjectId = 0;
            this.compositeCommandRemoteCommandListView.Size = new System.Drawing.Size(1254, 158);
            this.compositeCommandRemoteCommandListView.SvgImage = null;
            this.compositeCommandRemoteCommandListView.TabIndex = 6;
            this.compositeCommandRemoteCommandListView.ToolTipObjectDeletedText = null;
            this.compositeCommandRemoteCommandListView.ToolTipSynchronizationErrorText = null;
            this.compositeCommandRemoteCommandListView.ToolTipSynchronizationNotExecutedText = null;
            this.compositeCommandRemoteCommandListView.ToolTipSynchronizationSuccessText = null;
            // 
            // CompositeCommandDetailControl
            // 
            this.CompositeCommandDetailControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CompositeCommandDetailControl, null);
            this.CompositeCommandDetailControl.DeleteButtonCaption = "Delete";
            this.CompositeCommandDetailControl.DeleteButtonGlyph = null;
            this.CompositeCommandDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandDetailControl.EditButtonCaption = "Edit";
            this.CompositeCommandDetailControl.EditButtonGlyph = null;
            this.CompositeCommandDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandDetailControl.EventsHandler = null;
            this.CompositeCommandDetailControl.HelpButtonCaption = "Report";
            this.CompositeCommandDetailControl.HelpButtonGlyph = null;
            this.CompositeCommandDetailControl.Identifier = null;
            this.CompositeCommandDetailControl.Image = null;
            this.CompositeCommandDetailControl.Location = new System.Drawing.Point(11, 527);
            this.CompositeCommandDetailControl.Margin = new System.Windows.Forms.Padding(0);
            this.CompositeCommandDetailControl.Name = "CompositeCommandDetailControl";
            this.CompositeCommandDetailControl.PrintButtonCaption = "Report";
            this.CompositeCommandDetailControl.PrintButtonGlyph = null;
            this.CompositeCommandDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandDetailControl.RefreshButtonCaption = "Refresh";
            this.CompositeCommandDetailControl.RefreshButtonGlyph = null;
            this.CompositeCommandDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandDetailControl.Size = new System.Drawing.Size(1254, 158);
            this.CompositeCommandDetailControl.SvgImage = null;
            this.CompositeCommandDetailControl.TabIndex = 5;
            // 
            // CompositeCommandListControl
            // 
            this.CompositeCommandListControl.AddButtonCaption = "Add";
            this.CompositeCommandListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.ButtonExecuteCommandText = null;
            this.CompositeCommandListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.CompositeCommandListControl, null);
            this.CompositeCommandListControl.CustomizeColumnsText = null;
            this.CompositeCommandListControl.DeleteButtonCaption = "Delete";
            this.CompositeCommandListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.EditButtonCaption = "Edit";
            this.CompositeCommandListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.EventsHandler = null;
            this.CompositeCommandListControl.GridColumnCommunicationServerCaption = null;
            this.CompositeCommandListControl.GridColumnDescriptionCaption = null;
            this.CompositeCommandListControl.GridColumnNameCaption = null;
            this.CompositeCommandListControl.HelpButtonCaption = "Help";
            this.CompositeCommandListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.Identifier = null;
            this.CompositeCommandListControl.Image = null;
            this.CompositeCommandListControl.Location = new System.Drawing.Point(7, 34);
            this.CompositeCommandListControl.Name = "CompositeCommandListControl";
            this.CompositeCommandListControl.ObjectCode = ((short)(0));
            this.CompositeCommandListControl.Padding = new System.Windows.Forms.Padding(2);
            this.CompositeCommandListControl.RefreshButtonCaption = "Refresh";
            this.CompositeCommandListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.ReportButtonCaption = "Report";
            this.CompositeCommandListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.SearchText = null;
            this.CompositeCommandListControl.SelecedObjectName = null;
            this.CompositeCommandListControl.SelectAllButtonCaption = "Delete All";
            this.CompositeCommandListControl.SelectAllButtonEnabled = true;
            this.CompositeCommandListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.CompositeCommandListControl.SelectedObjectChildViewType = null;
            this.CompositeCommandListControl.SelectedObjectId = 0;
            this.CompositeCommandListControl.Size = new System.Drawing.Size(1262, 403);
            this.CompositeCommandListControl.SvgImage = null;
            this.CompositeCommandListControl.TabIndex = 4;
            this.CompositeCommandListControl.ToolTipObjectDeletedText = null;
            this.CompositeCommandListControl.ToolTipSynchronizationErrorText = null;
            this.CompositeCommandListControl.ToolTipSynchronizationNotExecutedText = null;
            this.CompositeCommandListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "CompositeCommand Details";
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 460);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 236);
            this.layoutControlGroup2.Text = "CompositeCommand Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1268, 201);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.tabRemoteCommands,
            this.tabControlCommands,
            this.tabSchedules});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Details";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1260, 164);
            this.layoutControlGroup3.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CompositeCommandDetailControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1260, 164);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabRemoteCommands
            // 
            this.tabRemoteCommands.CustomizationFormText = "Remote Commands";
            this.tabRemoteCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabRemoteCommands.Location = new System.Drawing.Point(0, 0);
            this.tabRemoteCommands.Name = "tabRemoteCommands";
            this.tabRemoteCommands.Size = new System.Drawing.Size(1260, 164);
            this.tabRemoteCommands.Text = "Remote Commands";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.compositeCommandRemoteCommandListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1260, 164);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "Control Commands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1260, 164);
            this.tabControlCommands.Text = "Control Commands";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.compositeCommandControlCommandListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1260, 164);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabSchedules
            // 
            this.tabSchedules.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabSchedules.Location = new System.Drawing.Point(0, 0);
            this.tabSchedules.Name = "tabSchedules";
            this.tabSchedules.Size = new System.Drawing.Size(1260, 164);
            this.tabSchedules.Text = "Schedules";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.compositeCommandAssignedSchedulesListView;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1260, 164);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "CompositeCommand List";
            this.layoutControlGroup4.ExpandButtonVisible = true;
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1276, 444);
            this.layoutControlGroup4.Text = "CompositeCommand List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CompositeCommandListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1268, 409);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 444);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 16);
            // 
            // CompositeCommandMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CompositeCommandMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRemoteCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CompositeCommandDetailsView CompositeCommandDetailControl;
        private CompositeCommandListView CompositeCommandListControl;
        private LayoutControlGroup layoutControlGroup2;
        private TabbedControlGroup tabbedControlGroup;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem1;
        private LayoutControlGroup tabRemoteCommands;
        private LayoutControlGroup tabControlCommands;
        private Dratara.Racs.Presentation.WindowsForms.Views.Common.CompositeCommandRemoteCommandListView compositeCommandRemoteCommandListView;
        private LayoutControlItem layoutControlItem4;
        private Dratara.Racs.Presentation.WindowsForms.Views.Common.CompositeCommandControlCommandListView compositeCommandControlCommandListView;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup tabSchedules;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.CompositeCommandAssignedSchedulesListView compositeCommandAssignedSchedulesListView;
        private LayoutControlItem layoutControlItem6;
    }
}
