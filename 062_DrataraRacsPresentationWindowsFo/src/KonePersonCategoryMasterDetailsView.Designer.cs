using DevExpress.XtraLayout;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraLayout.Utils;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KonePersonCategoryMasterDetailsView : MasterDetailsView, IKonePersonCategoryMasterDetailsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlGroup groupPersonCategoryDetails;
		private TabbedControlGroup tabbedControlGroup;
		private LayoutControlGroup tabDetails;
		private LayoutControlGroup groupPersonCategoryList;
		private SplitterItem splitterItem1;
		private KonePersonCategoryListView konePersonCategoryListView;
		private KonePersonCategoryDetailsView konePersonCategoryDetailsView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        public KonePersonCategoryMasterDetailsView()
        {
            InitializeComponent();
        }

        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
		{
            base.OnCurrentDetailsTabChanged();
		}

        public override Dratara.Application.Views.StandardView.Core.IListView ListView
        {
            get { return this.konePersonCategoryListView; }
        }

        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView
        {
            get { return this.konePersonCategoryDetailsView; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                if (this.tabbedControlGroup.SelectedTabPageIndex == 0)
                    return this.konePersonCategoryDetailsView;
                else
                    throw new System.ApplicationException("Unexpected details view tab page index");
            }            
        }

        public override Dratara.Application.Views.Core.IView GetChildView(System.Type viewType)
        {
            if (viewType.IsAssignableFrom(this.konePersonCategoryDetailsView.GetType()))
                return this.konePersonCategoryDetailsView;

            return null;
        }

        public override void SetListVisible(bool visible)
        {
            this.groupPersonCategoryList.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return this.tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return this.groupPersonCategoryList;
        }

        public new Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryMasterDetailsViewEvents EventsHandler
        {
            get { return (Dratara.Racs.Application.Views.StandardView.IKonePersonCategoryMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IKonePersonCategoryMasterDetailsView Members

        public string ListGroupHeaderText
        {
            set { this.groupPersonCategoryList.Text = value; }
        }
        public string DetailsGroupHeaderText
        {
            set { this.groupPersonCategoryDetails.Text = value; }
        }
        public string TabDetailsText
        {
            set { this.tabDetails.Text = value; }
        }

        public void OnTestCommand()
        {
            this.EventsHandler.OnTestCommand();
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonePersonCategoryMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.konePersonCategoryListView = new KonePersonCategoryListView();
            this.konePersonCategoryDetailsView = new KonePersonCategoryDetailsView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupPersonCategoryDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPersonCategoryList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonCategoryDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonCategoryList)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.konePersonCategoryListView);
            this.layoutControl1.Controls.Add(this.konePersonCategoryDetailsView);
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
            // konePersonCategoryListView
            // 
            this.konePersonCategoryListView.AddButtonCaption = "Add";
            this.konePersonCategoryListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.Caption = null;
            this.controlIdExtender.SetControlId(this.konePersonCategoryListView, null);
            this.konePersonCategoryListView.CustomizeColumnsText = null;
            this.konePersonCategoryListView.DeleteButtonCaption = "Delete";
            this.konePersonCategoryListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.EditButtonCaption = "Edit";
            this.konePersonCategoryListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.EventsHandler = null;
            this.konePersonCategoryListView.GridColumnDescriptionCaption = null;
            this.konePersonCategoryListView.GridColumnKoneIdCaption = null;
            this.konePersonCategoryListView.GridColumnKoneNameCaption = null;
            this.konePersonCategoryListView.GridColumnNameCaption = null;
            this.konePersonCategoryListView.GridColumnTenantIdCaption = null;
            this.konePersonCategoryListView.GridColumnVirtualControllerCaption = null;
            this.konePersonCategoryListView.HelpButtonCaption = "Help";
            this.konePersonCategoryListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.Identifier = null;
            this.konePersonCategoryListView.Image = null;
            this.konePersonCategoryListView.Location = new System.Drawing.Point(5, 26);
            this.konePersonCategoryListView.Name = "konePersonCategoryListView";
            this.konePersonCategoryListView.ObjectCode = 0;
            this.konePersonCategoryListView.Padding = new System.Windows.Forms.Padding(2);
            this.konePersonCategoryListView.RefreshButtonCaption = "Refresh";
            this.konePersonCategoryListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.ReportButtonCaption = "Report";
            this.konePersonCategoryListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.SearchText = null;
            this.konePersonCategoryListView.SelecedObjectName = null;
            this.konePersonCategoryListView.SelectAllButtonCaption = "Delete All";
            this.konePersonCategoryListView.SelectAllButtonEnabled = true;
            this.konePersonCategoryListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryListView.SelectedObjectChildViewType = null;
            this.konePersonCategoryListView.SelectedObjectId = 0;
            this.konePersonCategoryListView.Size = new System.Drawing.Size(1266, 314);
            this.konePersonCategoryListView.SvgImage = null;
            this.konePersonCategoryListView.TabIndex = 5;
            this.konePersonCategoryListView.ToolTipObjectDeletedText = null;
            this.konePersonCategoryListView.ToolTipSynchronizationErrorText = null;
            this.konePersonCategoryListView.ToolTipSynchronizationNotExecutedText = null;
            this.konePersonCategoryListView.ToolTipSynchronizationSuccessText = null;
            // 
            // konePersonCategoryDetailsView
            // 
            this.konePersonCategoryDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.konePersonCategoryDetailsView, null);
            this.konePersonCategoryDetailsView.DeleteButtonCaption = "Delete";
            this.konePersonCategoryDetailsView.DeleteButtonGlyph = null;
            this.konePersonCategoryDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryDetailsView.EditButtonCaption = "Edit";
            this.konePersonCategoryDetailsView.EditButtonGlyph = null;
            this.konePersonCategoryDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryDetailsView.EventsHandler = null;
            this.konePersonCategoryDetailsView.HelpButtonCaption = "Report";
            this.konePersonCategoryDetailsView.HelpButtonGlyph = null;
            this.konePersonCategoryDetailsView.Identifier = null;
            this.konePersonCategoryDetailsView.Image = null;
            this.konePersonCategoryDetailsView.Location = new System.Drawing.Point(8, 405);
            this.konePersonCategoryDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.konePersonCategoryDetailsView.Name = "konePersonCategoryDetailsView";
            this.konePersonCategoryDetailsView.PrintButtonCaption = "Report";
            this.konePersonCategoryDetailsView.PrintButtonGlyph = null;
            this.konePersonCategoryDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryDetailsView.RefreshButtonCaption = "Refresh";
            this.konePersonCategoryDetailsView.RefreshButtonGlyph = null;
            this.konePersonCategoryDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.konePersonCategoryDetailsView.Size = new System.Drawing.Size(1260, 283);
            this.konePersonCategoryDetailsView.SvgImage = null;
            this.konePersonCategoryDetailsView.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupPersonCategoryDetails,
            this.groupPersonCategoryList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupPersonCategoryDetails
            // 
            this.groupPersonCategoryDetails.CustomizationFormText = "KonePersonCategory Detail";
            this.groupPersonCategoryDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupPersonCategoryDetails.ExpandButtonVisible = true;
            this.groupPersonCategoryDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPersonCategoryDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.groupPersonCategoryDetails.Location = new System.Drawing.Point(0, 355);
            this.groupPersonCategoryDetails.Name = "groupPersonCategoryDetails";
            this.groupPersonCategoryDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPersonCategoryDetails.Size = new System.Drawing.Size(1276, 341);
            this.groupPersonCategoryDetails.Text = "KonePersonCategory Detail";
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
            this.layoutControlItem1.Control = this.konePersonCategoryDetailsView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupPersonCategoryList
            // 
            this.groupPersonCategoryList.CustomizationFormText = "KonePersonCategory List";
            this.groupPersonCategoryList.ExpandButtonVisible = true;
            this.groupPersonCategoryList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupPersonCategoryList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupPersonCategoryList.Location = new System.Drawing.Point(0, 0);
            this.groupPersonCategoryList.Name = "groupPersonCategoryList";
            this.groupPersonCategoryList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupPersonCategoryList.Size = new System.Drawing.Size(1276, 345);
            this.groupPersonCategoryList.Text = "KonePersonCategory List";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.konePersonCategoryListView;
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
            // KonePersonCategoryMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KonePersonCategoryMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonCategoryDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPersonCategoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
