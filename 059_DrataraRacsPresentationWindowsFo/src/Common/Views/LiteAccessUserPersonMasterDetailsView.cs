/*
 * Builds a master–details screen for lite access user persons. It has a list view in an upper
 * collapsible group, a splitter, and a lower collapsible group holding a two-page tab control with
 * a details view and an assigned-rights list. InitializeComponent places these controls in one
 * layout tree and subscribes to tab changes, which are forwarded to the base class. The base class
 * reaches the child views through the overridden view members, and presenters set captions through
 * the write-only text properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class LiteAccessUserPersonMasterDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.MasterDetailsView,
        ILiteAccessUserPersonMasterDetailsView
    {
        #region Private Fields

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LiteAccessUserPersonListView _liteAccessUserPersonListControl;
        private LayoutControlGroup layoutControlGroup7;
        private TabbedControlGroup tabbedControlGroup;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private SplitterItem splitterItem1;
        private LiteAccessUserPersonDetailsView _liteAccessUserPersonDetailControl;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlGroup tabAssignedRights;
        private LiteAccessUserPersonAccessRightsAssignedListView _liteAccessUserPersonAccessRightsAssignedListView;
        private LayoutControlItem layoutControlItem3;

        #endregion

        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public LiteAccessUserPersonMasterDetailsView()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Methods

        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // The event arguments are dropped; the newly selected page can be read back through
            // CurrentTabDetailsView.
            OnCurrentDetailsTabChanged();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The list control becomes the base class's list view, and the details-tab control becomes
        /// its details view; the rights list is reached only through CurrentTabDetailsView or
        /// GetChildView.
        /// </summary>
        public override Dratara.Application.Views.StandardView.Core.IListView ListView => _liteAccessUserPersonListControl;

        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView =>
            _liteAccessUserPersonDetailControl;

        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {
            get
            {
                // The index follows the order of TabPages: 0 is the details page and 1 is the
                // rights page. A page added without a matching case here makes this getter throw.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return _liteAccessUserPersonDetailControl;
                    case 1:
                        return _liteAccessUserPersonAccessRightsAssignedListView;
                    default:
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            // The checks run in order, so a type both children satisfy, such as a shared
            // interface, yields the details view. A type neither satisfies yields null.
            if (viewType.IsAssignableFrom(_liteAccessUserPersonDetailControl.GetType()))
                return _liteAccessUserPersonDetailControl;
            if (viewType.IsAssignableFrom(_liteAccessUserPersonAccessRightsAssignedListView.GetType()))
                return _liteAccessUserPersonAccessRightsAssignedListView;
            return null;
        }

        public override void SetListVisible(bool visible)
        {
            // The splitter is toggled with the list group so that hiding the list leaves no bar
            // above the details group.
            layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// These accessors hand the layout elements themselves to callers, so changes made through
        /// them alter this view's layout directly.
        /// </summary>
        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup2;
        }

        #endregion

        #region ILiteAccessUserPersonMasterDetailsView Members

        /// <summary>
        /// The getter casts the base handler directly, so a non-null handler of another type throws
        /// InvalidCastException when read here.
        /// </summary>
        public new ILiteAccessUserPersonMasterDetailsViewEvents EventsHandler
        {
            get => (ILiteAccessUserPersonMasterDetailsViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void OnTestCommand()
        {
            // Nothing happens when no handler is assigned.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Each caption setter writes straight into its layout group: the list group, the details
        /// group, the details tab or the rights tab.
        /// </summary>
        public string ListGroupHeaderText
        {
            set => layoutControlGroup2.Text = value;
        }

        public string DetailsGroupHeaderText
        {
            set => layoutControlGroup7.Text = value;
        }

        public string TabDetailsText
        {
            set => layoutControlGroup3.Text = value;
        }

        public string TabRightsText
        {
            set => tabAssignedRights.Text = value;
        }

        public string TabAuthenticationFactorsText { get; set; }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, while the base class is called
            // on both paths.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            _liteAccessUserPersonAccessRightsAssignedListView = new LiteAccessUserPersonAccessRightsAssignedListView();
            _liteAccessUserPersonDetailControl = new LiteAccessUserPersonDetailsView();
            _liteAccessUserPersonListControl = new LiteAccessUserPersonListView();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlGroup7 = new LayoutControlGroup();
            tabbedControlGroup = new TabbedControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            tabAssignedRights = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            splitterItem1 = new SplitterItem();
            ((ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize) layoutControlGroup1).BeginInit();
            ((ISupportInitialize) layoutControlGroup7).BeginInit();
            ((ISupportInitialize) tabbedControlGroup).BeginInit();
            ((ISupportInitialize) layoutControlGroup3).BeginInit();
            ((ISupportInitialize) layoutControlItem2).BeginInit();
            ((ISupportInitialize) tabAssignedRights).BeginInit();
            ((ISupportInitialize) layoutControlItem3).BeginInit();
            ((ISupportInitialize) layoutControlGroup2).BeginInit();
            ((ISupportInitialize) layoutControlItem1).BeginInit();
            ((ISupportInitialize) splitterItem1).BeginInit();
            SuspendLayout();
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            lblError.Size = new Size(1280, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Controls.Add(_liteAccessUserPersonAccessRightsAssignedListView);
            layoutControl1.Controls.Add(_liteAccessUserPersonDetailControl);
            layoutControl1.Controls.Add(_liteAccessUserPersonListControl);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize =
                new Rectangle(640, 484, 250, 350);
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(1280, 700);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // _liteAccessUserPersonAccessRightsAssignedListView
            // 
            _liteAccessUserPersonAccessRightsAssignedListView.AddButtonCaption = "Add";
            _liteAccessUserPersonAccessRightsAssignedListView.AddButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            _liteAccessUserPersonAccessRightsAssignedListView.AssignButtonCaption = "Assign";
            _liteAccessUserPersonAccessRightsAssignedListView.AssignButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.AssignButtonGlyph = null;
            _liteAccessUserPersonAccessRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.Caption = null;
            controlIdExtender.SetControlId(_liteAccessUserPersonAccessRightsAssignedListView, null);
            _liteAccessUserPersonAccessRightsAssignedListView.CustomizeColumnsText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.EventsHandler = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnAccessRightsNameCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnActivationTimeCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnActivationTimeNullText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnDescriptionCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnEnableCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnExpiryTimeCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnExpiryTimeNullText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnInheritedFromObjectNameCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnInheritedFromObjectTypeCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnNameCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.GridColumnTypeCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.HelpButtonCaption = "Help";
            _liteAccessUserPersonAccessRightsAssignedListView.HelpButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.HelpButtonGlyph = null;
            _liteAccessUserPersonAccessRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.Identifier = null;
            _liteAccessUserPersonAccessRightsAssignedListView.Image = null;
            _liteAccessUserPersonAccessRightsAssignedListView.Location = new Point(8, 366);
            _liteAccessUserPersonAccessRightsAssignedListView.Name = "_liteAccessUserPersonAccessRightsAssignedListView";
            _liteAccessUserPersonAccessRightsAssignedListView.ObjectCode = 0;
            _liteAccessUserPersonAccessRightsAssignedListView.OwnRightCaption = null;
            _liteAccessUserPersonAccessRightsAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            _liteAccessUserPersonAccessRightsAssignedListView.RefreshButtonCaption = "Refresh";
            _liteAccessUserPersonAccessRightsAssignedListView.RefreshButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.RefreshButtonGlyph = null;
            _liteAccessUserPersonAccessRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            _liteAccessUserPersonAccessRightsAssignedListView.RemoveAssignButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.RemoveAssignButtonGlyph = null;
            _liteAccessUserPersonAccessRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.ReportButtonCaption = "Report";
            _liteAccessUserPersonAccessRightsAssignedListView.ReportButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.ReportButtonGlyph = null;
            _liteAccessUserPersonAccessRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.SelecedObjectName = null;
            _liteAccessUserPersonAccessRightsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            _liteAccessUserPersonAccessRightsAssignedListView.SelectAllAssignButtonEnabled = true;
            _liteAccessUserPersonAccessRightsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonAccessRightsAssignedListView.SelectedObjectId = 0;
            _liteAccessUserPersonAccessRightsAssignedListView.Size = new Size(1264, 326);
            _liteAccessUserPersonAccessRightsAssignedListView.TabIndex = 10;
            _liteAccessUserPersonAccessRightsAssignedListView.ToolTipObjectDeletedText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            _liteAccessUserPersonAccessRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // _liteAccessUserPersonDetailControl
            // 
            _liteAccessUserPersonDetailControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _liteAccessUserPersonDetailControl.Caption = null;
            controlIdExtender.SetControlId(_liteAccessUserPersonDetailControl, null);
            _liteAccessUserPersonDetailControl.DeleteButtonCaption = "Delete";
            _liteAccessUserPersonDetailControl.DeleteButtonGlyph = null;
            _liteAccessUserPersonDetailControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonDetailControl.EditButtonCaption = "Edit";
            _liteAccessUserPersonDetailControl.EditButtonGlyph = null;
            _liteAccessUserPersonDetailControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonDetailControl.EventsHandler = null;
            _liteAccessUserPersonDetailControl.HelpButtonCaption = "Report";
            _liteAccessUserPersonDetailControl.HelpButtonGlyph = null;
            _liteAccessUserPersonDetailControl.Identifier = null;
            _liteAccessUserPersonDetailControl.Image = null;
            _liteAccessUserPersonDetailControl.Location = new Point(8, 366);
            _liteAccessUserPersonDetailControl.Margin = new System.Windows.Forms.Padding(0);
            _liteAccessUserPersonDetailControl.Name = "_liteAccessUserPersonDetailControl";
            _liteAccessUserPersonDetailControl.Padding = new System.Windows.Forms.Padding(2);
            _liteAccessUserPersonDetailControl.PrintButtonCaption = "Report";
            _liteAccessUserPersonDetailControl.PrintButtonGlyph = null;
            _liteAccessUserPersonDetailControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonDetailControl.RefreshButtonCaption = "Refresh";
            _liteAccessUserPersonDetailControl.RefreshButtonGlyph = null;
            _liteAccessUserPersonDetailControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonDetailControl.Size = new Size(1264, 326);
            _liteAccessUserPersonDetailControl.TabIndex = 9;
            // 
            // _liteAccessUserPersonListControl
            // 
            _liteAccessUserPersonListControl.AddButtonCaption = "Add";
            _liteAccessUserPersonListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.Caption = null;
            controlIdExtender.SetControlId(_liteAccessUserPersonListControl, null);
            _liteAccessUserPersonListControl.CustomizeColumnsText = null;
            _liteAccessUserPersonListControl.DeleteButtonCaption = "Delete";
            _liteAccessUserPersonListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.EditButtonCaption = "Edit";
            _liteAccessUserPersonListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.EventsHandler = null;
            _liteAccessUserPersonListControl.GridColumnDescriptionCaption = null;
            _liteAccessUserPersonListControl.GridColumnEmailCaption = null;
            _liteAccessUserPersonListControl.GridColumnExternalIdentifierCaption = null;
            _liteAccessUserPersonListControl.GridColumnFirstNameCaption = null;
            _liteAccessUserPersonListControl.GridColumnGroupCaption = null;
            _liteAccessUserPersonListControl.GridColumnGroupNullText = null;
            _liteAccessUserPersonListControl.GridColumnGroupRepositoryCaption = null;
            _liteAccessUserPersonListControl.GridColumnInformationReferenceCaption = null;
            _liteAccessUserPersonListControl.GridColumnLastNameCaption = null;
            _liteAccessUserPersonListControl.GridColumnNameCaption = null;
            _liteAccessUserPersonListControl.GridColumnPhoneCaption = null;
            _liteAccessUserPersonListControl.HelpButtonCaption = "Help";
            _liteAccessUserPersonListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.Identifier = null;
            _liteAccessUserPersonListControl.Image = null;
            _liteAccessUserPersonListControl.Location = new Point(5, 26);
            _liteAccessUserPersonListControl.Name = "_liteAccessUserPersonListControl";
            _liteAccessUserPersonListControl.ObjectCode = 0;
            _liteAccessUserPersonListControl.Padding = new System.Windows.Forms.Padding(2);
            _liteAccessUserPersonListControl.PrintUserCardBtnCaption = null;
            _liteAccessUserPersonListControl.RefreshButtonCaption = "Refresh";
            _liteAccessUserPersonListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.ReportButtonCaption = "Report";
            _liteAccessUserPersonListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.SearchText = null;
            _liteAccessUserPersonListControl.SelecedObjectName = null;
            _liteAccessUserPersonListControl.SelectAllButtonCaption = "Select All";
            _liteAccessUserPersonListControl.SelectAllButtonEnabled = true;
            _liteAccessUserPersonListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            _liteAccessUserPersonListControl.SelectedObjectChildViewType = null;
            _liteAccessUserPersonListControl.SelectedObjectId = 0;
            _liteAccessUserPersonListControl.Size = new Size(1270, 273);
            _liteAccessUserPersonListControl.TabIndex = 4;
            _liteAccessUserPersonListControl.ToolTipObjectDeletedText = null;
            _liteAccessUserPersonListControl.ToolTipSynchronizationErrorText = null;
            _liteAccessUserPersonListControl.ToolTipSynchronizationNotExecutedText = null;
            _liteAccessUserPersonListControl.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {layoutControlGroup7, layoutControlGroup2, splitterItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(1280, 700);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.CustomizationFormText = "AccessUserPerson Details";
            layoutControlGroup7.ExpandButtonVisible = true;
            layoutControlGroup7.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {tabbedControlGroup});
            layoutControlGroup7.Location = new Point(0, 314);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup7.Size = new Size(1280, 386);
            layoutControlGroup7.Text = "AccessUserPerson Details";
            // 
            // tabbedControlGroup
            // 
            tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            tabbedControlGroup.Location = new Point(0, 0);
            tabbedControlGroup.Name = "tabbedControlGroup";
            tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedControlGroup.SelectedTabPage = layoutControlGroup3;
            tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            tabbedControlGroup.Size = new Size(1274, 359);
            tabbedControlGroup.TabPages.AddRange(new BaseLayoutItem[] {layoutControlGroup3, tabAssignedRights});
            tabbedControlGroup.SelectedPageChanged += TabbedControlGroupSelectedPageChanged;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CustomizationFormText = "Details";
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {layoutControlItem2});
            layoutControlGroup3.Location = new Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new Size(1268, 330);
            layoutControlGroup3.Text = "Details";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = _liteAccessUserPersonDetailControl;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MinSize = new Size(1, 1);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(1268, 330);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // tabAssignedRights
            // 
            tabAssignedRights.Items.AddRange(new BaseLayoutItem[] {layoutControlItem3});
            tabAssignedRights.Location = new Point(0, 0);
            tabAssignedRights.Name = "tabAssignedRights";
            tabAssignedRights.Size = new Size(1268, 330);
            tabAssignedRights.Text = "Rights";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = _liteAccessUserPersonAccessRightsAssignedListView;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1268, 330);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "AccessUsePerson List";
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1});
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(1280, 304);
            layoutControlGroup2.Text = "AccessUsePerson List";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _liteAccessUserPersonListControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(1274, 277);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new Point(0, 304);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new Size(1280, 10);
            // 
            // LiteAccessUserPersonMasterDetailsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "LiteAccessUserPersonMasterDetailsView";
            Size = new Size(1280, 720);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) layoutControlGroup1).EndInit();
            ((ISupportInitialize) layoutControlGroup7).EndInit();
            ((ISupportInitialize) tabbedControlGroup).EndInit();
            ((ISupportInitialize) layoutControlGroup3).EndInit();
            ((ISupportInitialize) layoutControlItem2).EndInit();
            ((ISupportInitialize) tabAssignedRights).EndInit();
            ((ISupportInitialize) layoutControlItem3).EndInit();
            ((ISupportInitialize) layoutControlGroup2).EndInit();
            ((ISupportInitialize) layoutControlItem1).EndInit();
            ((ISupportInitialize) splitterItem1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
