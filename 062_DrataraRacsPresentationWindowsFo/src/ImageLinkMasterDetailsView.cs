/*
 * Builds a WinForms user control that shows an image-link list above a tabbed details area, using
 * a DevExpress layout control. InitializeComponent assembles the layout tree. The root holds the
 * list group, a draggable splitter and the details group. The details group holds two tabs: one
 * hosts the details view and the other hosts the assigned-events list. The overrides hand these
 * child views to the base class by role, by requested type or by selected tab, and tab changes are
 * passed to the base through OnCurrentDetailsTabChanged.
 */
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ImageLinkMasterDetailsView :
        MasterDetailsView,
        IImageLinkMasterDetailsView
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private SplitterItem splitterItem1;
        private ImageLinkListView ImageLinkListControl1;
        private LayoutControlItem layoutControlItem4;
        private ImageLinkDetailsView ImageLinkDetailControl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroupEvents;
        private ImageLinkEventAssignedListView ImageLinkEventAssignedListView;
        private LayoutControlItem layoutControlItem2;

        public ImageLinkMasterDetailsView()
        {
            InitializeComponent();
        }

        public override IListView ListView => ImageLinkListControl1;

        public override IDetailsView DetailsView => ImageLinkDetailControl;

        /// <summary>
        /// The index follows the order of TabPages.AddRange in InitializeComponent: 0 is
        /// layoutControlGroup3, which hosts the details view, and 1 is layoutControlGroupEvents,
        /// which hosts the events list. Adding or reordering a tab without updating this switch
        /// makes the getter throw.
        /// </summary>
        public override IView CurrentTabDetailsView => tabbedControlGroup1.SelectedTabPageIndex switch
        {
            0 => ImageLinkDetailControl,
            1 => ImageLinkEventAssignedListView,
            _ => throw new System.ApplicationException("Unexpected details view tab page index")
        };

        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        /// <summary>
        /// The details view is tested first, so a type that both children satisfy returns the
        /// details view. A type that neither child satisfies returns null.
        /// </summary>
        public override IView GetChildView(System.Type viewType)
        {
            if (viewType.IsAssignableFrom(ImageLinkDetailControl.GetType())) return ImageLinkDetailControl;
            if (viewType.IsAssignableFrom(ImageLinkEventAssignedListView.GetType())) return ImageLinkEventAssignedListView;
            return null;
        }

        /// <summary>
        /// The splitter is hidden together with the list group so that no splitter is left standing
        /// above the details group.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            layoutControlGroup4.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup1;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup4;
        }

        /// <summary>
        /// This hides the base property with a typed one. The getter's cast throws if a handler
        /// that does not implement the image-link events interface was assigned through the base
        /// property.
        /// </summary>
        public new IImageLinkMasterDetailsViewEvents EventsHandler
        {
            get { return (IImageLinkMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes the command do nothing until a handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These setters are write-only and only relabel the layout groups. They do not reach the
        /// child views.
        /// </summary>
        public string ListGroupHeaderText
        {
            set { layoutControlGroup4.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { layoutControlGroup2.Text = value; }
        }

        public string TabDetailsText
        {
            set { layoutControlGroup3.Text = value; }
        }

        public string TabEventsText
        {
            set { layoutControlGroupEvents.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every item's settings are applied between BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout, so the layout is computed once after all the properties are in
        /// place.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageLinkMasterDetailsView));
            layoutControl1 = new LayoutControl();
            ImageLinkEventAssignedListView = new ImageLinkEventAssignedListView();
            ImageLinkDetailControl = new ImageLinkDetailsView();
            ImageLinkListControl1 = new ImageLinkListView();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            tabbedControlGroup1 = new TabbedControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlGroupEvents = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlGroup4 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            splitterItem1 = new SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).BeginInit();
            SuspendLayout();
            //
            // lblError
            //
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblError.Location = new System.Drawing.Point(2, 2);
            lblError.Size = new System.Drawing.Size(1276, 20);
            //
            // layoutControl1
            //
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(ImageLinkEventAssignedListView);
            layoutControl1.Controls.Add(ImageLinkDetailControl);
            layoutControl1.Controls.Add(ImageLinkListControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 22);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(803, 418, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1276, 696);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // ImageLinkEventAssignedListView
            //
            ImageLinkEventAssignedListView.AddButtonCaption = "Add";
            ImageLinkEventAssignedListView.AddButtonEnabled = true;
            ImageLinkEventAssignedListView.AddButtonVisibility = BarItemVisibility.Never;
            ImageLinkEventAssignedListView.AssignButtonCaption = "Assign";
            ImageLinkEventAssignedListView.AssignButtonEnabled = true;
            ImageLinkEventAssignedListView.AssignButtonGlyph = null;
            ImageLinkEventAssignedListView.AssignButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.Caption = null;
            controlIdExtender.SetControlId(ImageLinkEventAssignedListView, null);
            ImageLinkEventAssignedListView.CustomizeColumnsText = null;
            ImageLinkEventAssignedListView.EventsHandler = null;
            ImageLinkEventAssignedListView.GridColumnCodeCaption = null;
            ImageLinkEventAssignedListView.GridColumnDescriptionCaption = null;
            ImageLinkEventAssignedListView.GridColumnNameCaption = null;
            ImageLinkEventAssignedListView.HelpButtonCaption = "Help";
            ImageLinkEventAssignedListView.HelpButtonEnabled = true;
            ImageLinkEventAssignedListView.HelpButtonGlyph = null;
            ImageLinkEventAssignedListView.HelpButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.Identifier = null;
            ImageLinkEventAssignedListView.Image = null;
            ImageLinkEventAssignedListView.Location = new System.Drawing.Point(8, 405);
            ImageLinkEventAssignedListView.Name = "ImageLinkEventAssignedListView";
            ImageLinkEventAssignedListView.ObjectCode = 0;
            ImageLinkEventAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            ImageLinkEventAssignedListView.RefreshButtonCaption = "Refresh";
            ImageLinkEventAssignedListView.RefreshButtonEnabled = true;
            ImageLinkEventAssignedListView.RefreshButtonGlyph = null;
            ImageLinkEventAssignedListView.RefreshButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.RemoveAssignButtonCaption = "Remove";
            ImageLinkEventAssignedListView.RemoveAssignButtonEnabled = true;
            ImageLinkEventAssignedListView.RemoveAssignButtonGlyph = null;
            ImageLinkEventAssignedListView.RemoveAssignButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.ReportButtonCaption = "Report";
            ImageLinkEventAssignedListView.ReportButtonEnabled = true;
            ImageLinkEventAssignedListView.ReportButtonGlyph = null;
            ImageLinkEventAssignedListView.ReportButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.SelecedObjectName = null;
            ImageLinkEventAssignedListView.SelectAllAssignButtonCaption = "Select All";
            ImageLinkEventAssignedListView.SelectAllAssignButtonEnabled = true;
            ImageLinkEventAssignedListView.SelectAllAssignButtonVisibility = BarItemVisibility.Always;
            ImageLinkEventAssignedListView.SelectedObjectId = 0;
            ImageLinkEventAssignedListView.Size = new System.Drawing.Size(1260, 283);
            ImageLinkEventAssignedListView.SvgImage = null;
            ImageLinkEventAssignedListView.TabIndex = 6;
            ImageLinkEventAssignedListView.ToolTipObjectDeletedText = null;
            ImageLinkEventAssignedListView.ToolTipSynchronizationErrorText = null;
            ImageLinkEventAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            ImageLinkEventAssignedListView.ToolTipSynchronizationSuccessText = null;
            //
            // ImageLinkDetailControl
            //
            ImageLinkDetailControl.Caption = null;
            controlIdExtender.SetControlId(ImageLinkDetailControl, null);
            ImageLinkDetailControl.DeleteButtonCaption = "Delete";
            ImageLinkDetailControl.DeleteButtonGlyph = null;
            ImageLinkDetailControl.DeleteButtonVisibility = BarItemVisibility.Always;
            ImageLinkDetailControl.EditButtonCaption = "Edit";
            ImageLinkDetailControl.EditButtonGlyph = null;
            ImageLinkDetailControl.EditButtonVisibility = BarItemVisibility.Always;
            ImageLinkDetailControl.EventsHandler = null;
            ImageLinkDetailControl.HelpButtonCaption = "Report";
            ImageLinkDetailControl.HelpButtonGlyph = null;
            ImageLinkDetailControl.Identifier = null;
            ImageLinkDetailControl.Image = null;
            ImageLinkDetailControl.Location = new System.Drawing.Point(8, 405);
            ImageLinkDetailControl.Margin = new System.Windows.Forms.Padding(0);
            ImageLinkDetailControl.Name = "ImageLinkDetailControl";
            ImageLinkDetailControl.PrintButtonCaption = "Report";
            ImageLinkDetailControl.PrintButtonGlyph = null;
            ImageLinkDetailControl.PrintButtonVisibility = BarItemVisibility.Always;
            ImageLinkDetailControl.RefreshButtonCaption = "Refresh";
            ImageLinkDetailControl.RefreshButtonGlyph = null;
            ImageLinkDetailControl.RefreshButtonVisibility = BarItemVisibility.Always;
            ImageLinkDetailControl.Size = new System.Drawing.Size(1260, 283);
            ImageLinkDetailControl.SvgImage = null;
            ImageLinkDetailControl.TabIndex = 5;
            //
            // ImageLinkListControl1
            //
            ImageLinkListControl1.AddButtonCaption = "Add";
            ImageLinkListControl1.AddButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.Caption = null;
            controlIdExtender.SetControlId(ImageLinkListControl1, null);
            ImageLinkListControl1.CustomizeColumnsText = null;
            ImageLinkListControl1.DeleteButtonCaption = "Delete";
            ImageLinkListControl1.DeleteButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.EditButtonCaption = "Edit";
            ImageLinkListControl1.EditButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.EventsHandler = null;
            ImageLinkListControl1.GridColumnDescriptionCaption = null;
            ImageLinkListControl1.GridColumnDevice = null;
            ImageLinkListControl1.GridColumnDeviceChannel = null;
            ImageLinkListControl1.GridColumnDeviceRepositoryColumnNameCaption = null;
            ImageLinkListControl1.GridColumnName = null;
            ImageLinkListControl1.GridColumnNameCaption = null;
            ImageLinkListControl1.GridColumnObjectInstance = null;
            ImageLinkListControl1.GridColumnObjectInstanceRepositoryColumnNameCaption = null;
            ImageLinkListControl1.GridColumnObjectType = null;
            ImageLinkListControl1.HelpButtonCaption = "Help";
            ImageLinkListControl1.HelpButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.Identifier = null;
            ImageLinkListControl1.Image = null;
            ImageLinkListControl1.Location = new System.Drawing.Point(5, 26);
            ImageLinkListControl1.Name = "ImageLinkListControl1";
            ImageLinkListControl1.ObjectCode = 0;
            ImageLinkListControl1.Padding = new System.Windows.Forms.Padding(2);
            ImageLinkListControl1.RefreshButtonCaption = "Refresh";
            ImageLinkListControl1.RefreshButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.ReportButtonCaption = "Report";
            ImageLinkListControl1.ReportButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.SearchText = null;
            ImageLinkListControl1.SelecedObjectName = null;
            ImageLinkListControl1.SelectAllButtonCaption = "Delete All";
            ImageLinkListControl1.SelectAllButtonEnabled = true;
            ImageLinkListControl1.SelectAllButtonVisibility = BarItemVisibility.Always;
            ImageLinkListControl1.SelectedObjectChildViewType = null;
            ImageLinkListControl1.SelectedObjectId = 0;
            ImageLinkListControl1.Size = new System.Drawing.Size(1266, 314);
            ImageLinkListControl1.SvgImage = null;
            ImageLinkListControl1.TabIndex = 4;
            ImageLinkListControl1.ToolTipObjectDeletedText = null;
            ImageLinkListControl1.ToolTipSynchronizationErrorText = null;
            ImageLinkListControl1.ToolTipSynchronizationNotExecutedText = null;
            ImageLinkListControl1.ToolTipSynchronizationSuccessText = null;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup4, splitterItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlGroup2
            //
            layoutControlGroup2.CustomizationFormText = "ImageLink Details";
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { tabbedControlGroup1 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 355);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(1276, 341);
            layoutControlGroup2.Text = "ImageLink Details";
            //
            // tabbedControlGroup1
            //
            tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup3;
            tabbedControlGroup1.Size = new System.Drawing.Size(1270, 314);
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup3, layoutControlGroupEvents });
            tabbedControlGroup1.SelectedPageChanged += new LayoutTabPageChangedEventHandler(TabbedControlGroupSelectedPageChanged);
            //
            // layoutControlGroup3
            //
            layoutControlGroup3.CustomizationFormText = "Details";
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(1264, 287);
            layoutControlGroup3.Text = "Details";
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = ImageLinkDetailControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1264, 287);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // layoutControlGroupEvents
            //
            layoutControlGroupEvents.CustomizationFormText = "Events";
            layoutControlGroupEvents.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroupEvents.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupEvents.Name = "layoutControlGroupEvents";
            layoutControlGroupEvents.Size = new System.Drawing.Size(1264, 287);
            layoutControlGroupEvents.Text = "Events";
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = ImageLinkEventAssignedListView;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1264, 287);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // layoutControlGroup4
            //
            layoutControlGroup4.CustomizationFormText = "ImageLink List";
            layoutControlGroup4.ExpandButtonVisible = true;
            layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4 });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(1276, 345);
            layoutControlGroup4.Text = "ImageLink List";
            //
            // layoutControlItem4
            //
            layoutControlItem4.Control = ImageLinkListControl1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1270, 318);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            //
            // splitterItem1
            //
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 345);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1276, 10);
            //
            // ImageLinkMasterDetailsView
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "ImageLinkMasterDetailsView";
            Padding = new System.Windows.Forms.Padding(2);
            Size = new System.Drawing.Size(1280, 720);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splitterItem1)).EndInit();
            ResumeLayout(false);
        }
    }
}
