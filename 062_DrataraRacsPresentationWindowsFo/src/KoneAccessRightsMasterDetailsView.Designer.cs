namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	partial class KoneAccessRightsMasterDetailsView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup groupKoneAccessRightsDetails;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
		private DevExpress.XtraLayout.LayoutControlGroup tabKoneAccessRightsDetails;
		private DevExpress.XtraLayout.LayoutControlGroup groupKoneAccessRightsList;

		private Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessRightsListView KoneAccessRightsListView;
		private Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessRightsDetailsView KoneAccessRightsDetailsView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessRightsMasterDetailsView));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.KoneAccessRightsListView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessRightsListView();
			this.KoneAccessRightsDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneAccessRightsDetailsView();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupKoneAccessRightsDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
			this.tabKoneAccessRightsDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.groupKoneAccessRightsList = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupKoneAccessRightsDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabKoneAccessRightsDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupKoneAccessRightsList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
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
			this.layoutControl1.Controls.Add(this.KoneAccessRightsListView);
			this.layoutControl1.Controls.Add(this.KoneAccessRightsDetailsView);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(2, 22);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 441, 250, 350);
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// KoneAccessRightsListView
			// 
			this.KoneAccessRightsListView.AddButtonCaption = "Add";
			this.KoneAccessRightsListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.Caption = null;
			this.controlIdExtender.SetControlId(this.KoneAccessRightsListView, null);
			this.KoneAccessRightsListView.CustomizeColumnsText = null;
			this.KoneAccessRightsListView.DeleteButtonCaption = "Delete";
			this.KoneAccessRightsListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.EditButtonCaption = "Edit";
			this.KoneAccessRightsListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.EventsHandler = null;
			this.KoneAccessRightsListView.GridColumnAccessDomainIdCaption = null;
			this.KoneAccessRightsListView.GridColumnAccessDomainNameCaption = null;
			this.KoneAccessRightsListView.GridColumnDescriptionCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneCommentCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneIdCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneNameCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneTypeCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneValidFromCaption = null;
			this.KoneAccessRightsListView.GridColumnKoneValidToCaption = null;
			this.KoneAccessRightsListView.GridColumnNameCaption = null;
			this.KoneAccessRightsListView.GridColumnVirtualControllerCaption = null;
			this.KoneAccessRightsListView.HelpButtonCaption = "Help";
			this.KoneAccessRightsListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.Identifier = null;
			this.KoneAccessRightsListView.Image = null;
			this.KoneAccessRightsListView.Location = new System.Drawing.Point(5, 26);
			this.KoneAccessRightsListView.Name = "KoneAccessRightsListView";
			this.KoneAccessRightsListView.ObjectCode = ((short)(0));
			this.KoneAccessRightsListView.Padding = new System.Windows.Forms.Padding(2);
			this.KoneAccessRightsListView.RefreshButtonCaption = "Refresh";
			this.KoneAccessRightsListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.ReportButtonCaption = "Report";
			this.KoneAccessRightsListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.SearchText = null;
			this.KoneAccessRightsListView.SelecedObjectName = null;
			this.KoneAccessRightsListView.SelectAllButtonCaption = "Delete All";
			this.KoneAccessRightsListView.SelectAllButtonEnabled = true;
			this.KoneAccessRightsListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsListView.SelectedObjectChildViewType = null;
			this.KoneAccessRightsListView.SelectedObjectId = 0;
			this.KoneAccessRightsListView.Size = new System.Drawing.Size(1266, 314);
			this.KoneAccessRightsListView.SvgImage = null;
			this.KoneAccessRightsListView.TabIndex = 5;
			this.KoneAccessRightsListView.ToolTipObjectDeletedText = null;
			this.KoneAccessRightsListView.ToolTipSynchronizationErrorText = null;
			this.KoneAccessRightsListView.ToolTipSynchronizationNotExecutedText = null;
			this.KoneAccessRightsListView.ToolTipSynchronizationSuccessText = null;
			// 
			// KoneAccessRightsDetailsView
			// 
			this.KoneAccessRightsDetailsView.Caption = null;
			this.controlIdExtender.SetControlId(this.KoneAccessRightsDetailsView, null);
			this.KoneAccessRightsDetailsView.DeleteButtonCaption = "Delete";
			this.KoneAccessRightsDetailsView.DeleteButtonGlyph = null;
			this.KoneAccessRightsDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsDetailsView.EditButtonCaption = "Edit";
			this.KoneAccessRightsDetailsView.EditButtonGlyph = null;
			this.KoneAccessRightsDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsDetailsView.EventsHandler = null;
			this.KoneAccessRightsDetailsView.HelpButtonCaption = "Report";
			this.KoneAccessRightsDetailsView.HelpButtonGlyph = null;
			this.KoneAccessRightsDetailsView.Identifier = null;
			this.KoneAccessRightsDetailsView.Image = null;
			this.KoneAccessRightsDetailsView.Location = new System.Drawing.Point(8, 405);
			this.KoneAccessRightsDetailsView.Margin = new System.Windows.Forms.Padding(0);
			this.KoneAccessRightsDetailsView.Name = "KoneAccessRightsDetailsView";
			this.KoneAccessRightsDetailsView.PrintButtonCaption = "Report";
			this.KoneAccessRightsDetailsView.PrintButtonGlyph = null;
			this.KoneAccessRightsDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsDetailsView.RefreshButtonCaption = "Refresh";
			this.KoneAccessRightsDetailsView.RefreshButtonGlyph = null;
			this.KoneAccessRightsDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
			this.KoneAccessRightsDetailsView.Size = new System.Drawing.Size(1260, 283);
			this.KoneAccessRightsDetailsView.SvgImage = null;
			this.KoneAccessRightsDetailsView.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupKoneAccessRightsDetails,
            this.groupKoneAccessRightsList,
            this.splitterItem1});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// groupKoneAccessRightsDetails
			// 
			this.groupKoneAccessRightsDetails.CustomizationFormText = "KoneAccessRights Detail";
			this.groupKoneAccessRightsDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
			this.groupKoneAccessRightsDetails.ExpandButtonVisible = true;
			this.groupKoneAccessRightsDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.groupKoneAccessRightsDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
			this.groupKoneAccessRightsDetails.Location = new System.Drawing.Point(0, 355);
			this.groupKoneAccessRightsDetails.Name = "groupKoneAccessRightsDetails";
			this.groupKoneAccessRightsDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupKoneAccessRightsDetails.Size = new System.Drawing.Size(1276, 341);
			this.groupKoneAccessRightsDetails.Text = "KoneAccessRights Detail";
			// 
			// tabbedControlGroup
			// 
			this.tabbedControlGroup.CustomizationFormText = "Details";
			this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroup.Name = "tabbedControlGroup";
			this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.tabbedControlGroup.SelectedTabPage = this.tabKoneAccessRightsDetails;
			this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 314);
			this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabKoneAccessRightsDetails});
			this.tabbedControlGroup.Text = "Details";
			this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
			// 
			// tabKoneAccessRightsDetails
			// 
			this.tabKoneAccessRightsDetails.CustomizationFormText = "Details";
			this.tabKoneAccessRightsDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.tabKoneAccessRightsDetails.Location = new System.Drawing.Point(0, 0);
			this.tabKoneAccessRightsDetails.Name = "tabKoneAccessRightsDetails";
			this.tabKoneAccessRightsDetails.Size = new System.Drawing.Size(1264, 287);
			this.tabKoneAccessRightsDetails.Text = "Details";
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.KoneAccessRightsDetailsView;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1264, 287);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// groupKoneAccessRightsList
			// 
			this.groupKoneAccessRightsList.CustomizationFormText = "KoneAccessRights List";
			this.groupKoneAccessRightsList.ExpandButtonVisible = true;
			this.groupKoneAccessRightsList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.groupKoneAccessRightsList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
			this.groupKoneAccessRightsList.Location = new System.Drawing.Point(0, 0);
			this.groupKoneAccessRightsList.Name = "groupKoneAccessRightsList";
			this.groupKoneAccessRightsList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupKoneAccessRightsList.Size = new System.Drawing.Size(1276, 345);
			this.groupKoneAccessRightsList.Text = "KoneAccessRights List";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.KoneAccessRightsListView;
			this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(1270, 318);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.AllowHotTrack = true;
			this.splitterItem1.CustomizationFormText = "splitterItem1";
			this.splitterItem1.Location = new System.Drawing.Point(0, 345);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
			// 
			// KoneAccessRightsMasterDetailsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl1);
			this.Name = "KoneAccessRightsMasterDetailsView";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(1280, 720);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupKoneAccessRightsDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabKoneAccessRightsDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupKoneAccessRightsList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
