namespace Dratara.Racs.Presentation.WindowsForms.Common.Views;

partial class CctvDeviceChannelsMonitorView
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvDeviceChannelsMonitorView));
        this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
        this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
        this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
        this.columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
        this.columnDefinition4 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
        this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
        this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
        this.rowDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
        this.rowDefinition4 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.cctvDeviceChannelsWidgetView1 = new CctvDeviceChannelsWidgetView();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
        this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
        this.channelsPanel = new DevExpress.XtraBars.Docking.DockPanel();
        this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
        this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
        this.lblInfo = new DevExpress.XtraEditors.LabelControl();
        this.cctvDeviceGrid1 = new CctvDeviceGrid();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        this.panelPtz = new DevExpress.XtraBars.Docking.DockPanel();
        this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
        this.cctvDevicePtzControlView = new CctvDevicePtzControlView();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
        this.panelContainer1.SuspendLayout();
        this.channelsPanel.SuspendLayout();
        this.dockPanel1_Container.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
        this.layoutControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
        this.panelPtz.SuspendLayout();
        this.controlContainer1.SuspendLayout();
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
        this.lblError.Location = new System.Drawing.Point(246, 0);
        this.lblError.Size = new System.Drawing.Size(973, 20);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // layoutControl1
        // 
        this.controlIdExtender.SetControlId(this.layoutControl1, null);
        this.layoutControl1.Controls.Add(this.cctvDeviceChannelsWidgetView1);
        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl1.Location = new System.Drawing.Point(246, 20);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(701, 513, 250, 350);
        this.layoutControl1.Root = this.layoutControlGroup1;
        this.layoutControl1.Size = new System.Drawing.Size(973, 702);
        this.layoutControl1.TabIndex = 1;
        this.layoutControl1.Text = "layoutControl1";
        // 
        // cctvDeviceChannelsWidgetView1
        // 
        this.cctvDeviceChannelsWidgetView1.AllowDrop = true;
        this.cctvDeviceChannelsWidgetView1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.cctvDeviceChannelsWidgetView1.ClearPreviewButtonCaption = null;
        this.controlIdExtender.SetControlId(this.cctvDeviceChannelsWidgetView1, null);
        this.cctvDeviceChannelsWidgetView1.ExtraStreamButtonCaption = null;
        this.cctvDeviceChannelsWidgetView1.Location = new System.Drawing.Point(3, 3);
        this.cctvDeviceChannelsWidgetView1.MainStreamButtonCaption = null;
        this.cctvDeviceChannelsWidgetView1.Name = "cctvDeviceChannelsWidgetView1";
        this.cctvDeviceChannelsWidgetView1.Size = new System.Drawing.Size(967, 696);
        this.cctvDeviceChannelsWidgetView1.TabIndex = 5;
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.CustomizationFormText = "Root";
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem2});
        this.layoutControlGroup1.Name = "Root";
        this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup1.Size = new System.Drawing.Size(973, 702);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        this.layoutControlItem2.Control = this.cctvDeviceChannelsWidgetView1;
        this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
        this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.Size = new System.Drawing.Size(973, 702);
        this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem2.TextVisible = false;
        // 
        // dockManager1
        // 
        this.dockManager1.Form = this;
        this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
        this.panelContainer1});
        this.dockManager1.TopZIndexControls.AddRange(new string[] {
        "DevExpress.XtraBars.BarDockControl",
        "DevExpress.XtraBars.StandaloneBarDockControl",
        "System.Windows.Forms.MenuStrip",
        "System.Windows.Forms.StatusStrip",
        "System.Windows.Forms.StatusBar",
        "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
        "DevExpress.XtraBars.Ribbon.RibbonControl",
        "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
        "DevExpress.XtraBars.Navigation.TileNavPane",
        "DevExpress.XtraBars.TabFormControl",
        "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
        "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
        // 
        // panelContainer1
        // 
        this.panelContainer1.ActiveChild = this.channelsPanel;
        this.controlIdExtender.SetControlId(this.panelContainer1, null);
        this.panelContainer1.Controls.Add(this.channelsPanel);
        this.panelContainer1.Controls.Add(this.panelPtz);
        this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
        this.panelContainer1.ID = new System.Guid("eaf56017-f533-4b7b-8cd4-2095ad67c0db");
        this.panelContainer1.Location = new System.Drawing.Point(0, 0);
        this.panelContainer1.Name = "panelContainer1";
        this.panelContainer1.OriginalSize = new System.Drawing.Size(246, 200);
        this.panelContainer1.Size = new System.Drawing.Size(246, 722);
        this.panelContainer1.Tabbed = true;
        this.panelContainer1.Text = "panelContainer1";
        // 
        // channelsPanel
        // 
        this.controlIdExtender.SetControlId(this.channelsPanel, null);
        this.channelsPanel.Controls.Add(this.dockPanel1_Container);
        this.channelsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.channelsPanel.ID = new System.Guid("805d05d3-531f-433d-b461-8fa46c409ae8");
        this.channelsPanel.Location = new System.Drawing.Point(3, 38);
        this.channelsPanel.Name = "channelsPanel";
        this.channelsPanel.Options.ShowCloseButton = false;
        this.channelsPanel.Options.ShowMaximizeButton = false;
        this.channelsPanel.OriginalSize = new System.Drawing.Size(239, 644);
        this.channelsPanel.Size = new System.Drawing.Size(239, 649);
        this.channelsPanel.Text = "Panel Channels";
        // 
        // dockPanel1_Container
        // 
        this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
        this.dockPanel1_Container.Controls.Add(this.layoutControl2);
        this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
        this.dockPanel1_Container.Name = "dockPanel1_Container";
        this.dockPanel1_Container.Size = new System.Drawing.Size(239, 649);
        this.dockPanel1_Container.TabIndex = 0;
        // 
        // layoutControl2
        // 
        this.controlIdExtender.SetControlId(this.layoutControl2, null);
        this.layoutControl2.Controls.Add(this.lblInfo);
        this.layoutControl2.Controls.Add(this.cctvDeviceGrid1);
        this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl2.Location = new System.Drawing.Point(0, 0);
        this.layoutControl2.Name = "layoutControl2";
        this.layoutControl2.Root = this.Root;
        this.layoutControl2.Size = new System.Drawing.Size(239, 649);
        this.layoutControl2.TabIndex = 2;
        this.layoutControl2.Text = "layoutControl2";
        // 
        // lblInfo
        // 
        this.lblInfo.Appearance.BackColor = System.Drawing.SystemColors.Info;
        this.lblInfo.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
        this.lblInfo.Appearance.Options.UseBackColor = true;
        this.lblInfo.Appearance.Options.UseForeColor = true;
        this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.controlIdExtender.SetControlId(this.lblInfo, null);
        this.lblInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.lblInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblInfo.ImageOptions.Image")));
        this.lblInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.lblInfo.Location = new System.Drawing.Point(3, 3);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new System.Drawing.Size(233, 20);
        this.lblInfo.StyleController = this.layoutControl2;
        this.lblInfo.TabIndex = 1;
        this.lblInfo.Text = "Drag and Drop channel to start preview";
        // 
        // cctvDeviceGrid1
        // 
        this.controlIdExtender.SetControlId(this.cctvDeviceGrid1, null);
        this.cctvDeviceGrid1.Location = new System.Drawing.Point(3, 29);
        this.cctvDeviceGrid1.Name = "cctvDeviceGrid1";
        this.cctvDeviceGrid1.Size = new System.Drawing.Size(233, 617);
        this.cctvDeviceGrid1.TabIndex = 0;
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlItem1,
        this.layoutControlItem3});
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(239, 649);
        this.Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.cctvDeviceGrid1;
        this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(239, 623);
        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.lblInfo;
        this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Size = new System.Drawing.Size(239, 26);
        this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem3.TextVisible = false;
        // 
        // panelPtz
        // 
        this.controlIdExtender.SetControlId(this.panelPtz, null);
        this.panelPtz.Controls.Add(this.controlContainer1);
        this.panelPtz.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
        this.panelPtz.ID = new System.Guid("88550fcd-86fd-4222-8c45-d01c4611e0e8");
        this.panelPtz.Location = new System.Drawing.Point(3, 38);
        this.panelPtz.Name = "panelPtz";
        this.panelPtz.Options.ShowCloseButton = false;
        this.panelPtz.Options.ShowMaximizeButton = false;
        this.panelPtz.OriginalSize = new System.Drawing.Size(239, 644);
        this.panelPtz.Size = new System.Drawing.Size(239, 649);
        this.panelPtz.Text = "PTZ";
        // 
        // controlContainer1
        // 
        this.controlIdExtender.SetControlId(this.controlContainer1, null);
        this.controlContainer1.Controls.Add(this.cctvDevicePtzControlView);
        this.controlContainer1.Location = new System.Drawing.Point(0, 0);
        this.controlContainer1.Name = "controlContainer1";
        this.controlContainer1.Size = new System.Drawing.Size(239, 649);
        this.controlContainer1.TabIndex = 0;
        // 
        // cctvDevicePtzControlView
        // 
        this.cctvDevicePtzControlView.Caption = null;
        this.controlIdExtender.SetControlId(this.cctvDevicePtzControlView, null);
        this.cctvDevicePtzControlView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cctvDevicePtzControlView.EventsHandler = null;
        this.cctvDevicePtzControlView.Identifier = null;
        this.cctvDevicePtzControlView.Image = null;
        this.cctvDevicePtzControlView.Location = new System.Drawing.Point(0, 0);
        this.cctvDevicePtzControlView.MinimumSize = new System.Drawing.Size(200, 0);
        this.cctvDevicePtzControlView.Name = "cctvDevicePtzControlView";
        this.cctvDevicePtzControlView.Size = new System.Drawing.Size(239, 649);
        this.cctvDevicePtzControlView.SvgImage = null;
        this.cctvDevicePtzControlView.TabIndex = 0;
        // 
        // CctvDeviceChannelsMonitorView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.controlIdExtender.SetControlId(this, null);
        this.Controls.Add(this.layoutControl1);
        this.Controls.Add(this.panelContainer1);
        this.DoubleBuffered = true;
        this.Name = "CctvDeviceChannelsMonitorView";
        this.Size = new System.Drawing.Size(1219, 722);
        this.Controls.SetChildIndex(this.panelContainer1, 0);
        this.Controls.SetChildIndex(this.lblError, 0);
        this.Controls.SetChildIndex(this.layoutControl1, 0);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.columnDefinition4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowDefinition4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
        this.panelContainer1.ResumeLayout(false);
        this.channelsPanel.ResumeLayout(false);
        this.dockPanel1_Container.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
        this.layoutControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
        this.panelPtz.ResumeLayout(false);
        this.controlContainer1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
    private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
    private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
    private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition3;
    private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition4;
    private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
    private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
    private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition3;
    private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition4;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private CctvDeviceChannelsWidgetView cctvDeviceChannelsWidgetView1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraBars.Docking.DockPanel channelsPanel;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private CctvDeviceGrid cctvDeviceGrid1;
    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DevExpress.XtraEditors.LabelControl lblInfo;
    private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
    private DevExpress.XtraBars.Docking.DockPanel panelPtz;
    private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
    private CctvDevicePtzControlView cctvDevicePtzControlView;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
}
