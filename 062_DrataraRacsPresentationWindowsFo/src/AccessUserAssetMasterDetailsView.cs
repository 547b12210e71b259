/*
 * Pairs a list of access user assets with a tabbed details area inside a DevExpress layout
 * control. InitializeComponent builds the layout: a list group on top, a splitter below it, and a
 * details group holding a tabbed group with five pages for details, credentials, rights, persons
 * and organizations, each hosting one child view. The overridden base members give those child
 * views to MasterDetailsView, either by the selected tab index or by a requested type. Tab changes
 * go to OnCurrentDetailsTabChanged, and the localizable setters write captions straight onto the
 * layout groups and tab pages.
 */
using System;
using System.ComponentModel;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    #region Class AccessUserAssetMasterDetailsView

    /// <summary>
    /// Represents AccessUserAsset objects view. 
    /// This view provides AccessUserAsset objects list and AccessUserAsset properties view. 
    /// </summary>
    public class AccessUserAssetMasterDetailsView : MasterDetailsView, IAccessUserAssetMasterDetailsView
    {
        #region - Constructors -

        /// <summary>
        /// Every override below returns a field that InitializeComponent assigns, so those members
        /// return null until this constructor has run it.
        /// </summary>
        public AccessUserAssetMasterDetailsView()
        {
            this.InitializeComponent();
        }

        #endregion

        #region - U Controls -

        /// <summary>
        /// Wired to tabbedControlGroup.SelectedPageChanged in InitializeComponent; it passes each
        /// tab switch to the base class, which can then use CurrentTabDetailsView to find the newly
        /// shown child view.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            this.OnCurrentDetailsTabChanged();
        }

        #endregion

        #region - Public Methods -

        /// <summary>
        /// The organization tab starts with Visibility Never in the designer, so it stays hidden
        /// until this is called with true; passing false hides it again.
        /// </summary>
        public void ToggleOrganizationTab(bool enabled)
        {
            this.tabOrganization.Visibility = enabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion

        #region - Overriden MasterDetailsView Methods and Properties -

        /// <summary>
        /// Gets the AccessUserAsset list view.
        /// </summary>
        public override Dratara.Application.Views.StandardView.Core.IListView ListView => this.accessUserAssetListView;

        /// <summary>
        /// Gets the AccessUserAsset properties details view.
        /// </summary>
        public override Dratara.Application.Views.StandardView.Core.IDetailsView DetailsView => this.accessUserAssetDetailsView;

        /// <summary>
        /// Gets the view shown on the currently selected details tab.
        /// </summary>
        public override Dratara.Application.Views.Core.IView CurrentTabDetailsView
        {

            get
            {


                // The cases follow the order of TabPages.AddRange in InitializeComponent: 0 is
                // layoutControlGroup3 (details), 1 is tabCredentials, 2 is tabRights, 3 is
                // tabPersons and 4 is tabOrganization. For example, selecting the rights tab gives
                // index 2 and returns the access rights list view. If the pages are reordered in
                // the designer, this switch must be changed to match.
                switch (this.tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return this.accessUserAssetDetailsView;
                    case 1:
                        return this.accessUserAssetAccessCredentialAssignedListView;
                    case 2:
                        return this.accessUserAssetAccessRightsAssignedListView;
                    case 3:
                        return this.accessUserAssetAccessUserPersonAssignedListView;
                    case 4:
                        return this.commonOrganizationAssignedListView;
                    default:
                        // Reached for any index outside 0 to 4, so adding a sixth tab without a
                        // new case makes this getter throw.
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        /// <summary>
        /// Returns the first child view whose runtime type can be assigned to viewType. Order
        /// matters when viewType is a base type or interface that several children share: the
        /// details view is checked first and wins. Note that rights is checked before credentials
        /// here, which differs from the tab order.
        /// </summary>
        public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
        {
            if (viewType.IsAssignableFrom(this.accessUserAssetDetailsView.GetType())) return this.accessUserAssetDetailsView;
            if (viewType.IsAssignableFrom(this.accessUserAssetAccessRightsAssignedListView.GetType())) return this.accessUserAssetAccessRightsAssignedListView;
            if (viewType.IsAssignableFrom(this.accessUserAssetAccessCredentialAssignedListView.GetType())) return this.accessUserAssetAccessCredentialAssignedListView;
            if (viewType.IsAssignableFrom(this.accessUserAssetAccessUserPersonAssignedListView.GetType())) return this.accessUserAssetAccessUserPersonAssignedListView;
            if (viewType.IsAssignableFrom(this.commonOrganizationAssignedListView.GetType())) return this.commonOrganizationAssignedListView;
            // No child matched, so callers must handle a null result.
            return null;
        }

        /// <summary>
        /// The list group and the splitter are switched together so the splitter is never left
        /// showing without the list above it.
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            this.layoutControlGroup2.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Gets the developer express tabbed control group.
        /// </summary>
        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return this.tabbedControlGroup;
        }
        /// <summary>
        /// The same group that SetListVisible hides and that ListGroupHeaderText captions.
        /// </summary>
        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup()
        {
            return this.layoutControlGroup2;
        }
        #endregion

        #region - Events Handler and Commands -

        /// <summary>
        /// Hides the base property with a typed version; both read and write go through the base
        /// storage, so there is only one handler.
        /// </summary>
        public new IAccessUserAssetMasterDetailsViewEvents EventsHandler
        {
            // The hard cast throws InvalidCastException if a handler that does not implement
            // IAccessUserAssetMasterDetailsViewEvents was set through the base property; a null
            // handler casts to null.
            get { return (IAccessUserAssetMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void OnTestCommand() => this.EventsHandler?.OnTestCommand();
        #endregion

        #region - IAccessUserAssetMasterDetailsViewLocalizableElements Implementation -

        /// <summary>
        /// Sets the list layout control group text.
        /// </summary>
        public string ListGroupHeaderText { set { this.layoutControlGroup2.Text = value; } }

        /// <summary>
        /// Sets the details layout control group text.
        /// </summary>
        public string DetailsGroupHeaderText { set { this.layoutControlGroup7.Text = value; } }

        /// <summary>
        /// Sets the tab details text.
        /// </summary>
        public string TabDetailsText { set { this.layoutControlGroup3.Text = value; } }
        /// <summary>
        /// tabRights and tabPersons get no Text in the designer, so their headers stay blank until
        /// these setters are called.
        /// </summary>
        public string TabCredentialsText { set { this.tabCredentials.Text = value; } }
        public string TabPersonsText { set { this.tabPersons.Text = value; } }
        public string TabRightsText { set { this.tabRights.Text = value; } }
        /// <summary>
        /// Sets the organization tab caption, which does not show until ToggleOrganizationTab(true)
        /// makes the tab visible.
        /// </summary>
        public string TabOrganizations { set { this.tabOrganization.Text = value; } }


        #endregion

        #region - Designer -

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers the case where the components container was never created;
            // base.Dispose still runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.commonOrganizationAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Common.Views.CommonOrganizationAssignedListView();
            this.accessUserAssetAccessRightsAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserAssetAccessRightsAssignedListView();
            this.accessUserAssetAccessUserPersonAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserAssetAccessUserPersonAssignedListView();
            this.accessUserAssetAccessCredentialAssignedListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserAssetAccessCredentialAssignedListView();
            this.accessUserAssetDetailsView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserAssetDetailsView();
            this.accessUserAssetListView = new Dratara.Racs.Presentation.WindowsForms.Views.AccessUserAssetListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabOrganization = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabCredentials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabRights = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabPersons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.commonOrganizationAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserAssetAccessRightsAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserAssetAccessUserPersonAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserAssetAccessCredentialAssignedListView);
            this.layoutControl1.Controls.Add(this.accessUserAssetDetailsView);
            this.layoutControl1.Controls.Add(this.accessUserAssetListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 484, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // commonOrganizationAssignedListView
            // 
            this.commonOrganizationAssignedListView.AddButtonCaption = "Add";
            this.commonOrganizationAssignedListView.AddButtonEnabled = true;
            this.commonOrganizationAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.AssignButtonCaption = "Assign";
            this.commonOrganizationAssignedListView.AssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.AssignButtonGlyph = null;
            this.commonOrganizationAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.commonOrganizationAssignedListView, null);
            this.commonOrganizationAssignedListView.CustomizeColumnsText = null;
            this.commonOrganizationAssignedListView.EventsHandler = null;
            this.commonOrganizationAssignedListView.GridColumnAccessLevelCaption = null;
            this.commonOrganizationAssignedListView.GridColumnDescriptionCaption = null;
            this.commonOrganizationAssignedListView.GridColumnNameCaption = null;
            this.commonOrganizationAssignedListView.HelpButtonCaption = "Help";
            this.commonOrganizationAssignedListView.HelpButtonEnabled = true;
            this.commonOrganizationAssignedListView.HelpButtonGlyph = null;
            this.commonOrganizationAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.Identifier = null;
            this.commonOrganizationAssignedListView.Image = null;
            this.commonOrganizationAssignedListView.Location = new System.Drawing.Point(10, 255);
            this.commonOrganizationAssignedListView.Margin = new System.Windows.Forms.Padding(4);
            this.commonOrganizationAssignedListView.Name = "commonOrganizationAssignedListView";
            this.commonOrganizationAssignedListView.ObjectCode = ((short)(0));
            this.commonOrganizationAssignedListView.Padding = new System.Windows.Forms.Padding(4);
            this.commonOrganizationAssignedListView.RefreshButtonCaption = "Refresh";
            this.commonOrganizationAssignedListView.RefreshButtonEnabled = true;
            this.commonOrganizationAssignedListView.RefreshButtonGlyph = null;
            this.commonOrganizationAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.commonOrganizationAssignedListView.RemoveAssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.RemoveAssignButtonGlyph = null;
            this.commonOrganizationAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.ReportButtonCaption = "Report";
            this.commonOrganizationAssignedListView.ReportButtonEnabled = true;
            this.commonOrganizationAssignedListView.ReportButtonGlyph = null;
            this.commonOrganizationAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.commonOrganizationAssignedListView.SelecedObjectName = null;
            this.commonOrganizationAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.commonOrganizationAssignedListView.SelectAllAssignButtonEnabled = true;
            this.commonOrganizationAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.commonOrganizationAssignedListView.SelectedObjectId = 0;
            this.commonOrganizationAssignedListView.Size = new System.Drawing.Size(1260, 435);
            this.commonOrganizationAssignedListView.SvgImage = null;
            this.commonOrganizationAssignedListView.TabIndex = 15;
            this.commonOrganizationAssignedListView.ToolTipObjectDeletedText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationErrorText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.commonOrganizationAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserAssetAccessRightsAssignedListView
            // 
            this.accessUserAssetAccessRightsAssignedListView.AddButtonCaption = "Add";
            this.accessUserAssetAccessRightsAssignedListView.AddButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserAssetAccessRightsAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserAssetAccessRightsAssignedListView.AssignButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.AssignButtonGlyph = null;
            this.accessUserAssetAccessRightsAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserAssetAccessRightsAssignedListView, null);
            this.accessUserAssetAccessRightsAssignedListView.CustomizeColumnsText = null;
            this.accessUserAssetAccessRightsAssignedListView.EventsHandler = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnAccessRightsNameCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnEnableCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnInheritedFromObjectNameCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnInheritedFromObjectTypeCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnNameCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.GridColumnTypeCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.HelpButtonCaption = "Help";
            this.accessUserAssetAccessRightsAssignedListView.HelpButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.HelpButtonGlyph = null;
            this.accessUserAssetAccessRightsAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.Identifier = null;
            this.accessUserAssetAccessRightsAssignedListView.Image = null;
            this.accessUserAssetAccessRightsAssignedListView.Location = new System.Drawing.Point(12, 257);
            this.accessUserAssetAccessRightsAssignedListView.Name = "accessUserAssetAccessRightsAssignedListView";
            this.accessUserAssetAccessRightsAssignedListView.ObjectCode = ((short)(0));
            this.accessUserAssetAccessRightsAssignedListView.OwnRightCaption = null;
            this.accessUserAssetAccessRightsAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserAssetAccessRightsAssignedListView.RefreshButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.RefreshButtonGlyph = null;
            this.accessUserAssetAccessRightsAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserAssetAccessRightsAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserAssetAccessRightsAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.ReportButtonCaption = "Report";
            this.accessUserAssetAccessRightsAssignedListView.ReportButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.ReportButtonGlyph = null;
            this.accessUserAssetAccessRightsAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.SelecedObjectName = null;
            this.accessUserAssetAccessRightsAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserAssetAccessRightsAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserAssetAccessRightsAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessRightsAssignedListView.SelectedObjectId = 0;
            this.accessUserAssetAccessRightsAssignedListView.Size = new System.Drawing.Size(1256, 431);
            this.accessUserAssetAccessRightsAssignedListView.SvgImage = null;
            this.accessUserAssetAccessRightsAssignedListView.TabIndex = 14;
            this.accessUserAssetAccessRightsAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserAssetAccessRightsAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserAssetAccessRightsAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserAssetAccessRightsAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserAssetAccessUserPersonAssignedListView
            // 
            this.accessUserAssetAccessUserPersonAssignedListView.AddButtonCaption = "Add";
            this.accessUserAssetAccessUserPersonAssignedListView.AddButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.accessUserAssetAccessUserPersonAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserAssetAccessUserPersonAssignedListView.AssignButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.AssignButtonGlyph = null;
            this.accessUserAssetAccessUserPersonAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserAssetAccessUserPersonAssignedListView, null);
            this.accessUserAssetAccessUserPersonAssignedListView.CustomizeColumnsText = null;
            this.accessUserAssetAccessUserPersonAssignedListView.EventsHandler = null;
            this.accessUserAssetAccessUserPersonAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserAssetAccessUserPersonAssignedListView.GridColumnNameCaption = null;
            this.accessUserAssetAccessUserPersonAssignedListView.HelpButtonCaption = "Help";
            this.accessUserAssetAccessUserPersonAssignedListView.HelpButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.HelpButtonGlyph = null;
            this.accessUserAssetAccessUserPersonAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.Identifier = null;
            this.accessUserAssetAccessUserPersonAssignedListView.Image = null;
            this.accessUserAssetAccessUserPersonAssignedListView.Location = new System.Drawing.Point(12, 257);
            this.accessUserAssetAccessUserPersonAssignedListView.Name = "accessUserAssetAccessUserPersonAssignedListView";
            this.accessUserAssetAccessUserPersonAssignedListView.ObjectCode = ((short)(0));
            this.accessUserAssetAccessUserPersonAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserAssetAccessUserPersonAssignedListView.RefreshButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.RefreshButtonGlyph = null;
            this.accessUserAssetAccessUserPersonAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserAssetAccessUserPersonAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserAssetAccessUserPersonAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.ReportButtonCaption = "Report";
            this.accessUserAssetAccessUserPersonAssignedListView.ReportButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.ReportButtonGlyph = null;
            this.accessUserAssetAccessUserPersonAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.SelecedObjectName = null;
            this.accessUserAssetAccessUserPersonAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserAssetAccessUserPersonAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserAssetAccessUserPersonAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessUserPersonAssignedListView.SelectedObjectId = 0;
            this.accessUserAssetAccessUserPersonAssignedListView.Size = new System.Drawing.Size(1256, 431);
            this.accessUserAssetAccessUserPersonAssignedListView.SvgImage = null;
            this.accessUserAssetAccessUserPersonAssignedListView.TabIndex = 13;
            this.accessUserAssetAccessUserPersonAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserAssetAccessUserPersonAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserAssetAccessUserPersonAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserAssetAccessUserPersonAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserAssetAccessCredentialAssignedListView
            // 
            this.accessUserAssetAccessCredentialAssignedListView.AddButtonCaption = "Add";
            this.accessUserAssetAccessCredentialAssignedListView.AddButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.AssignButtonCaption = "Assign";
            this.accessUserAssetAccessCredentialAssignedListView.AssignButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.AssignButtonGlyph = null;
            this.accessUserAssetAccessCredentialAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserAssetAccessCredentialAssignedListView, null);
            this.accessUserAssetAccessCredentialAssignedListView.CustomizeColumnsText = null;
            this.accessUserAssetAccessCredentialAssignedListView.EventsHandler = null;
            this.accessUserAssetAccessCredentialAssignedListView.GridColumnDescriptionCaption = null;
            this.accessUserAssetAccessCredentialAssignedListView.GridColumnNameCaption = null;
            this.accessUserAssetAccessCredentialAssignedListView.GridColumnStatusCaption = null;
            this.accessUserAssetAccessCredentialAssignedListView.HelpButtonCaption = "Help";
            this.accessUserAssetAccessCredentialAssignedListView.HelpButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.HelpButtonGlyph = null;
            this.accessUserAssetAccessCredentialAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.Identifier = null;
            this.accessUserAssetAccessCredentialAssignedListView.Image = null;
            this.accessUserAssetAccessCredentialAssignedListView.Location = new System.Drawing.Point(10, 255);
            this.accessUserAssetAccessCredentialAssignedListView.Name = "accessUserAssetAccessCredentialAssignedListView";
            this.accessUserAssetAccessCredentialAssignedListView.ObjectCode = ((short)(0));
            this.accessUserAssetAccessCredentialAssignedListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserAssetAccessCredentialAssignedListView.RefreshButtonCaption = "Refresh";
            this.accessUserAssetAccessCredentialAssignedListView.RefreshButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.RefreshButtonGlyph = null;
            this.accessUserAssetAccessCredentialAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.accessUserAssetAccessCredentialAssignedListView.RemoveAssignButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.RemoveAssignButtonGlyph = null;
            this.accessUserAssetAccessCredentialAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.ReportButtonCaption = "Report";
            this.accessUserAssetAccessCredentialAssignedListView.ReportButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.ReportButtonGlyph = null;
            this.accessUserAssetAccessCredentialAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.SelecedObjectName = null;
            this.accessUserAssetAccessCredentialAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.accessUserAssetAccessCredentialAssignedListView.SelectAllAssignButtonEnabled = true;
            this.accessUserAssetAccessCredentialAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetAccessCredentialAssignedListView.SelectedObjectId = 0;
            this.accessUserAssetAccessCredentialAssignedListView.Size = new System.Drawing.Size(1260, 435);
            this.accessUserAssetAccessCredentialAssignedListView.SvgImage = null;
            this.accessUserAssetAccessCredentialAssignedListView.TabIndex = 12;
            this.accessUserAssetAccessCredentialAssignedListView.ToolTipObjectDeletedText = null;
            this.accessUserAssetAccessCredentialAssignedListView.ToolTipSynchronizationErrorText = null;
            this.accessUserAssetAccessCredentialAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserAssetAccessCredentialAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // accessUserAssetDetailsView
            // 
            this.accessUserAssetDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserAssetDetailsView, null);
            this.accessUserAssetDetailsView.DeleteButtonCaption = "Delete";
            this.accessUserAssetDetailsView.DeleteButtonGlyph = null;
            this.accessUserAssetDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetDetailsView.EditButtonCaption = "Edit";
            this.accessUserAssetDetailsView.EditButtonGlyph = null;
            this.accessUserAssetDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetDetailsView.EventsHandler = null;
            this.accessUserAssetDetailsView.HelpButtonCaption = "Report";
            this.accessUserAssetDetailsView.HelpButtonGlyph = null;
            this.accessUserAssetDetailsView.Identifier = null;
            this.accessUserAssetDetailsView.Image = null;
            this.accessUserAssetDetailsView.Location = new System.Drawing.Point(8, 253);
            this.accessUserAssetDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.accessUserAssetDetailsView.Name = "accessUserAssetDetailsView";
            this.accessUserAssetDetailsView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserAssetDetailsView.PrintButtonCaption = "Report";
            this.accessUserAssetDetailsView.PrintButtonGlyph = null;
            this.accessUserAssetDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetDetailsView.RefreshButtonCaption = "Refresh";
            this.accessUserAssetDetailsView.RefreshButtonGlyph = null;
            this.accessUserAssetDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetDetailsView.Size = new System.Drawing.Size(1264, 439);
            this.accessUserAssetDetailsView.SvgImage = null;
            this.accessUserAssetDetailsView.TabIndex = 11;
            // 
            // accessUserAssetListView
            // 
            this.accessUserAssetListView.AddButtonCaption = "Add";
            this.accessUserAssetListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.Caption = null;
            this.controlIdExtender.SetControlId(this.accessUserAssetListView, null);
            this.accessUserAssetListView.CustomizeColumnsText = null;
            this.accessUserAssetListView.DeleteButtonCaption = "Delete";
            this.accessUserAssetListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.EditButtonCaption = "Edit";
            this.accessUserAssetListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.EventsHandler = null;
            this.accessUserAssetListView.GridColumnDescriptionCaption = null;
            this.accessUserAssetListView.GridColumnGroupCaption = null;
            this.accessUserAssetListView.GridColumnGroupNullText = null;
            this.accessUserAssetListView.GridColumnHiredByCaption = null;
            this.accessUserAssetListView.GridColumnHireStatusCaption = null;
            this.accessUserAssetListView.GridColumnLastHireStatusChangeDateTimeCaption = null;
            this.accessUserAssetListView.GridColumnLastHireStatusChangeDateTimeNullText = null;
            this.accessUserAssetListView.GridColumnLastHireVirtualTerminalCaption = null;
            this.accessUserAssetListView.GridColumnLastHireVirtualTerminalNullText = null;
            this.accessUserAssetListView.GridColumnNameCaption = null;
            this.accessUserAssetListView.GridColumnPersonNullText = null;
            this.accessUserAssetListView.GridColumnRepositoryColumnNameCaption = null;
            this.accessUserAssetListView.GridColumnReturnedByCaption = null;
            this.accessUserAssetListView.GridColumnSerialNumberCaption = null;
            this.accessUserAssetListView.GridColumnTypeCaption = null;
            this.accessUserAssetListView.GridColumnTypeNullText = null;
            this.accessUserAssetListView.HelpButtonCaption = "Help";
            this.accessUserAssetListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.Identifier = null;
            this.accessUserAssetListView.Image = null;
            this.accessUserAssetListView.Location = new System.Drawing.Point(7, 28);
            this.accessUserAssetListView.Name = "accessUserAssetListView";
            this.accessUserAssetListView.ObjectCode = ((short)(0));
            this.accessUserAssetListView.Padding = new System.Windows.Forms.Padding(2);
            this.accessUserAssetListView.RefreshButtonCaption = "Refresh";
            this.accessUserAssetListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.ReportButtonCaption = "Report";
            this.accessUserAssetListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.SearchText = null;
            this.accessUserAssetListView.SelecedObjectName = null;
            this.accessUserAssetListView.SelectAllButtonCaption = "Delete All";
            this.accessUserAssetListView.SelectAllButtonEnabled = true;
            this.accessUserAssetListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.accessUserAssetListView.SelectedObjectChildViewType = null;
            this.accessUserAssetListView.SelectedObjectId = 0;
            this.accessUserAssetListView.ShouldGenerateGroupColumn = true;
            this.accessUserAssetListView.Size = new System.Drawing.Size(1266, 160);
            this.accessUserAssetListView.SvgImage = null;
            this.accessUserAssetListView.TabIndex = 10;
            this.accessUserAssetListView.ToolTipObjectDeletedText = null;
            this.accessUserAssetListView.ToolTipSynchronizationErrorText = null;
            this.accessUserAssetListView.ToolTipSynchronizationNotExecutedText = null;
            this.accessUserAssetListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup2,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "AccessUserPerson Details";
            this.layoutControlGroup7.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup7.ExpandButtonVisible = true;
            this.layoutControlGroup7.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 201);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(1276, 495);
            this.layoutControlGroup7.Text = "AccessUserPerson Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1270, 468);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.tabCredentials,
            this.tabRights,
            this.tabPersons,
            this.tabOrganization});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabOrganization
            // 
            this.tabOrganization.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabOrganization.Location = new System.Drawing.Point(0, 0);
            this.tabOrganization.Name = "tabOrganization";
            this.tabOrganization.Size = new System.Drawing.Size(1264, 439);
            this.tabOrganization.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Details";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlGroup3.Text = "Details";
            // 
            // tabCredentials
            // 
            this.tabCredentials.CustomizationFormText = "Credentials (Owns)";
            this.tabCredentials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabCredentials.Location = new System.Drawing.Point(0, 0);
            this.tabCredentials.Name = "tabCredentials";
            this.tabCredentials.Size = new System.Drawing.Size(1264, 439);
            this.tabCredentials.Text = "Credentials (Owns)";
            // 
            // tabRights
            // 
            this.tabRights.CustomizationFormText = "tabRights";
            this.tabRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabRights.Location = new System.Drawing.Point(0, 0);
            this.tabRights.Name = "tabRights";
            this.tabRights.Size = new System.Drawing.Size(1264, 439);
            // 
            // tabPersons
            // 
            this.tabPersons.CustomizationFormText = "tabPersons";
            this.tabPersons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabPersons.Location = new System.Drawing.Point(0, 0);
            this.tabPersons.Name = "tabPersons";
            this.tabPersons.Size = new System.Drawing.Size(1264, 439);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "AccessUsePerson List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 191);
            this.layoutControlGroup2.Text = "AccessUsePerson List";
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 191);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 10);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.commonOrganizationAssignedListView;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.accessUserAssetDetailsView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.accessUserAssetAccessCredentialAssignedListView;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.accessUserAssetAccessRightsAssignedListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.accessUserAssetAccessUserPersonAssignedListView;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 439);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.accessUserAssetListView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1270, 164);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AccessUserAssetMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessUserAssetMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region - Local Variables -
        /// <summary>
        /// Developer Express form containing others UI components.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Developer Express forms layout control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        /// <summary>
        /// Developer Express general layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// Developer Express details layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;

        /// <summary>
        /// Developer Express tabbed layout control group.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;

        /// <summary>
        /// Developer Express AccessUserAsset details tab layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        /// <summary>
        /// Developer Express layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;

        /// <summary>
        /// Usado para separar layouts de la tela
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// AccessUserAsset details view.
        /// </summary>
        private AccessUserAssetDetailsView accessUserAssetDetailsView;

        /// <summary>
        /// AccessUserAsset list view
        /// </summary>
        private AccessUserAssetListView accessUserAssetListView;

        /// <summary>
        /// Developer Express layout control item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Developer Express layout control item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Assigned access credentials list view.
        /// </summary>
        private AccessUserAssetAccessCredentialAssignedListView accessUserAssetAccessCredentialAssignedListView;

        /// <summary>
        /// Developer Express AccessUserPerson tab layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabPersons;

        /// <summary>
        /// Assigned AccessUserPerson list view.
        /// </summary>
        private AccessUserAssetAccessUserPersonAssignedListView accessUserAssetAccessUserPersonAssignedListView;

        /// <summary>
        /// Developer Express layout control item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Developer Express AccessRights tab layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabRights;

        /// <summary>
        /// Assigned access rights list view.
        /// </summary>
        private AccessUserAssetAccessRightsAssignedListView accessUserAssetAccessRightsAssignedListView;

        /// <summary>
        /// Developer Express layout control item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Developer Express Credentials tab layout control group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabCredentials;

        /// <summary>
        /// Developer Express layout control item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// The organization tab page (index 4 in CurrentTabDetailsView), its assigned-organization
        /// list view, and the layout item that places the view in that page.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabOrganization;
        private Dratara.Racs.Presentation.WindowsForms.Common.Views.CommonOrganizationAssignedListView commonOrganizationAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        #endregion
    }

    #endregion

}
