namespace Dratara.Racs.Presentation.WindowsForms.Views {
    partial class PerimeterZoneMasterDetailsView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PerimeterZoneMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PerimeterZoneInternalAccessPointAssignedListView = new Views.PerimeterZoneInternalAccessPointAssignedListView();
            this.PerimeterZoneExitAccessPointAssignedListView = new Views.PerimeterZoneExitAccessPointAssignedListView();
            this.PerimeterZoneEntryAccessPointAssignedListView = new Views.PerimeterZoneEntryAccessPointAssignedListView();
            this.PerimeterZoneDetailsControl = new Views.PerimeterZoneDetailsView();
            this.PerimeterZoneListControl = new Views.PerimeterZoneListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabEntryPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabExitPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInternalPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInternalPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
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
            this.lblError.Location = new System.Drawing.Point(2, 2);
            this.lblError.Size = new System.Drawing.Size(1276, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.PerimeterZoneInternalAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.PerimeterZoneExitAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.PerimeterZoneEntryAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this.PerimeterZoneDetailsControl);
            this.layoutControl1.Controls.Add(this.PerimeterZoneListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 492, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PerimeterZoneInternalAccessPointAssignedListView
            // 
            this.PerimeterZoneInternalAccessPointAssignedListView.AddButtonCaption = "Add";
            this.PerimeterZoneInternalAccessPointAssignedListView.AddButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.PerimeterZoneInternalAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.PerimeterZoneInternalAccessPointAssignedListView.AssignButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.AssignButtonGlyph = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PerimeterZoneInternalAccessPointAssignedListView, null);
            this.PerimeterZoneInternalAccessPointAssignedListView.CustomizeColumnsText = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.EventsHandler = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.GridColumnNameCaption = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.PerimeterZoneInternalAccessPointAssignedListView.HelpButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.HelpButtonGlyph = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.Identifier = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.Image = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.Location = new System.Drawing.Point(12, 427);
            this.PerimeterZoneInternalAccessPointAssignedListView.Name = "PerimeterZoneInternalAccessPointAssignedListView";
            this.PerimeterZoneInternalAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.PerimeterZoneInternalAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.PerimeterZoneInternalAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.PerimeterZoneInternalAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.PerimeterZoneInternalAccessPointAssignedListView.ReportButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.ReportButtonGlyph = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.SelecedObjectName = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.PerimeterZoneInternalAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.PerimeterZoneInternalAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneInternalAccessPointAssignedListView.SelectedObjectId = 0;
            this.PerimeterZoneInternalAccessPointAssignedListView.Size = new System.Drawing.Size(1252, 257);
            this.PerimeterZoneInternalAccessPointAssignedListView.SvgImage = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.TabIndex = 14;
            this.PerimeterZoneInternalAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.PerimeterZoneInternalAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PerimeterZoneExitAccessPointAssignedListView
            // 
            this.PerimeterZoneExitAccessPointAssignedListView.AddButtonCaption = "Add";
            this.PerimeterZoneExitAccessPointAssignedListView.AddButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.PerimeterZoneExitAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.PerimeterZoneExitAccessPointAssignedListView.AssignButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.AssignButtonGlyph = null;
            this.PerimeterZoneExitAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PerimeterZoneExitAccessPointAssignedListView, null);
            this.PerimeterZoneExitAccessPointAssignedListView.CustomizeColumnsText = null;
            this.PerimeterZoneExitAccessPointAssignedListView.EventsHandler = null;
            this.PerimeterZoneExitAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.PerimeterZoneExitAccessPointAssignedListView.GridColumnNameCaption = null;
            this.PerimeterZoneExitAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.PerimeterZoneExitAccessPointAssignedListView.HelpButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.HelpButtonGlyph = null;
            this.PerimeterZoneExitAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.Identifier = null;
            this.PerimeterZoneExitAccessPointAssignedListView.Image = null;
            this.PerimeterZoneExitAccessPointAssignedListView.Location = new System.Drawing.Point(11, 426);
            this.PerimeterZoneExitAccessPointAssignedListView.Name = "PerimeterZoneExitAccessPointAssignedListView";
            this.PerimeterZoneExitAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.PerimeterZoneExitAccessPointAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.PerimeterZoneExitAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.PerimeterZoneExitAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.PerimeterZoneExitAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.PerimeterZoneExitAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.PerimeterZoneExitAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.PerimeterZoneExitAccessPointAssignedListView.ReportButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.ReportButtonGlyph = null;
            this.PerimeterZoneExitAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.SelecedObjectName = null;
            this.PerimeterZoneExitAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.PerimeterZoneExitAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.PerimeterZoneExitAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneExitAccessPointAssignedListView.SelectedObjectId = 0;
            this.PerimeterZoneExitAccessPointAssignedListView.Size = new System.Drawing.Size(1254, 259);
            this.PerimeterZoneExitAccessPointAssignedListView.SvgImage = null;
            this.PerimeterZoneExitAccessPointAssignedListView.TabIndex = 7;
            this.PerimeterZoneExitAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.PerimeterZoneExitAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.PerimeterZoneExitAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.PerimeterZoneExitAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PerimeterZoneEntryAccessPointAssignedListView
            // 
            this.PerimeterZoneEntryAccessPointAssignedListView.AddButtonCaption = "Add";
            this.PerimeterZoneEntryAccessPointAssignedListView.AddButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.PerimeterZoneEntryAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this.PerimeterZoneEntryAccessPointAssignedListView.AssignButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.AssignButtonGlyph = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PerimeterZoneEntryAccessPointAssignedListView, null);
            this.PerimeterZoneEntryAccessPointAssignedListView.CustomizeColumnsText = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.EventsHandler = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.GridColumnNameCaption = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.HelpButtonCaption = "Help";
            this.PerimeterZoneEntryAccessPointAssignedListView.HelpButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.HelpButtonGlyph = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.Identifier = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.Image = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.Location = new System.Drawing.Point(11, 426);
            this.PerimeterZoneEntryAccessPointAssignedListView.Name = "PerimeterZoneEntryAccessPointAssignedListView";
            this.PerimeterZoneEntryAccessPointAssignedListView.ObjectCode = ((short)(0));
            this.PerimeterZoneEntryAccessPointAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.PerimeterZoneEntryAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this.PerimeterZoneEntryAccessPointAssignedListView.RefreshButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.RefreshButtonGlyph = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.PerimeterZoneEntryAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.ReportButtonCaption = "Report";
            this.PerimeterZoneEntryAccessPointAssignedListView.ReportButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.ReportButtonGlyph = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.SelecedObjectName = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.SelectAllAssignButtonCaption = "Remove All";
            this.PerimeterZoneEntryAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this.PerimeterZoneEntryAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneEntryAccessPointAssignedListView.SelectedObjectId = 0;
            this.PerimeterZoneEntryAccessPointAssignedListView.Size = new System.Drawing.Size(1254, 259);
            this.PerimeterZoneEntryAccessPointAssignedListView.SvgImage = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.TabIndex = 6;
            this.PerimeterZoneEntryAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.PerimeterZoneEntryAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PerimeterZoneDetailsControl
            // 
            this.PerimeterZoneDetailsControl.Caption = null;
            this.controlIdExtender.SetControlId(this.PerimeterZoneDetailsControl, null);
            this.PerimeterZoneDetailsControl.DeleteButtonCaption = "Delete";
            this.PerimeterZoneDetailsControl.DeleteButtonGlyph = null;
            this.PerimeterZoneDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneDetailsControl.EditButtonCaption = "Edit";
            this.PerimeterZoneDetailsControl.EditButtonGlyph = null;
            this.PerimeterZoneDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneDetailsControl.EventsHandler = null;
            this.PerimeterZoneDetailsControl.HelpButtonCaption = "Report";
            this.PerimeterZoneDetailsControl.HelpButtonGlyph = null;
            this.PerimeterZoneDetailsControl.Identifier = null;
            this.PerimeterZoneDetailsControl.Image = null;
            this.PerimeterZoneDetailsControl.Location = new System.Drawing.Point(8, 423);
            this.PerimeterZoneDetailsControl.Margin = new System.Windows.Forms.Padding(0);
            this.PerimeterZoneDetailsControl.Name = "PerimeterZoneDetailsControl";
            this.PerimeterZoneDetailsControl.Padding = new System.Windows.Forms.Padding(2);
            this.PerimeterZoneDetailsControl.PrintButtonCaption = "Report";
            this.PerimeterZoneDetailsControl.PrintButtonGlyph = null;
            this.PerimeterZoneDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneDetailsControl.RefreshButtonCaption = "Refresh";
            this.PerimeterZoneDetailsControl.RefreshButtonGlyph = null;
            this.PerimeterZoneDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneDetailsControl.Size = new System.Drawing.Size(1260, 265);
            this.PerimeterZoneDetailsControl.SvgImage = null;
            this.PerimeterZoneDetailsControl.TabIndex = 5;
            // 
            // PerimeterZoneListControl
            // 
            this.PerimeterZoneListControl.AddButtonCaption = "Add";
            this.PerimeterZoneListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.PerimeterZoneListControl, null);
            this.PerimeterZoneListControl.CustomizeColumnsText = null;
            this.PerimeterZoneListControl.DeleteButtonCaption = "Delete";
            this.PerimeterZoneListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.EditButtonCaption = "Edit";
            this.PerimeterZoneListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.EventsHandler = null;
            this.PerimeterZoneListControl.GridColumnCommunicationServerCaption = null;
            this.PerimeterZoneListControl.GridColumnDescriptionCaption = null;
            this.PerimeterZoneListControl.GridColumnKeypadShortcutCaption = null;
            this.PerimeterZoneListControl.GridColumnLcdMessageCaption = null;
            this.PerimeterZoneListControl.GridColumnNameCaption = null;
            this.PerimeterZoneListControl.HelpButtonCaption = "Help";
            this.PerimeterZoneListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.Identifier = null;
            this.PerimeterZoneListControl.Image = null;
            this.PerimeterZoneListControl.Location = new System.Drawing.Point(7, 34);
            this.PerimeterZoneListControl.Name = "PerimeterZoneListControl";
            this.PerimeterZoneListControl.ObjectCode = ((short)(0));
            this.PerimeterZoneListControl.Padding = new System.Windows.Forms.Padding(2);
            this.PerimeterZoneListControl.RefreshButtonCaption = "Refresh";
            this.PerimeterZoneListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.ReportButtonCaption = "Report";
            this.PerimeterZoneListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.SearchText = null;
            this.PerimeterZoneListControl.SelecedObjectName = null;
            this.PerimeterZoneListControl.SelectAllButtonCaption = "Delete All";
            this.PerimeterZoneListControl.SelectAllButtonEnabled = true;
            this.PerimeterZoneListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PerimeterZoneListControl.SelectedObjectChildViewType = null;
            this.PerimeterZoneListControl.SelectedObjectId = 0;
            this.PerimeterZoneListControl.Size = new System.Drawing.Size(1262, 302);
            this.PerimeterZoneListControl.SvgImage = null;
            this.PerimeterZoneListControl.TabIndex = 4;
            this.PerimeterZoneListControl.ToolTipObjectDeletedText = null;
            this.PerimeterZoneListControl.ToolTipSynchronizationErrorText = null;
            this.PerimeterZoneListControl.ToolTipSynchronizationNotExecutedText = null;
            this.PerimeterZoneListControl.ToolTipSynchronizationSuccessText = null;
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
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 343);
            this.layoutControlGroup2.Text = "Access Zone List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PerimeterZoneListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1268, 308);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "PerimeterZone Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 359);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 337);
            this.layoutControlGroup3.Text = "PerimeterZone Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1268, 302);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.tabEntryPoints,
            this.tabExitPoints,
            this.tabInternalPoints});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Details";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1260, 265);
            this.layoutControlGroup4.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PerimeterZoneDetailsControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(1260, 265);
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
            this.tabEntryPoints.Size = new System.Drawing.Size(1260, 265);
            this.tabEntryPoints.Text = "EntryPoints";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.PerimeterZoneEntryAccessPointAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1260, 265);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabExitPoints
            // 
            this.tabExitPoints.CustomizationFormText = "ExitPoints";
            this.tabExitPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabExitPoints.Location = new System.Drawing.Point(0, 0);
            this.tabExitPoints.Name = "tabExitPoints";
            this.tabExitPoints.Size = new System.Drawing.Size(1260, 265);
            this.tabExitPoints.Text = "ExitPoints";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PerimeterZoneExitAccessPointAssignedListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1260, 265);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabInternalPoints
            // 
            this.tabInternalPoints.CustomizationFormText = "tabInternalPoints";
            this.tabInternalPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.tabInternalPoints.Location = new System.Drawing.Point(0, 0);
            this.tabInternalPoints.Name = "tabInternalPoints";
            this.tabInternalPoints.Size = new System.Drawing.Size(1260, 265);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PerimeterZoneInternalAccessPointAssignedListView;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem9.Size = new System.Drawing.Size(1260, 265);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 343);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 16);
            // 
            // PerimeterZoneMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PerimeterZoneMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInternalPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        PerimeterZoneDetailsView PerimeterZoneDetailsControl;
        PerimeterZoneListView PerimeterZoneListControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup tabExitPoints;
        PerimeterZoneEntryAccessPointAssignedListView PerimeterZoneEntryAccessPointAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabEntryPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        PerimeterZoneExitAccessPointAssignedListView PerimeterZoneExitAccessPointAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        PerimeterZoneInternalAccessPointAssignedListView PerimeterZoneInternalAccessPointAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup tabInternalPoints;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
