namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  partial class ObjectAlarmListView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectAlarmListView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ilColumns = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.topMenuToolbar = new DevExpress.XtraBars.Bar();
            this.btnConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirmAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnSecurityScenario = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelAlarm = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTopMenu = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGridControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPanelForControlNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollectionAlarm = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTopMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelForControlNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(861, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(951, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 494);
            this.layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControlBase.Size = new System.Drawing.Size(1039, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(1039, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(859, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(859, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(949, 0);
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
            this.lblError.Size = new System.Drawing.Size(1039, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1039, 474);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelControl1, null);
            this.panelControl1.Controls.Add(this.controlNavigator1);
            this.panelControl1.Location = new System.Drawing.Point(2, 450);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1035, 22);
            this.panelControl1.TabIndex = 16;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Buttons.Append.Visible = false;
            this.controlNavigator1.Buttons.CancelEdit.Visible = false;
            this.controlNavigator1.Buttons.Edit.Visible = false;
            this.controlNavigator1.Buttons.EndEdit.Visible = false;
            this.controlNavigator1.Buttons.Remove.Visible = false;
            this.controlIdExtender.SetControlId(this.controlNavigator1, null);
            this.controlNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlNavigator1.Location = new System.Drawing.Point(846, 0);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gridControl1;
            this.controlNavigator1.Size = new System.Drawing.Size(189, 22);
            this.controlNavigator1.TabIndex = 0;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gridControl1
            // 
            this.controlIdExtender.SetControlId(this.gridControl1, null);
            this.gridControl1.Location = new System.Drawing.Point(2, 30);
            this.gridControl1.MainView = this.gridView;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1035, 416);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl1;
            this.gridView.Images = this.ilColumns;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridViewCustomDrawCell);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewFocusedRowChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridViewCustomColumnDisplayText);
            this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridView_MouseDown);
            // 
            // ilColumns
            // 
            this.ilColumns.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilColumns.ImageStream")));
            this.ilColumns.TransparentColor = System.Drawing.Color.Transparent;
            this.ilColumns.Images.SetKeyName(0, "Importance.png");
            this.ilColumns.Images.SetKeyName(1, "Icon.png");
            this.ilColumns.Images.SetKeyName(2, "Complete.png");
            this.ilColumns.Images.SetKeyName(3, "Flag.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.topMenuToolbar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnConfirm,
            this.btnConfirmAll,
            this.btnCancelAlarm,
            this.btnHelp,
            this.btnSecurityScenario});
            this.barManager1.MainMenu = this.topMenuToolbar;
            this.barManager1.MaxItemId = 9;
            // 
            // topMenuToolbar
            // 
            this.topMenuToolbar.BarName = "Main menu";
            this.topMenuToolbar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.topMenuToolbar.DockCol = 0;
            this.topMenuToolbar.DockRow = 0;
            this.topMenuToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.topMenuToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirmAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSecurityScenario, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelAlarm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp)});
            this.topMenuToolbar.OptionsBar.DrawDragBorder = false;
            this.topMenuToolbar.OptionsBar.MultiLine = true;
            this.topMenuToolbar.OptionsBar.UseWholeRow = true;
            this.topMenuToolbar.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.topMenuToolbar.Text = "Main menu";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Caption = "Confirm";
            this.btnConfirm.Enabled = false;
            this.btnConfirm.Id = 4;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConfirmItemClick);
            // 
            // btnConfirmAll
            // 
            this.btnConfirmAll.Caption = "Confirm all";
            this.btnConfirmAll.Enabled = false;
            this.btnConfirmAll.Id = 5;
            this.btnConfirmAll.Name = "btnConfirmAll";
            this.btnConfirmAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfirmAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnConfirmAllItemClick);
            // 
            // btnSecurityScenario
            // 
            this.btnSecurityScenario.Caption = "Security Scenario";
            this.btnSecurityScenario.Enabled = false;
            this.btnSecurityScenario.Id = 8;
            this.btnSecurityScenario.Name = "btnSecurityScenario";
            this.btnSecurityScenario.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSecurityScenario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSecurityScenario_ItemClick);
            // 
            // btnCancelAlarm
            // 
            this.btnCancelAlarm.Caption = "Cancel";
            this.btnCancelAlarm.Enabled = false;
            this.btnCancelAlarm.Id = 6;
            this.btnCancelAlarm.Name = "btnCancelAlarm";
            this.btnCancelAlarm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCancelAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancelItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 7;
            this.btnHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.ImageOptions.Image")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelpItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.standaloneBarDockControl1, null);
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1035, 24);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 522);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 522);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 522);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem1.Caption = "Main stream";
            this.barButtonItem1.GroupIndex = 1;
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem2.Caption = "Extra stream";
            this.barButtonItem2.GroupIndex = 1;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTopMenu,
            this.itemGridControl,
            this.itemPanelForControlNavigator});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1039, 474);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemTopMenu
            // 
            this.itemTopMenu.Control = this.standaloneBarDockControl1;
            this.itemTopMenu.CustomizationFormText = "itemForStandaloneBarDockControl";
            this.itemTopMenu.Location = new System.Drawing.Point(0, 0);
            this.itemTopMenu.Name = "itemTopMenu";
            this.itemTopMenu.Size = new System.Drawing.Size(1039, 28);
            this.itemTopMenu.Text = "itemForStandaloneBarDockControl";
            this.itemTopMenu.TextSize = new System.Drawing.Size(0, 0);
            this.itemTopMenu.TextVisible = false;
            // 
            // itemGridControl
            // 
            this.itemGridControl.Control = this.gridControl1;
            this.itemGridControl.CustomizationFormText = "itemGridControl";
            this.itemGridControl.Location = new System.Drawing.Point(0, 28);
            this.itemGridControl.Name = "itemGridControl";
            this.itemGridControl.Size = new System.Drawing.Size(1039, 420);
            this.itemGridControl.TextSize = new System.Drawing.Size(0, 0);
            this.itemGridControl.TextVisible = false;
            // 
            // itemPanelForControlNavigator
            // 
            this.itemPanelForControlNavigator.Control = this.panelControl1;
            this.itemPanelForControlNavigator.CustomizationFormText = "itemPanelForControlNavigator";
            this.itemPanelForControlNavigator.Location = new System.Drawing.Point(0, 448);
            this.itemPanelForControlNavigator.MinSize = new System.Drawing.Size(104, 24);
            this.itemPanelForControlNavigator.Name = "itemPanelForControlNavigator";
            this.itemPanelForControlNavigator.Size = new System.Drawing.Size(1039, 26);
            this.itemPanelForControlNavigator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemPanelForControlNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.itemPanelForControlNavigator.TextVisible = false;
            // 
            // imageCollectionAlarm
            // 
            this.imageCollectionAlarm.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionAlarm.ImageStream")));
            this.imageCollectionAlarm.Images.SetKeyName(0, "high.gif");
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // ObjectAlarmListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ObjectAlarmListView";
            this.ParentHeight = 522;
            this.ParentWidth = 1039;
            this.Size = new System.Drawing.Size(1039, 522);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTopMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPanelForControlNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar topMenuToolbar;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraLayout.LayoutControlItem itemTopMenu;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraLayout.LayoutControlItem itemGridControl;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
    private DevExpress.XtraLayout.LayoutControlItem itemPanelForControlNavigator;
    private DevExpress.Utils.ImageCollection imageCollectionAlarm;
    private System.Windows.Forms.ImageList ilColumns;
    private DevExpress.XtraBars.BarButtonItem btnConfirm;
    private DevExpress.XtraBars.BarButtonItem btnConfirmAll;
    private DevExpress.XtraBars.BarButtonItem btnCancelAlarm;
    private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnSecurityScenario;
    }
}
