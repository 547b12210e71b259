namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class AttendanceZoneTreeView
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceZoneTreeView));
			this.menuCommands = new DevExpress.XtraBars.BarSubItem();
			this.AttendanceZoneRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bRootOpenAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
			this.bRootAddAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
			this.AttendanceZoneMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bOpenAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
			this.bEditAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
			this.bDeleteAttendanceZone = new DevExpress.XtraBars.BarButtonItem();
			this.bAttendanceZoneAssignEntryPoint = new DevExpress.XtraBars.BarButtonItem();
			this.bAttendanceZoneAssignExitPoint = new DevExpress.XtraBars.BarButtonItem();
			this.btnAttendanceMonitoring = new DevExpress.XtraBars.BarButtonItem();
			this.AttendanceZoneAssignMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bAttendanceZoneAccessPointOpen = new DevExpress.XtraBars.BarButtonItem();
			this.bAttendanceZoneAccessPointRemoveAssign = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneRootMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneAssignMenu)).BeginInit();
			this.SuspendLayout();
			// 
			// treeList
			// 
			this.controlIdExtender.SetControlId(this.treeList, null);
			this.treeList.OptionsBehavior.AllowExpandOnDblClick = false;
			this.treeList.OptionsBehavior.AutoChangeParent = false;
			this.treeList.OptionsBehavior.AutoNodeHeight = false;
			this.treeList.OptionsBehavior.AutoSelectAllInEditor = false;
			this.treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
			this.treeList.OptionsBehavior.ResizeNodes = false;
			this.treeList.OptionsBehavior.SmartMouseHover = false;
			this.treeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
			this.treeList.OptionsMenu.EnableFooterMenu = false;
			this.treeList.OptionsMenu.ShowExpandCollapseItems = false;
			this.treeList.OptionsPrint.PrintHorzLines = false;
			this.treeList.OptionsPrint.PrintVertLines = false;
			this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeList.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
			this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.treeList.OptionsView.ShowColumns = false;
			this.treeList.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
			this.treeList.OptionsView.ShowHorzLines = false;
			this.treeList.OptionsView.ShowIndicator = false;
			this.treeList.OptionsView.ShowVertLines = false;
			this.treeList.Size = new System.Drawing.Size(320, 750);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.Images.SetKeyName(0, "edit_16x16k.png");
			this.imageList.Images.SetKeyName(1, "delete_16x16.png");
			this.imageList.Images.SetKeyName(2, "open_16x16.png");
			this.imageList.Images.SetKeyName(3, "add_16x16.png");
			this.imageList.Images.SetKeyName(4, "assign_16x16.png");
			this.imageList.Images.SetKeyName(5, "remove_assign_16x16.png");
			// 
			// barManager
			// 
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bRootOpenAttendanceZone,
            this.bRootAddAttendanceZone,
            this.bOpenAttendanceZone,
            this.bEditAttendanceZone,
            this.bDeleteAttendanceZone,
            this.bAttendanceZoneAssignEntryPoint,
            this.bAttendanceZoneAssignExitPoint,
            this.btnAttendanceMonitoring,
            this.bAttendanceZoneAccessPointOpen,
            this.bAttendanceZoneAccessPointRemoveAssign});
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
			this.lblError.Size = new System.Drawing.Size(320, 20);
			// 
			// menuCommands
			// 
			this.menuCommands.Caption = "Commands";
			this.menuCommands.Id = 3;
			this.menuCommands.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.command_16x16;
			this.menuCommands.Name = "menuCommands";
			// 
			// AttendanceZoneRootMenu
			// 
			this.AttendanceZoneRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenAttendanceZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddAttendanceZone, true)});
			this.AttendanceZoneRootMenu.Manager = this.barManager;
			this.AttendanceZoneRootMenu.Name = "AttendanceZoneRootMenu";
			// 
			// bRootOpenAttendanceZone
			// 
			this.bRootOpenAttendanceZone.Caption = "Open";
			this.bRootOpenAttendanceZone.Id = 20;
			this.bRootOpenAttendanceZone.ImageOptions.ImageIndex = 2;
			this.bRootOpenAttendanceZone.Name = "bRootOpenAttendanceZone";
			this.bRootOpenAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenAttendanceZoneItemClick);
			// 
			// bRootAddAttendanceZone
			// 
			this.bRootAddAttendanceZone.Caption = "Add";
			this.bRootAddAttendanceZone.Id = 21;
			this.bRootAddAttendanceZone.ImageOptions.ImageIndex = 3;
			this.bRootAddAttendanceZone.Name = "bRootAddAttendanceZone";
			this.bRootAddAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddAttendanceZoneItemClick);
			// 
			// AttendanceZoneMenu
			// 
			this.AttendanceZoneMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenAttendanceZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditAttendanceZone, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteAttendanceZone),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAttendanceZoneAssignEntryPoint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAttendanceZoneAssignExitPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttendanceMonitoring, true)});
			this.AttendanceZoneMenu.Manager = this.barManager;
			this.AttendanceZoneMenu.Name = "AttendanceZoneMenu";
			// 
			// bOpenAttendanceZone
			// 
			this.bOpenAttendanceZone.Caption = "Open";
			this.bOpenAttendanceZone.Id = 22;
			this.bOpenAttendanceZone.ImageOptions.ImageIndex = 2;
			this.bOpenAttendanceZone.Name = "bOpenAttendanceZone";
			this.bOpenAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenAttendanceZoneItemClick);
			// 
			// bEditAttendanceZone
			// 
			this.bEditAttendanceZone.Caption = "Edit";
			this.bEditAttendanceZone.Id = 23;
			this.bEditAttendanceZone.ImageOptions.ImageIndex = 0;
			this.bEditAttendanceZone.Name = "bEditAttendanceZone";
			this.bEditAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditAttendanceZoneItemClick);
			// 
			// bDeleteAttendanceZone
			// 
			this.bDeleteAttendanceZone.Caption = "Delete";
			this.bDeleteAttendanceZone.Id = 24;
			this.bDeleteAttendanceZone.ImageOptions.ImageIndex = 1;
			this.bDeleteAttendanceZone.Name = "bDeleteAttendanceZone";
			this.bDeleteAttendanceZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteAttendanceZoneItemClick);
			// 
			// bAttendanceZoneAssignEntryPoint
			// 
			this.bAttendanceZoneAssignEntryPoint.Caption = "Assign Entry Point";
			this.bAttendanceZoneAssignEntryPoint.Id = 25;
			this.bAttendanceZoneAssignEntryPoint.ImageOptions.ImageIndex = 4;
			this.bAttendanceZoneAssignEntryPoint.Name = "bAttendanceZoneAssignEntryPoint";
			this.bAttendanceZoneAssignEntryPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAttendanceZoneAssignEntryPointItemClick);
			// 
			// bAttendanceZoneAssignExitPoint
			// 
			this.bAttendanceZoneAssignExitPoint.Caption = "Assign Exit Point";
			this.bAttendanceZoneAssignExitPoint.Id = 26;
			this.bAttendanceZoneAssignExitPoint.ImageOptions.ImageIndex = 4;
			this.bAttendanceZoneAssignExitPoint.Name = "bAttendanceZoneAssignExitPoint";
			this.bAttendanceZoneAssignExitPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAttendanceZoneAssignExitPointItemClick);
			// 
			// btnAttendanceMonitoring
			// 
			this.btnAttendanceMonitoring.Caption = "Attendance monitoring";
			this.btnAttendanceMonitoring.Id = 29;
			this.btnAttendanceMonitoring.Name = "btnAttendanceMonitoring";
			this.btnAttendanceMonitoring.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAttendanceMonitoringItemClick);
			// 
			// AttendanceZoneAssignMenu
			// 
			this.AttendanceZoneAssignMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAttendanceZoneAccessPointOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bAttendanceZoneAccessPointRemoveAssign, true)});
			this.AttendanceZoneAssignMenu.Manager = this.barManager;
			this.AttendanceZoneAssignMenu.Name = "AttendanceZoneAssignMenu";
			// 
			// bAttendanceZoneAccessPointOpen
			// 
			this.bAttendanceZoneAccessPointOpen.Caption = "Open";
			this.bAttendanceZoneAccessPointOpen.Id = 27;
			this.bAttendanceZoneAccessPointOpen.ImageOptions.ImageIndex = 2;
			this.bAttendanceZoneAccessPointOpen.Name = "bAttendanceZoneAccessPointOpen";
			this.bAttendanceZoneAccessPointOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAttendanceZoneAccessPointOpenItemClick);
			// 
			// bAttendanceZoneAccessPointRemoveAssign
			// 
			this.bAttendanceZoneAccessPointRemoveAssign.Caption = "Remove assign";
			this.bAttendanceZoneAccessPointRemoveAssign.Id = 28;
			this.bAttendanceZoneAccessPointRemoveAssign.ImageOptions.ImageIndex = 5;
			this.bAttendanceZoneAccessPointRemoveAssign.Name = "bAttendanceZoneAccessPointRemoveAssign";
			this.bAttendanceZoneAccessPointRemoveAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAttendanceZoneAccessPointRemoveAssignItemClick);
			// 
			// AttendanceZoneTreeView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Name = "AttendanceZoneTreeView";
			this.Size = new System.Drawing.Size(320, 800);
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneRootMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AttendanceZoneAssignMenu)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraBars.BarSubItem menuCommands;
		private DevExpress.XtraBars.BarButtonItem bRootOpenAttendanceZone;
		private DevExpress.XtraBars.BarButtonItem bRootAddAttendanceZone;
		private DevExpress.XtraBars.PopupMenu AttendanceZoneRootMenu;
		private DevExpress.XtraBars.PopupMenu AttendanceZoneMenu;
		private DevExpress.XtraBars.BarButtonItem bOpenAttendanceZone;
		private DevExpress.XtraBars.BarButtonItem bEditAttendanceZone;
		private DevExpress.XtraBars.BarButtonItem bDeleteAttendanceZone;
		private DevExpress.XtraBars.BarButtonItem bAttendanceZoneAssignEntryPoint;
		private DevExpress.XtraBars.BarButtonItem bAttendanceZoneAssignExitPoint;
		private DevExpress.XtraBars.PopupMenu AttendanceZoneAssignMenu;
		private DevExpress.XtraBars.BarButtonItem bAttendanceZoneAccessPointOpen;
		private DevExpress.XtraBars.BarButtonItem bAttendanceZoneAccessPointRemoveAssign;
		private DevExpress.XtraBars.BarButtonItem btnAttendanceMonitoring;
	}
}
