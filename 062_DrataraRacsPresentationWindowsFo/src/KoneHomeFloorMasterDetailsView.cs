/*
 * Builds a master-details screen in which a list view sits in an upper group and a details view
 * sits on the single tab of a lower tabbed group. A splitter separates the two groups, and one
 * layout control hosts them all. The base class reaches the two child views and the layout groups
 * through the overridden accessors. Switching tabs is reported to the base through
 * OnCurrentDetailsTabChanged. The header texts can only be set, and they replace the captions
 * given in InitializeComponent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Dto;
using System;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class KoneHomeFloorMasterDetailsView : MasterDetailsView, IKoneHomeFloorMasterDetailsView
    {
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupHomeFloorDetails;
        private TabbedControlGroup tabbedControlGroup;
        private LayoutControlGroup tabDetails;
        private LayoutControlGroup groupHomeFloorList;
        private SplitterItem splitterItem1;
        private KoneHomeFloorListView KoneHomeFloorListView;
        private KoneHomeFloorDetailsView KoneHomeFloorDetailsView;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;

        public KoneHomeFloorMasterDetailsView()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent attaches this handler to SelectedPageChanged, and it passes every
        /// tab switch to the base, which can then read CurrentTabDetailsView.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            this.OnCurrentDetailsTabChanged();
        }

        public override IListView ListView
        {
            get { return KoneHomeFloorListView; }
        }

        public override IDetailsView DetailsView
        {
            get { return KoneHomeFloorDetailsView; }
        }

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // tabDetails is the only tab page, at index 0. Any tab added to tabbedControlGroup
                // needs its own branch here, or selecting it throws.
                if (this.tabbedControlGroup.SelectedTabPageIndex == 0)
                {
                    return KoneHomeFloorDetailsView;
                }
                else throw new ApplicationException("Unexpected details view tab page index");
            }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // IsAssignableFrom matches when the details view's runtime type is viewType or derives
            // from or implements it, so asking for a base type or interface also returns the view.
            // Any other type gives null.
            if (viewType.IsAssignableFrom(KoneHomeFloorDetailsView.GetType()))
            {
                return KoneHomeFloorDetailsView;
            }
            else return null;
        }

        public override void SetListVisible(bool visible)
        {
            // The list group and the 10-pixel splitter are hidden and shown together, so no bare
            // splitter bar is left above the details group.
            this.groupHomeFloorList.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return this.tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return groupHomeFloorList;
        }

        /// <summary>
        /// The new keyword hides the base property with a narrower type. The getter casts, so
        /// reading throws InvalidCastException if the stored handler does not implement
        /// IKoneHomeFloorMasterDetailsViewEvents, but a null handler reads back as null.
        /// </summary>
        public new IKoneHomeFloorMasterDetailsViewEvents EventsHandler
        {
            get { return (IKoneHomeFloorMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Naslov grupe liste objekta.
        /// </summary>
        public string ListGroupHeaderText
        {
            // Replaces the "KoneHomeFloor List" caption set in InitializeComponent.
            set { groupHomeFloorList.Text = value; }
        }

        /// <summary>
        /// Naslov grupe detalja objekta.
        /// </summary>
        public string DetailsGroupHeaderText
        {
            // Replaces the "KoneHomeFloor Detail" caption set in InitializeComponent.
            set { groupHomeFloorDetails.Text = value; }
        }

        public string TabDetailsText
        {
            set { tabDetails.Text = value; }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, and base.Dispose runs whether or not
            // it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KoneHomeFloorMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.KoneHomeFloorListView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneHomeFloorListView();
            this.KoneHomeFloorDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.KoneHomeFloorDetailsView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupHomeFloorDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupHomeFloorList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeFloorDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeFloorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // lblError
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
            // layoutControl1
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.KoneHomeFloorListView);
            this.layoutControl1.Controls.Add(this.KoneHomeFloorDetailsView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(729, 441, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // KoneHomeFloorListView
            this.KoneHomeFloorListView.AddButtonCaption = "Add";
            this.KoneHomeFloorListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.Caption = null;
            this.controlIdExtender.SetControlId(this.KoneHomeFloorListView, null);
            this.KoneHomeFloorListView.CustomizeColumnsText = null;
            this.KoneHomeFloorListView.DeleteButtonCaption = "Delete";
            this.KoneHomeFloorListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.EditButtonCaption = "Edit";
            this.KoneHomeFloorListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.EventsHandler = null;
            this.KoneHomeFloorListView.GridColumnDescriptionCaption = null;
            this.KoneHomeFloorListView.GridColumnKoneFloorIdCaption = null;
            this.KoneHomeFloorListView.GridColumnKoneIdCaption = null;
            this.KoneHomeFloorListView.GridColumnKoneNameCaption = null;
            this.KoneHomeFloorListView.GridColumnKoneSideCaption = null;
            this.KoneHomeFloorListView.GridColumnNameCaption = null;
            this.KoneHomeFloorListView.GridColumnVirtualControllerCaption = null;
            this.KoneHomeFloorListView.HelpButtonCaption = "Help";
            this.KoneHomeFloorListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.Identifier = null;
            this.KoneHomeFloorListView.Image = null;
            this.KoneHomeFloorListView.Location = new System.Drawing.Point(5, 26);
            this.KoneHomeFloorListView.Name = "KoneHomeFloorListView";
            this.KoneHomeFloorListView.ObjectCode = ((short)(0));
            this.KoneHomeFloorListView.Padding = new System.Windows.Forms.Padding(2);
            this.KoneHomeFloorListView.RefreshButtonCaption = "Refresh";
            this.KoneHomeFloorListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.ReportButtonCaption = "Report";
            this.KoneHomeFloorListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.SearchText = null;
            this.KoneHomeFloorListView.SelecedObjectName = null;
            this.KoneHomeFloorListView.SelectAllButtonCaption = "Delete All";
            this.KoneHomeFloorListView.SelectAllButtonEnabled = true;
            this.KoneHomeFloorListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorListView.SelectedObjectChildViewType = null;
            this.KoneHomeFloorListView.SelectedObjectId = 0;
            this.KoneHomeFloorListView.Size = new System.Drawing.Size(1266, 314);
            this.KoneHomeFloorListView.SvgImage = null;
            this.KoneHomeFloorListView.TabIndex = 5;
            this.KoneHomeFloorListView.ToolTipObjectDeletedText = null;
            this.KoneHomeFloorListView.ToolTipSynchronizationErrorText = null;
            this.KoneHomeFloorListView.ToolTipSynchronizationNotExecutedText = null;
            this.KoneHomeFloorListView.ToolTipSynchronizationSuccessText = null;
            // KoneHomeFloorDetailsView
            this.KoneHomeFloorDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.KoneHomeFloorDetailsView, null);
            this.KoneHomeFloorDetailsView.DeleteButtonCaption = "Delete";
            this.KoneHomeFloorDetailsView.DeleteButtonGlyph = null;
            this.KoneHomeFloorDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorDetailsView.EditButtonCaption = "Edit";
            this.KoneHomeFloorDetailsView.EditButtonGlyph = null;
            this.KoneHomeFloorDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorDetailsView.EventsHandler = null;
            this.KoneHomeFloorDetailsView.HelpButtonCaption = "Report";
            this.KoneHomeFloorDetailsView.HelpButtonGlyph = null;
            this.KoneHomeFloorDetailsView.Identifier = null;
            this.KoneHomeFloorDetailsView.Image = null;
            this.KoneHomeFloorDetailsView.Location = new System.Drawing.Point(8, 405);
            this.KoneHomeFloorDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.KoneHomeFloorDetailsView.Name = "KoneHomeFloorDetailsView";
            this.KoneHomeFloorDetailsView.PrintButtonCaption = "Report";
            this.KoneHomeFloorDetailsView.PrintButtonGlyph = null;
            this.KoneHomeFloorDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorDetailsView.RefreshButtonCaption = "Refresh";
            this.KoneHomeFloorDetailsView.RefreshButtonGlyph = null;
            this.KoneHomeFloorDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.KoneHomeFloorDetailsView.Size = new System.Drawing.Size(1260, 283);
            this.KoneHomeFloorDetailsView.SvgImage = null;
            this.KoneHomeFloorDetailsView.TabIndex = 4;
            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupHomeFloorDetails,
            this.groupHomeFloorList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // groupHomeFloorDetails
            this.groupHomeFloorDetails.CustomizationFormText = "KoneHomeFloor Detail";
            this.groupHomeFloorDetails.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.groupHomeFloorDetails.ExpandButtonVisible = true;
            this.groupHomeFloorDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupHomeFloorDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.groupHomeFloorDetails.Location = new System.Drawing.Point(0, 355);
            this.groupHomeFloorDetails.Name = "groupHomeFloorDetails";
            this.groupHomeFloorDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupHomeFloorDetails.Size = new System.Drawing.Size(1276, 341);
            this.groupHomeFloorDetails.Text = "KoneHomeFloor Detail";
            // tabbedControlGroup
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
            // tabDetails
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Size = new System.Drawing.Size(1264, 287);
            this.tabDetails.Text = "Details";
            // layoutControlItem1
            this.layoutControlItem1.Control = this.KoneHomeFloorDetailsView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1264, 287);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // groupHomeFloorList
            this.groupHomeFloorList.CustomizationFormText = "KoneHomeFloor List";
            this.groupHomeFloorList.ExpandButtonVisible = true;
            this.groupHomeFloorList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupHomeFloorList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupHomeFloorList.Location = new System.Drawing.Point(0, 0);
            this.groupHomeFloorList.Name = "groupHomeFloorList";
            this.groupHomeFloorList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupHomeFloorList.Size = new System.Drawing.Size(1276, 345);
            this.groupHomeFloorList.Text = "KoneHomeFloor List";
            // layoutControlItem2
            this.layoutControlItem2.Control = this.KoneHomeFloorListView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1270, 318);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // splitterItem1
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 345);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // KoneHomeFloorMasterDetailsView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "KoneHomeFloorMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeFloorDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHomeFloorList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
