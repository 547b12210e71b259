namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public class KoneCallTypeMasterDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView,
                                                 Dratara.Racs.Application.Views.StandardView.IKoneCallTypeMasterDetailsView,
                                                 Dratara.Application.Views.StandardView.Core.IMasterDetailsView,
                                                 Dratara.Application.Views.Core.IView,
                                                 Dratara.Application.Views.Core.IBaseView,
                                                 Dratara.Application.Commands.ICommandSource,
                                                 Dratara.Racs.Application.Views.StandardView.IKoneCallTypeMasterDetailsViewLocalizableElements,
                                                 Dratara.Racs.Application.Views.StandardView.IKoneCallTypeMasterDetailsViewEvents,
                                                 Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents,
                                                 Dratara.Application.Views.Core.IViewEvents,
                                                 Dratara.Application.Views.Core.IBaseViewEvents {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupDetails;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.LayoutControlGroup groupList;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private KoneCallTypeListView KoneCallTypeListView;
        private KoneCallTypeDetailsView KoneCallTypeDetailsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public KoneCallTypeMasterDetailsView() {
            InitializeComponent();
        }

        private void TabbedControlGroupSelectedPageChanged(object sender, 
                                                           DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            OnCurrentDetailsTabChanged();
        }

        public override Dratara.Application.Views.StandardView.Core.IListView ListView {
            get { return KoneCallTypeListView; }
        }
        
        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView {
            get { return KoneCallTypeDetailsView; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView {
            get {
                if(tabbedControlGroup.SelectedTabPageIndex == 0) {
                    return KoneCallTypeDetailsView;
                } else {
                    throw new System.ApplicationException(
                        "Unexpected details view tab page index");
                }
            }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType) {
            if(viewType.IsAssignableFrom(KoneCallTypeDetailsView.GetType())) {
                return KoneCallTypeDetailsView;
            }
            return null;
        }

        public override void SetListVisible(bool visible) {
            groupList.Visibility = visible ?
                                           DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                                           DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ?
                                               DevExpress.XtraLayout.Utils.LayoutVisibility.Always :
                                               DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup() {
            return tabbedControlGroup;
        }

        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup() {
            return groupList;
        }

        public Dratara.Racs.Application.Views.StandardView.
                   IKoneCallTypeMasterDetailsViewEvents EventsHandler {
            get {
                return (Dratara.Racs.Application.Views.StandardView.
                            IKoneCallTypeMasterDetailsViewEvents) base.EventsHandler;
            }
            set { base.EventsHandler = value; }
        }

        public string ListGroupHeaderText {
            set { groupList.Text = value; }
        }

        public string DetailsGroupHeaderText {
            set { groupDetails.Text = value; }
        }

        public string TabDetailsText {
            set { tabDetails.Text = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneCallTypeMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.KoneCallTypeListView = new KoneCallTypeListView();
            this.KoneCallTypeDetailsView = new KoneCallTypeDetailsView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.KoneCallTypeListView);
            this.layoutControl1.Controls.Add(this.KoneCallTypeDetailsView);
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
            // KoneCallTypeListView
            // 
            this.KoneCallTypeListView.AddButtonCaption = "Add";
            this.KoneCallTypeListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.Caption = null;
            this.controlIdExtender.SetControlId(this.KoneCallTypeListView, null);
            this.KoneCallTypeListView.CustomizeColumnsText = null;
            this.KoneCallTypeListView.DeleteButtonCaption = "Delete";
            this.KoneCallTypeListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.EditButtonCaption = "Edit";
            this.KoneCallTypeListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.EventsHandler = null;
            this.KoneCallTypeListView.GridColumnDescriptionCaption = null;
            this.KoneCallTypeListView.GridColumnKoneIdCaption = null;
            this.KoneCallTypeListView.GridColumnKoneNameCaption = null;
            this.KoneCallTypeListView.GridColumnNameCaption = null;
            this.KoneCallTypeListView.GridColumnVirtualControllerCaption = null;
            this.KoneCallTypeListView.HelpButtonCaption = "Help";
            this.KoneCallTypeListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.Identifier = null;
            this.KoneCallTypeListView.Image = null;
            this.KoneCallTypeListView.Location = new System.Drawing.Point(5, 26);
            this.KoneCallTypeListView.Name = "KoneCallTypeListView";
            this.KoneCallTypeListView.ObjectCode = ((short)(0));
            this.KoneCallTypeListView.Padding = new System.Windows.Forms.Padding(2);
            this.KoneCallTypeListView.RefreshButtonCaption = "Refresh";
            this.KoneCallTypeListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.ReportButtonCaption = "Report";
            this.KoneCallTypeListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.SearchText = null;
            this.KoneCallTypeListView.SelecedObjectName = null;
            this.KoneCallTypeListView.SelectAllButtonCaption = "Delete All";
            this.KoneCallTypeListView.SelectAllButtonEnabled = true;
            this.KoneCallTypeListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeListView.SelectedObjectChildViewType = null;
            this.KoneCallTypeListView.SelectedObjectId = 0;
            this.KoneCallTypeListView.Size = new System.Drawing.Size(1266, 314);
            this.KoneCallTypeListView.SvgImage = null;
            this.KoneCallTypeListView.TabIndex = 5;
            this.KoneCallTypeListView.ToolTipObjectDeletedText = null;
            this.KoneCallTypeListView.ToolTipSynchronizationErrorText = null;
            this.KoneCallTypeListView.ToolTipSynchronizationNotExecutedText = null;
            this.KoneCallTypeListView.ToolTipSynchronizationSuccessText = null;
            // 
            // KoneCallTypeDetailsView
            // 
            this.KoneCallTypeDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.KoneCallTypeDetailsView, null);
            this.KoneCallTypeDetailsView.DeleteButtonCaption = "Delete";
            this.KoneCallTypeDetailsView.DeleteButtonGlyph = null;
            this.KoneCallTypeDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeDetailsView.EditButtonCaption = "Edit";
            this.KoneCallTypeDetailsView.EditButtonGlyph = null;
            this.KoneCallTypeDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeDetailsView.EventsHandler = null;
            this.KoneCallTypeDetailsView.HelpButtonCaption = "Report";
            this.KoneCallTypeDetailsView.HelpButtonGlyph = null;
            this.KoneCallTypeDetailsView.Identifier = null;
            this.KoneCallTypeDetailsView.Image = null;
            this.KoneCallTypeDetailsView.Location = new System.Drawing.Point(8, 405);
            this.KoneCallTypeDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.KoneCallTypeDetailsView.Name = "KoneCallTypeDetailsView";
            this.KoneCallTypeDetailsView.PrintButtonCaption = "Report";
            this.KoneCallTypeDetailsView.PrintButtonGlyph = null;
            this.KoneCallTypeDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeDetailsView.RefreshButtonCaption = "Refresh";
            this.KoneCallTypeDetailsView.RefreshButtonGlyph = null;
            this.KoneCallTypeDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneCallTypeDetailsView.Size = new System.Drawing.Size(1260, 283);
            this.KoneCallTypeDetailsView.SvgImage = null;
            this.KoneCallTypeDetailsView.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupDetails,
            this.groupList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupDetails
            // 
            this.groupDetails.CustomizationFormText = "KoneCallType Detail";
            this.groupDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupDetails.ExpandButtonVisible = true;
            this.groupDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.groupDetails.Location = new System.Drawing.Point(0, 355);
            this.groupDetails.Name = "groupDetails";
            this.groupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDetails.Size = new System.Drawing.Size(1276, 341);
            this.groupDetails.Text = "KoneCallType Detail";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "Details";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 314);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails});
            this.tabbedControlGroup.Text = "Details";
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1264, 287);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.KoneCallTypeDetailsView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupList
            // 
            this.groupList.CustomizationFormText = "KoneCallType List";
            this.groupList.ExpandButtonVisible = true;
            this.groupList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupList.Location = new System.Drawing.Point(0, 0);
            this.groupList.Name = "groupList";
            this.groupList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupList.Size = new System.Drawing.Size(1276, 345);
            this.groupList.Text = "KoneCallType List";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.KoneCallTypeListView;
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
            // KoneCallTypeMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KoneCallTypeMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
