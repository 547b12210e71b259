/*
 * A WinForms user control, built from DevExpress layout groups, that pairs an access-rights list
 * with a tabbed details area below it. The list sits in a collapsible group above a splitter. The
 * details group holds six tab pages, each hosting one child view: details, credentials, persons,
 * assets, groups and organizations. The base MasterDetailsView reaches these children through the
 * ListView, DetailsView, CurrentTabDetailsView and GetChildView overrides, and it is told of tab
 * switches through OnCurrentDetailsTabChanged. Captions are pushed in through write-only
 * properties, and commands go out through EventsHandler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.DesignerProvider;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Presenters;
using Dratara.Cytabex.Application.Presenters.StandardView;
using Dratara.Cytabex.Application.Views.StandardView;
using Dratara.Cytabex.Presentation.WindowsForms.Common;
using Dratara.Cytabex.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Presentation.WindowsForms.Views;



namespace Dratara.Cytabex.Presentation.WindowsForms.Views {
  /// <summary>
  /// BasicAccessRightsMasterDetailsView
  /// </summary>
  public class BasicAccessRightsMasterDetailsView : MasterDetailsView, IBasicAccessRightsMasterDetailsView {

    #region Field variables
    private IContainer components = null;

    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private BasicAccessRightsDetailsView accessRightsDetailControl;
    private BasicAccessRightsListView accessRightsListControl1;
    private LayoutControlGroup layoutControlGroup2;
    /// <summary>
    /// The order of its TabPages fixes the indexes that CurrentTabDetailsView maps to child views.
    /// </summary>
    private TabbedControlGroup tabbedControlGroup;
    private LayoutControlGroup tabDetails;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlGroup layoutControlGroup4;
    private LayoutControlItem layoutControlItem1;
    private SplitterItem splitterItem1;
    private LayoutControlGroup tabAccessCredentials;
    private AccessRightsAssignedAccessCredentialsListView accessRightsAssignedAccessCredentialsListView;
    private LayoutControlItem layoutControlItem3;
    private AccessRightsAssignedAccessPersonsListView accessRightsAssignedAccessPersonsListView1;
    private LayoutControlGroup assignedAccessPersons;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlGroup assignedAccessAssets;
    private AccessRightsAssignedAccessAssetsListView accessRightsAssignedAccessAssetsListView;
    private LayoutControlItem layoutControlItem5;
    /// <summary>
    /// A nested layout control with its own Root group; it hosts the groups list inside the
    /// assignedAccessGroups tab through layoutControlItem6.
    /// </summary>
    private LayoutControl layoutControl2;
    private AccessRightsAssignedAccessGroupsListView accessRightsAssignedAccessGroupsListView;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlGroup assignedAccessGroups;
    private LayoutControlItem layoutControlItem6;
    private CommonOrganizationAssignedListView commonOrganizationAssignedListView;
    private LayoutControlGroup tabOrganizations;
    private LayoutControlItem layoutControlItem8;
    #endregion

    #region Constructors

    public BasicAccessRightsMasterDetailsView() {
      InitializeComponent();
    }


    #endregion

    #region Event Handlers
    /// <summary>
    /// Forwards every tab switch to the base class, which can then read CurrentTabDetailsView to
    /// get the child view now shown.
    /// </summary>
    private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e) {
      base.OnCurrentDetailsTabChanged();
    } 
    #endregion
  

    #region Overrides

    public override IListView ListView => accessRightsListControl1;

    public override IDetailsView DetailsView => accessRightsDetailControl;

    /// <summary>
    /// Depends on the TabPages order set in InitializeComponent. For example, index 5 is the sixth
    /// page, tabOrganizations, so the organizations list is returned. Reordering pages or adding
    /// one without updating this switch returns the wrong view or reaches the throwing default.
    /// </summary>
    public override IView CurrentTabDetailsView => tabbedControlGroup.SelectedTabPageIndex switch {
      0 => (IView)accessRightsDetailControl,
      1 => (IView)accessRightsAssignedAccessCredentialsListView,
      2 => (IView)accessRightsAssignedAccessPersonsListView1,
      3 => (IView)accessRightsAssignedAccessAssetsListView,
      4 => (IView)accessRightsAssignedAccessGroupsListView,
      5 => (IView)commonOrganizationAssignedListView,
      _ => throw new ApplicationException("Unexpected details view tab page index")
    };

     /// <summary>
     /// These typed accessors hand out the specific list interfaces directly, so callers need not
     /// cast the result of GetChildView.
     /// </summary>
     public IAccessRightsAssignedAccessPersonsListView GetAccessRightsAssignedAccessPersonsListView() {
       return accessRightsAssignedAccessPersonsListView1;
     }
     public IAccessRightsAssignedAccessAssetsListView GetAccessRightsAssignedAccessAssetsListView() {
       return accessRightsAssignedAccessAssetsListView;
     }

     public IAccessRightsAssignedAccessGroupsListView GetAccessRightsAssignedAccessGroupsListView() {
       return accessRightsAssignedAccessGroupsListView;
     }

    /// <summary>
    /// Checks the children in tab order and returns the first whose runtime type is assignable to
    /// viewType. A type shared by several children therefore always matches the earliest one.
    /// Returns null when none match.
    /// </summary>
    public override IView GetChildView(Type viewType) {
      if (viewType.IsAssignableFrom(accessRightsDetailControl.GetType())) {
        return accessRightsDetailControl;
      }
      if (viewType.IsAssignableFrom(accessRightsAssignedAccessCredentialsListView.GetType())) {
        return accessRightsAssignedAccessCredentialsListView;
      }
      if (viewType.IsAssignableFrom(accessRightsAssignedAccessPersonsListView1.GetType())) {
        return accessRightsAssignedAccessPersonsListView1;
      }
      if (viewType.IsAssignableFrom(accessRightsAssignedAccessAssetsListView.GetType())) {
        return accessRightsAssignedAccessAssetsListView;
      }
      if (viewType.IsAssignableFrom(accessRightsAssignedAccessGroupsListView.GetType())) {
        return accessRightsAssignedAccessGroupsListView;
      }
      if (viewType.IsAssignableFrom(commonOrganizationAssignedListView.GetType())) {
        return commonOrganizationAssignedListView;
      }
      return null;
    }
    
    /// <summary>
    /// Hides the list group and the splitter together, so the details group is not left with a
    /// dangling splitter bar.
    /// </summary>
    public override void SetListVisible(bool visible) {
      layoutControlGroup4.Visibility = (visible) ? LayoutVisibility.Always : LayoutVisibility.Never;
      splitterItem1.Visibility = (visible) ? LayoutVisibility.Always : LayoutVisibility.Never;
    }

    public override TabbedControlGroup GetTabbedControlGroup() {
      return tabbedControlGroup;
    }

    public override LayoutControlGroup GetListLayoutControlGroup() {
      return layoutControlGroup4;
    }

    /// <summary>
    /// Re-types the base handler. The getter uses an explicit cast, so a non-null handler of
    /// another type stored through the base throws InvalidCastException here.
    /// </summary>
    public IBasicAccessRightsMasterDetailsViewEvents EventsHandler { 
      get => (IBasicAccessRightsMasterDetailsViewEvents)base.EventsHandler;
      set => base.EventsHandler = value;
    }
    
    /// <summary>
    /// The organizations tab starts with Visibility set to Never in InitializeComponent, and this
    /// method is the only code here that shows it again.
    /// </summary>
    public void ToggleOrganizationsTab(bool enable) {
      tabOrganizations.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
    }
    
    /// <summary>
    /// Does nothing when no handler is assigned.
    /// </summary>
    public void OnTestCommand() {
      EventsHandler?.OnTestCommand();
    }

    #endregion

    #region IBasicAccessRightsMasterDetailsViewLocalizableElements implementation

    /// <summary>
    /// The localization setters write straight to the group and tab captions. Because they are
    /// write-only, the current text cannot be read back through them.
    /// </summary>
    public string ListGroupHeaderText {
      set => layoutControlGroup4.Text = value;
    }
    public string DetailsGroupHeaderText {
      set => layoutControlGroup2.Text = value;
    }
    public string TabDetailsText {
      set => tabDetails.Text = value;
    }
    
    public string GroupAssignedAssetsTabCaption {
      set => assignedAccessAssets.Text = value;
    }
    public string GroupAssignedGroupsTabCaption {
      set => assignedAccessGroups.Text = value;
    }

    public string TabOrganization {
      set => tabOrganizations.Text = value;
    }

    public string TabAccessRightsAssignedAccessCredentials {
      set => tabAccessCredentials.Text = value;
    }

    public string TabAccessRightsAssignedAccessPersons {
      set => assignedAccessPersons.Text = value;
    }


    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Releases the designer container first, then lets the base class finish disposal.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Calls BeginInit and SuspendLayout on every layout element, then configures them, then calls
    /// EndInit and ResumeLayout in the same order, so layout is applied once the tree is complete.
    /// The tab pages are added in the order that CurrentTabDetailsView indexes assume. The
    /// inherited lblError and layoutControl1 are moved to child index 0 in turn, which sets their
    /// docking order.
    /// </summary>
    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(BasicAccessRightsMasterDetailsView));
      layoutControl1 = new LayoutControl();
      layoutControl2 = new LayoutControl();
      Root = new LayoutControlGroup();
      layoutControlGroup1 = new LayoutControlGroup();
      layoutControlGroup2 = new LayoutControlGroup();
      tabbedControlGroup = new TabbedControlGroup();
      tabDetails = new LayoutControlGroup();
      tabAccessCredentials = new LayoutControlGroup();
      assignedAccessPersons = new LayoutControlGroup();
      assignedAccessAssets = new LayoutControlGroup();
      assignedAccessGroups = new LayoutControlGroup();
      layoutControlItem6 = new LayoutControlItem();
      layoutControlGroup4 = new LayoutControlGroup();
      splitterItem1 = new SplitterItem();
      tabOrganizations = new LayoutControlGroup();
      commonOrganizationAssignedListView = new CommonOrganizationAssignedListView();
      layoutControlItem8 = new LayoutControlItem();
      accessRightsAssignedAccessGroupsListView = new AccessRightsAssignedAccessGroupsListView();
      layoutControlItem7 = new LayoutControlItem();
      accessRightsAssignedAccessAssetsListView = new AccessRightsAssignedAccessAssetsListView();
      accessRightsAssignedAccessPersonsListView1 = new AccessRightsAssignedAccessPersonsListView();
      accessRightsAssignedAccessCredentialsListView = new AccessRightsAssignedAccessCredentialsListView();
      accessRightsDetailControl = new BasicAccessRightsDetailsView();
      accessRightsListControl1 = new BasicAccessRightsListView();
      layoutControlItem2 = new LayoutControlItem();
      layoutControlItem3 = new LayoutControlItem();
      layoutControlItem4 = new LayoutControlItem();
      layoutControlItem5 = new LayoutControlItem();
      layoutControlItem1 = new LayoutControlItem();
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)layoutControl2).BeginInit();
      layoutControl2.SuspendLayout();
      ((ISupportInitialize)Root).BeginInit();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)layoutControlGroup2).BeginInit();
      ((ISupportInitialize)tabbedControlGroup).BeginInit();
      ((ISupportInitialize)tabDetails).BeginInit();
      ((ISupportInitialize)tabAccessCredentials).BeginInit();
      ((ISupportInitialize)assignedAccessPersons).BeginInit();
      ((ISupportInitialize)assignedAccessAssets).BeginInit();
      ((ISupportInitialize)assignedAccessGroups).BeginInit();
      ((ISupportInitialize)layoutControlItem6).BeginInit();
      ((ISupportInitialize)layoutControlGroup4).BeginInit();
      ((ISupportInitialize)splitterItem1).BeginInit();
      ((ISupportInitialize)tabOrganizations).BeginInit();
      ((ISupportInitialize)layoutControlItem8).BeginInit();
      ((ISupportInitialize)layoutControlItem7).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      ((ISupportInitialize)layoutControlItem3).BeginInit();
      ((ISupportInitialize)layoutControlItem4).BeginInit();
      ((ISupportInitialize)layoutControlItem5).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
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
      lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
      lblError.ImageOptions.SvgImageSize = new Size(16, 16);
      lblError.Size = new Size(1280, 20);
      // 
      // layoutControl1
      // 
      controlIdExtender.SetControlId(layoutControl1, null);
      layoutControl1.Controls.Add(commonOrganizationAssignedListView);
      layoutControl1.Controls.Add(layoutControl2);
      layoutControl1.Controls.Add(accessRightsAssignedAccessAssetsListView);
      layoutControl1.Controls.Add(accessRightsAssignedAccessPersonsListView1);
      layoutControl1.Controls.Add(accessRightsAssignedAccessCredentialsListView);
      layoutControl1.Controls.Add(accessRightsDetailControl);
      layoutControl1.Controls.Add(accessRightsListControl1);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Location = new Point(0, 20);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(640, 484, 250, 350);
      layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new Size(1280, 700);
      layoutControl1.TabIndex = 0;
      layoutControl1.Text = "layoutControl1";
      // 
      // layoutControl2
      // 
      controlIdExtender.SetControlId(layoutControl2, null);
      layoutControl2.Controls.Add(accessRightsAssignedAccessGroupsListView);
      layoutControl2.Location = new Point(8, 423);
      layoutControl2.Margin = new System.Windows.Forms.Padding(0);
      layoutControl2.Name = "layoutControl2";
      layoutControl2.Root = Root;
      layoutControl2.Size = new Size(1264, 269);
      layoutControl2.TabIndex = 9;
      layoutControl2.Text = "layoutControl2";
      // 
      // Root
      // 
      Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem7});
      Root.Name = "Root";
      Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      Root.Size = new Size(1264, 269);
      Root.TextVisible = false;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "Root";
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
        layoutControlGroup2,
        layoutControlGroup4,
        splitterItem1});
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      layoutControlGroup1.Size = new Size(1280, 700);
      layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      layoutControlGroup2.CustomizationFormText = "AccessRights Details";
      layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
      layoutControlGroup2.ExpandButtonVisible = true;
      layoutControlGroup2.HeaderButtonsLocation = GroupElementLocation.AfterText;
      layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
        tabbedControlGroup});
      layoutControlGroup2.Location = new Point(0, 371);
      layoutControlGroup2.Name = "layoutControlGroup2";
      layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup2.Size = new Size(1276, 325);
      layoutControlGroup2.Text = "AccessRights Details";
      // 
      // tabbedControlGroup
      // 
      tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
      tabbedControlGroup.Location = new Point(0, 0);
      tabbedControlGroup.Name = "tabbedControlGroup";
      tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      tabbedControlGroup.SelectedTabPage = tabDetails;
      tabbedControlGroup.Size = new Size(1270, 298);
      tabbedControlGroup.TabPages.AddRange(new BaseLayoutItem[] {
        tabDetails,
        tabAccessCredentials,
        assignedAccessPersons,
        assignedAccessAssets,
        assignedAccessGroups,
        tabOrganizations});
      tabbedControlGroup.SelectedPageChanged += new LayoutTabPageChangedEventHandler(TabbedControlGroupSelectedPageChanged);
      // 
      // tabDetails
      // 
      tabDetails.CustomizationFormText = "Details";
      tabDetails.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem2});
      tabDetails.Location = new Point(0, 0);
      tabDetails.Name = "tabDetails";
      tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      tabDetails.Size = new Size(1264, 269);
      tabDetails.Text = "Details";
      // 
      // tabAccessCredentials
      // 
      tabAccessCredentials.CustomizationFormText = "tabAccessCredentials";
      tabAccessCredentials.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem3});
      tabAccessCredentials.Location = new Point(0, 0);
      tabAccessCredentials.Name = "tabAccessCredentials";
      tabAccessCredentials.Size = new Size(1264, 269);
      // 
      // assignedAccessPersons
      // 
      assignedAccessPersons.CustomizationFormText = "assignedAccessPersons";
      assignedAccessPersons.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem4});
      assignedAccessPersons.Location = new Point(0, 0);
      assignedAccessPersons.Name = "assignedAccessPersons";
      assignedAccessPersons.Size = new Size(1264, 269);
      // 
      // assignedAccessAssets
      // 
      assignedAccessAssets.CustomizationFormText = "assignedAccessAssets";
      assignedAccessAssets.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem5});
      assignedAccessAssets.Location = new Point(0, 0);
      assignedAccessAssets.Name = "assignedAccessAssets";
      assignedAccessAssets.Size = new Size(1264, 269);
      // 
      // assignedAccessGroups
      // 
      assignedAccessGroups.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem6});
      assignedAccessGroups.Location = new Point(0, 0);
      assignedAccessGroups.Name = "assignedAccessGroups";
      assignedAccessGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      assignedAccessGroups.Size = new Size(1264, 269);
      // 
      // layoutControlItem6
      // 
      layoutControlItem6.Control = layoutControl2;
      layoutControlItem6.Location = new Point(0, 0);
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlItem6.Size = new Size(1264, 269);
      layoutControlItem6.TextSize = new Size(0, 0);
      layoutControlItem6.TextVisible = false;
      // 
      // layoutControlGroup4
      // 
      layoutControlGroup4.CustomizationFormText = "AccessRights List";
      layoutControlGroup4.ExpandButtonVisible = true;
      layoutControlGroup4.HeaderButtonsLocation = GroupElementLocation.AfterText;
      layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem1});
      layoutControlGroup4.Location = new Point(0, 0);
      layoutControlGroup4.Name = "layoutControlGroup4";
      layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup4.Size = new Size(1276, 361);
      layoutControlGroup4.Text = "AccessRights List";
      // 
      // splitterItem1
      // 
      splitterItem1.AllowHotTrack = true;
      splitterItem1.CustomizationFormText = "splitterItem1";
      splitterItem1.Location = new Point(0, 361);
      splitterItem1.Name = "splitterItem1";
      splitterItem1.Size = new Size(1276, 10);
      // 
      // tabOrganizations
      // 
      tabOrganizations.Items.AddRange(new BaseLayoutItem[] {
        layoutControlItem8});
      tabOrganizations.Location = new Point(0, 0);
      tabOrganizations.Name = "tabOrganizations";
      tabOrganizations.Size = new Size(1264, 269);
      tabOrganizations.Visibility = LayoutVisibility.Never;
      // 
      // commonOrganizationAssignedListView
      // 
      commonOrganizationAssignedListView.AddButtonCaption = "Add";
      commonOrganizationAssignedListView.AddButtonEnabled = true;
      commonOrganizationAssignedListView.AddButtonVisibility = BarItemVisibility.Never;
      commonOrganizationAssignedListView.AssignButtonCaption = "Assign";
      commonOrganizationAssignedListView.AssignButtonEnabled = true;
      commonOrganizationAssignedListView.AssignButtonGlyph = null;
      commonOrganizationAssignedListView.AssignButtonVisibility = BarItemVisibility.Never;
      commonOrganizationAssignedListView.Caption = null;
      controlIdExtender.SetControlId(commonOrganizationAssignedListView, null);
      commonOrganizationAssignedListView.CustomizeColumnsText = null;
      commonOrganizationAssignedListView.EventsHandler = null;
      commonOrganizationAssignedListView.GridColumnAccessLevelCaption = null;
      commonOrganizationAssignedListView.GridColumnDescriptionCaption = null;
      commonOrganizationAssignedListView.GridColumnNameCaption = null;
      commonOrganizationAssignedListView.HelpButtonCaption = "Help";
      commonOrganizationAssignedListView.HelpButtonEnabled = true;
      commonOrganizationAssignedListView.HelpButtonGlyph = null;
      commonOrganizationAssignedListView.HelpButtonVisibility = BarItemVisibility.Always;
      commonOrganizationAssignedListView.Identifier = null;
      commonOrganizationAssignedListView.Image = null;
      commonOrganizationAssignedListView.Location = new Point(10, 425);
      commonOrganizationAssignedListView.Margin = new System.Windows.Forms.Padding(4);
      commonOrganizationAssignedListView.Name = "commonOrganizationAssignedListView";
      commonOrganizationAssignedListView.ObjectCode = ((short)(0));
      commonOrganizationAssignedListView.Padding = new System.Windows.Forms.Padding(4);
      commonOrganizationAssignedListView.RefreshButtonCaption = "Refresh";
      commonOrganizationAssignedListView.RefreshButtonEnabled = true;
      commonOrganizationAssignedListView.RefreshButtonGlyph = null;
      commonOrganizationAssignedListView.RefreshButtonVisibility = BarItemVisibility.Always;
      commonOrganizationAssignedListView.RemoveAssignButtonCaption = "Remove";
      commonOrganizationAssignedListView.RemoveAssignButtonEnabled = true;
      commonOrganizationAssignedListView.RemoveAssignButtonGlyph = null;
      commonOrganizationAssignedListView.RemoveAssignButtonVisibility = BarItemVisibility.Never;
      commonOrganizationAssignedListView.ReportButtonCaption = "Report";
      commonOrganizationAssignedListView.ReportButtonEnabled = true;
      commonOrganizationAssignedListView.ReportButtonGlyph = null;
      commonOrganizationAssignedListView.ReportButtonVisibility = BarItemVisibility.Always;
      commonOrganizationAssignedListView.SelecedObjectName = null;
      commonOrganizationAssignedListView.SelectAllAssignButtonCaption = "Select All";
      commonOrganizationAssignedListView.SelectAllAssignButtonEnabled = true;
      commonOrganizationAssignedListView.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
      commonOrganizationAssignedListView.SelectedObjectId = 0;
      commonOrganizationAssignedListView.Size = new Size(1260, 265);
      commonOrganizationAssignedListView.SvgImage = null;
      commonOrganizationAssignedListView.TabIndex = 10;
      commonOrganizationAssignedListView.ToolTipObjectDeletedText = null;
      commonOrganizationAssignedListView.ToolTipSynchronizationErrorText = null;
      commonOrganizationAssignedListView.ToolTipSynchronizationNotExecutedText = null;
      commonOrganizationAssignedListView.ToolTipSynchronizationSuccessText = null;
      // 
      // layoutControlItem8
      // 
      layoutControlItem8.Control = commonOrganizationAssignedListView;
      layoutControlItem8.Location = new Point(0, 0);
      layoutControlItem8.Name = "layoutControlItem8";
      layoutControlItem8.Size = new Size(1264, 269);
      layoutControlItem8.TextSize = new Size(0, 0);
      layoutControlItem8.TextVisible = false;
      // 
      // accessRightsAssignedAccessGroupsListView
      // 
      accessRightsAssignedAccessGroupsListView.AddButtonCaption = "Add";
      accessRightsAssignedAccessGroupsListView.AddButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.AddButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessGroupsListView.AssignButtonCaption = "Assign";
      accessRightsAssignedAccessGroupsListView.AssignButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.AssignButtonGlyph = null;
      accessRightsAssignedAccessGroupsListView.AssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessGroupsListView.Caption = null;
      controlIdExtender.SetControlId(accessRightsAssignedAccessGroupsListView, null);
      accessRightsAssignedAccessGroupsListView.CustomizeColumnsText = null;
      accessRightsAssignedAccessGroupsListView.EventsHandler = null;
      accessRightsAssignedAccessGroupsListView.GridColumnAccessGroupNameCaption = null;
      accessRightsAssignedAccessGroupsListView.GridColumnDescriptionCaption = null;
      accessRightsAssignedAccessGroupsListView.GridColumnNameCaption = null;
      accessRightsAssignedAccessGroupsListView.GridColumnObjectNameCaption = null;
      accessRightsAssignedAccessGroupsListView.GridColumnObjectTypeCaption = null;
      accessRightsAssignedAccessGroupsListView.HelpButtonCaption = "Help";
      accessRightsAssignedAccessGroupsListView.HelpButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.HelpButtonGlyph = null;
      accessRightsAssignedAccessGroupsListView.HelpButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessGroupsListView.Identifier = null;
      accessRightsAssignedAccessGroupsListView.Image = null;
      accessRightsAssignedAccessGroupsListView.Location = new Point(2, 2);
      accessRightsAssignedAccessGroupsListView.Name = "accessRightsAssignedAccessGroupsListView";
      accessRightsAssignedAccessGroupsListView.ObjectCode = ((short)(0));
      accessRightsAssignedAccessGroupsListView.OwnRightCaption = null;
      accessRightsAssignedAccessGroupsListView.Padding = new System.Windows.Forms.Padding(2);
      accessRightsAssignedAccessGroupsListView.RefreshButtonCaption = "Refresh";
      accessRightsAssignedAccessGroupsListView.RefreshButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.RefreshButtonGlyph = null;
      accessRightsAssignedAccessGroupsListView.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessGroupsListView.RemoveAssignButtonCaption = "Remove";
      accessRightsAssignedAccessGroupsListView.RemoveAssignButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.RemoveAssignButtonGlyph = null;
      accessRightsAssignedAccessGroupsListView.RemoveAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessGroupsListView.ReportButtonCaption = "Report";
      accessRightsAssignedAccessGroupsListView.ReportButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.ReportButtonGlyph = null;
      accessRightsAssignedAccessGroupsListView.ReportButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessGroupsListView.SelecedObjectName = null;
      accessRightsAssignedAccessGroupsListView.SelectAllAssignButtonCaption = "Select All";
      accessRightsAssignedAccessGroupsListView.SelectAllAssignButtonEnabled = true;
      accessRightsAssignedAccessGroupsListView.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessGroupsListView.SelectedObjectId = 0;
      accessRightsAssignedAccessGroupsListView.Size = new Size(1260, 265);
      accessRightsAssignedAccessGroupsListView.SvgImage = null;
      accessRightsAssignedAccessGroupsListView.TabIndex = 4;
      accessRightsAssignedAccessGroupsListView.ToolTipObjectDeletedText = null;
      accessRightsAssignedAccessGroupsListView.ToolTipSynchronizationErrorText = null;
      accessRightsAssignedAccessGroupsListView.ToolTipSynchronizationNotExecutedText = null;
      accessRightsAssignedAccessGroupsListView.ToolTipSynchronizationSuccessText = null;
      // 
      // layoutControlItem7
      // 
      layoutControlItem7.Control = accessRightsAssignedAccessGroupsListView;
      layoutControlItem7.Location = new Point(0, 0);
      layoutControlItem7.Name = "layoutControlItem7";
      layoutControlItem7.Size = new Size(1264, 269);
      layoutControlItem7.TextSize = new Size(0, 0);
      layoutControlItem7.TextVisible = false;
      // 
      // accessRightsAssignedAccessAssetsListView
      // 
      accessRightsAssignedAccessAssetsListView.AddButtonCaption = "Add";
      accessRightsAssignedAccessAssetsListView.AddButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.AddButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessAssetsListView.AssignButtonCaption = "Assign";
      accessRightsAssignedAccessAssetsListView.AssignButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.AssignButtonGlyph = null;
      accessRightsAssignedAccessAssetsListView.AssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessAssetsListView.Caption = null;
      controlIdExtender.SetControlId(accessRightsAssignedAccessAssetsListView, null);
      accessRightsAssignedAccessAssetsListView.CustomizeColumnsText = null;
      accessRightsAssignedAccessAssetsListView.EventsHandler = null;
      accessRightsAssignedAccessAssetsListView.GridColumnAccessPersonNameCaption = null;
      accessRightsAssignedAccessAssetsListView.GridColumnDescriptionCaption = null;
      accessRightsAssignedAccessAssetsListView.GridColumnNameCaption = null;
      accessRightsAssignedAccessAssetsListView.GridColumnObjectNameCaption = null;
      accessRightsAssignedAccessAssetsListView.GridColumnObjectTypeCaption = null;
      accessRightsAssignedAccessAssetsListView.HelpButtonCaption = "Help";
      accessRightsAssignedAccessAssetsListView.HelpButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.HelpButtonGlyph = null;
      accessRightsAssignedAccessAssetsListView.HelpButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessAssetsListView.Identifier = null;
      accessRightsAssignedAccessAssetsListView.Image = null;
      accessRightsAssignedAccessAssetsListView.Location = new Point(10, 425);
      accessRightsAssignedAccessAssetsListView.Name = "accessRightsAssignedAccessAssetsListView";
      accessRightsAssignedAccessAssetsListView.ObjectCode = ((short)(0));
      accessRightsAssignedAccessAssetsListView.OwnRightCaption = null;
      accessRightsAssignedAccessAssetsListView.Padding = new System.Windows.Forms.Padding(2);
      accessRightsAssignedAccessAssetsListView.RefreshButtonCaption = "Refresh";
      accessRightsAssignedAccessAssetsListView.RefreshButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.RefreshButtonGlyph = null;
      accessRightsAssignedAccessAssetsListView.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessAssetsListView.RemoveAssignButtonCaption = "Remove";
      accessRightsAssignedAccessAssetsListView.RemoveAssignButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.RemoveAssignButtonGlyph = null;
      accessRightsAssignedAccessAssetsListView.RemoveAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessAssetsListView.ReportButtonCaption = "Report";
      accessRightsAssignedAccessAssetsListView.ReportButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.ReportButtonGlyph = null;
      accessRightsAssignedAccessAssetsListView.ReportButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessAssetsListView.SelecedObjectName = null;
      accessRightsAssignedAccessAssetsListView.SelectAllAssignButtonCaption = "Select All";
      accessRightsAssignedAccessAssetsListView.SelectAllAssignButtonEnabled = true;
      accessRightsAssignedAccessAssetsListView.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessAssetsListView.SelectedObjectId = 0;
      accessRightsAssignedAccessAssetsListView.Size = new Size(1260, 265);
      accessRightsAssignedAccessAssetsListView.SvgImage = null;
      accessRightsAssignedAccessAssetsListView.TabIndex = 8;
      accessRightsAssignedAccessAssetsListView.ToolTipObjectDeletedText = null;
      accessRightsAssignedAccessAssetsListView.ToolTipSynchronizationErrorText = null;
      accessRightsAssignedAccessAssetsListView.ToolTipSynchronizationNotExecutedText = null;
      accessRightsAssignedAccessAssetsListView.ToolTipSynchronizationSuccessText = null;
      // 
      // accessRightsAssignedAccessPersonsListView1
      // 
      accessRightsAssignedAccessPersonsListView1.AddButtonCaption = "Add";
      accessRightsAssignedAccessPersonsListView1.AddButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.AddButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessPersonsListView1.AssignButtonCaption = "Assign";
      accessRightsAssignedAccessPersonsListView1.AssignButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.AssignButtonGlyph = null;
      accessRightsAssignedAccessPersonsListView1.AssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessPersonsListView1.Caption = null;
      controlIdExtender.SetControlId(accessRightsAssignedAccessPersonsListView1, null);
      accessRightsAssignedAccessPersonsListView1.CustomizeColumnsText = null;
      accessRightsAssignedAccessPersonsListView1.EventsHandler = null;
      accessRightsAssignedAccessPersonsListView1.GridColumnAccessPersonNameCaption = null;
      accessRightsAssignedAccessPersonsListView1.GridColumnDescriptionCaption = null;
      accessRightsAssignedAccessPersonsListView1.GridColumnNameCaption = null;
      accessRightsAssignedAccessPersonsListView1.GridColumnObjectNameCaption = null;
      accessRightsAssignedAccessPersonsListView1.GridColumnObjectTypeCaption = null;
      accessRightsAssignedAccessPersonsListView1.HelpButtonCaption = "Help";
      accessRightsAssignedAccessPersonsListView1.HelpButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.HelpButtonGlyph = null;
      accessRightsAssignedAccessPersonsListView1.HelpButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessPersonsListView1.Identifier = null;
      accessRightsAssignedAccessPersonsListView1.Image = null;
      accessRightsAssignedAccessPersonsListView1.Location = new Point(10, 425);
      accessRightsAssignedAccessPersonsListView1.Name = "accessRightsAssignedAccessPersonsListView1";
      accessRightsAssignedAccessPersonsListView1.ObjectCode = ((short)(0));
      accessRightsAssignedAccessPersonsListView1.OwnRightCaption = null;
      accessRightsAssignedAccessPersonsListView1.Padding = new System.Windows.Forms.Padding(2);
      accessRightsAssignedAccessPersonsListView1.RefreshButtonCaption = "Refresh";
      accessRightsAssignedAccessPersonsListView1.RefreshButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.RefreshButtonGlyph = null;
      accessRightsAssignedAccessPersonsListView1.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessPersonsListView1.RemoveAssignButtonCaption = "Remove";
      accessRightsAssignedAccessPersonsListView1.RemoveAssignButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.RemoveAssignButtonGlyph = null;
      accessRightsAssignedAccessPersonsListView1.RemoveAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessPersonsListView1.ReportButtonCaption = "Report";
      accessRightsAssignedAccessPersonsListView1.ReportButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.ReportButtonGlyph = null;
      accessRightsAssignedAccessPersonsListView1.ReportButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessPersonsListView1.SelecedObjectName = null;
      accessRightsAssignedAccessPersonsListView1.SelectAllAssignButtonCaption = "Select All";
      accessRightsAssignedAccessPersonsListView1.SelectAllAssignButtonEnabled = true;
      accessRightsAssignedAccessPersonsListView1.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessPersonsListView1.SelectedObjectId = 0;
      accessRightsAssignedAccessPersonsListView1.Size = new Size(1260, 265);
      accessRightsAssignedAccessPersonsListView1.SvgImage = null;
      accessRightsAssignedAccessPersonsListView1.TabIndex = 7;
      accessRightsAssignedAccessPersonsListView1.ToolTipObjectDeletedText = null;
      accessRightsAssignedAccessPersonsListView1.ToolTipSynchronizationErrorText = null;
      accessRightsAssignedAccessPersonsListView1.ToolTipSynchronizationNotExecutedText = null;
      accessRightsAssignedAccessPersonsListView1.ToolTipSynchronizationSuccessText = null;
      // 
      // accessRightsAssignedAccessCredentialsListView
      // 
      accessRightsAssignedAccessCredentialsListView.AddButtonCaption = "Add";
      accessRightsAssignedAccessCredentialsListView.AddButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.AddButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessCredentialsListView.AssignButtonCaption = "Assign";
      accessRightsAssignedAccessCredentialsListView.AssignButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.AssignButtonGlyph = null;
      accessRightsAssignedAccessCredentialsListView.AssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessCredentialsListView.Caption = null;
      controlIdExtender.SetControlId(accessRightsAssignedAccessCredentialsListView, null);
      accessRightsAssignedAccessCredentialsListView.CustomizeColumnsText = null;
      accessRightsAssignedAccessCredentialsListView.EventsHandler = null;
      accessRightsAssignedAccessCredentialsListView.GridColumnAccessCredentialNameCaption = null;
      accessRightsAssignedAccessCredentialsListView.GridColumnDescriptionCaption = null;
      accessRightsAssignedAccessCredentialsListView.GridColumnNameCaption = null;
      accessRightsAssignedAccessCredentialsListView.GridColumnObjectNameCaption = null;
      accessRightsAssignedAccessCredentialsListView.GridColumnObjectTypeCaption = null;
      accessRightsAssignedAccessCredentialsListView.HelpButtonCaption = "Help";
      accessRightsAssignedAccessCredentialsListView.HelpButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.HelpButtonGlyph = null;
      accessRightsAssignedAccessCredentialsListView.HelpButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessCredentialsListView.Identifier = null;
      accessRightsAssignedAccessCredentialsListView.Image = null;
      accessRightsAssignedAccessCredentialsListView.Location = new Point(10, 425);
      accessRightsAssignedAccessCredentialsListView.Name = "accessRightsAssignedAccessCredentialsListView";
      accessRightsAssignedAccessCredentialsListView.ObjectCode = ((short)(0));
      accessRightsAssignedAccessCredentialsListView.OwnRightCaption = null;
      accessRightsAssignedAccessCredentialsListView.Padding = new System.Windows.Forms.Padding(2);
      accessRightsAssignedAccessCredentialsListView.RefreshButtonCaption = "Refresh";
      accessRightsAssignedAccessCredentialsListView.RefreshButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.RefreshButtonGlyph = null;
      accessRightsAssignedAccessCredentialsListView.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessCredentialsListView.RemoveAssignButtonCaption = "Remove";
      accessRightsAssignedAccessCredentialsListView.RemoveAssignButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.RemoveAssignButtonGlyph = null;
      accessRightsAssignedAccessCredentialsListView.RemoveAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessCredentialsListView.ReportButtonCaption = "Report";
      accessRightsAssignedAccessCredentialsListView.ReportButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.ReportButtonGlyph = null;
      accessRightsAssignedAccessCredentialsListView.ReportButtonVisibility = BarItemVisibility.Always;
      accessRightsAssignedAccessCredentialsListView.SelecedObjectName = null;
      accessRightsAssignedAccessCredentialsListView.SelectAllAssignButtonCaption = "Select All";
      accessRightsAssignedAccessCredentialsListView.SelectAllAssignButtonEnabled = true;
      accessRightsAssignedAccessCredentialsListView.SelectAllAssignButtonVisibility = BarItemVisibility.Never;
      accessRightsAssignedAccessCredentialsListView.SelectedObjectId = 0;
      accessRightsAssignedAccessCredentialsListView.Size = new Size(1260, 265);
      accessRightsAssignedAccessCredentialsListView.SvgImage = null;
      accessRightsAssignedAccessCredentialsListView.TabIndex = 6;
      accessRightsAssignedAccessCredentialsListView.ToolTipObjectDeletedText = null;
      accessRightsAssignedAccessCredentialsListView.ToolTipSynchronizationErrorText = null;
      accessRightsAssignedAccessCredentialsListView.ToolTipSynchronizationNotExecutedText = null;
      accessRightsAssignedAccessCredentialsListView.ToolTipSynchronizationSuccessText = null;
      // 
      // accessRightsDetailControl
      // 
      accessRightsDetailControl.Caption = null;
      controlIdExtender.SetControlId(accessRightsDetailControl, null);
      accessRightsDetailControl.DeleteButtonCaption = "Delete";
      accessRightsDetailControl.DeleteButtonGlyph = null;
      accessRightsDetailControl.DeleteButtonVisibility = BarItemVisibility.Always;
      accessRightsDetailControl.EditButtonCaption = "Edit";
      accessRightsDetailControl.EditButtonGlyph = null;
      accessRightsDetailControl.EditButtonVisibility = BarItemVisibility.Always;
      accessRightsDetailControl.EventsHandler = null;
      accessRightsDetailControl.HelpButtonCaption = "Report";
      accessRightsDetailControl.HelpButtonGlyph = null;
      accessRightsDetailControl.Identifier = null;
      accessRightsDetailControl.Image = null;
      accessRightsDetailControl.LabelParameter = null;
      accessRightsDetailControl.Location = new Point(10, 425);
      accessRightsDetailControl.Margin = new System.Windows.Forms.Padding(0);
      accessRightsDetailControl.Name = "accessRightsDetailControl";
      accessRightsDetailControl.PrintButtonCaption = "Report";
      accessRightsDetailControl.PrintButtonGlyph = null;
      accessRightsDetailControl.PrintButtonVisibility = BarItemVisibility.Always;
      accessRightsDetailControl.RefreshButtonCaption = "Refresh";
      accessRightsDetailControl.RefreshButtonGlyph = null;
      accessRightsDetailControl.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsDetailControl.Size = new Size(1260, 265);
      accessRightsDetailControl.SvgImage = null;
      accessRightsDetailControl.TabIndex = 5;
      // 
      // accessRightsListControl1
      // 
      accessRightsListControl1.AddButtonCaption = "Add";
      accessRightsListControl1.AddButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.Caption = null;
      controlIdExtender.SetControlId(accessRightsListControl1, null);
      accessRightsListControl1.CustomizeColumnsText = null;
      accessRightsListControl1.DeleteButtonCaption = "Delete";
      accessRightsListControl1.DeleteButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.EditButtonCaption = "Edit";
      accessRightsListControl1.EditButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.EventsHandler = null;
      accessRightsListControl1.GridColumnActivationTimeCaption = null;
      accessRightsListControl1.GridColumnActivationTimeNullText = null;
      accessRightsListControl1.GridColumnDescriptionCaption = null;
      accessRightsListControl1.GridColumnEnableCaption = null;
      accessRightsListControl1.GridColumnExpiryTimeCaption = null;
      accessRightsListControl1.GridColumnExpiryTimeNullText = null;
      accessRightsListControl1.GridColumnFunctionCaption = null;
      accessRightsListControl1.GridColumnNameCaption = null;
      accessRightsListControl1.HelpButtonCaption = "Help";
      accessRightsListControl1.HelpButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.Identifier = null;
      accessRightsListControl1.Image = null;
      accessRightsListControl1.Location = new Point(7, 28);
      accessRightsListControl1.Name = "accessRightsListControl1";
      accessRightsListControl1.ObjectCode = ((short)(0));
      accessRightsListControl1.Padding = new System.Windows.Forms.Padding(2);
      accessRightsListControl1.RefreshButtonCaption = "Refresh";
      accessRightsListControl1.RefreshButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.ReportButtonCaption = "Report";
      accessRightsListControl1.ReportButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.SearchText = null;
      accessRightsListControl1.SelecedObjectName = null;
      accessRightsListControl1.SelectAllButtonCaption = "Delete All";
      accessRightsListControl1.SelectAllButtonEnabled = true;
      accessRightsListControl1.SelectAllButtonVisibility = BarItemVisibility.Always;
      accessRightsListControl1.SelectedObjectChildViewType = null;
      accessRightsListControl1.SelectedObjectId = 0;
      accessRightsListControl1.Size = new Size(1266, 330);
      accessRightsListControl1.SvgImage = null;
      accessRightsListControl1.TabIndex = 4;
      accessRightsListControl1.ToolTipObjectDeletedText = null;
      accessRightsListControl1.ToolTipSynchronizationErrorText = null;
      accessRightsListControl1.ToolTipSynchronizationNotExecutedText = null;
      accessRightsListControl1.ToolTipSynchronizationSuccessText = null;
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = accessRightsDetailControl;
      layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      layoutControlItem2.Location = new Point(0, 0);
      layoutControlItem2.MinSize = new Size(1, 1);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(1264, 269);
      layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.Control = accessRightsAssignedAccessCredentialsListView;
      layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      layoutControlItem3.Location = new Point(0, 0);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new Size(1264, 269);
      layoutControlItem3.TextSize = new Size(0, 0);
      layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      layoutControlItem4.Control = accessRightsAssignedAccessPersonsListView1;
      layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      layoutControlItem4.Location = new Point(0, 0);
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Size = new Size(1264, 269);
      layoutControlItem4.TextSize = new Size(0, 0);
      layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      layoutControlItem5.Control = accessRightsAssignedAccessAssetsListView;
      layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      layoutControlItem5.Location = new Point(0, 0);
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Size = new Size(1264, 269);
      layoutControlItem5.TextSize = new Size(0, 0);
      layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = accessRightsListControl1;
      layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(1270, 334);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // BasicAccessRightsMasterDetailsView
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      controlIdExtender.SetControlId(this, null);
      Controls.Add(layoutControl1);
      Name = "BasicAccessRightsMasterDetailsView";
      Size = new Size(1280, 720);
      Controls.SetChildIndex(lblError, 0);
      Controls.SetChildIndex(layoutControl1, 0);
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)layoutControl2).EndInit();
      layoutControl2.ResumeLayout(false);
      ((ISupportInitialize)Root).EndInit();
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)layoutControlGroup2).EndInit();
      ((ISupportInitialize)tabbedControlGroup).EndInit();
      ((ISupportInitialize)tabDetails).EndInit();
      ((ISupportInitialize)tabAccessCredentials).EndInit();
      ((ISupportInitialize)assignedAccessPersons).EndInit();
      ((ISupportInitialize)assignedAccessAssets).EndInit();
      ((ISupportInitialize)assignedAccessGroups).EndInit();
      ((ISupportInitialize)layoutControlItem6).EndInit();
      ((ISupportInitialize)layoutControlGroup4).EndInit();
      ((ISupportInitialize)splitterItem1).EndInit();
      ((ISupportInitialize)tabOrganizations).EndInit();
      ((ISupportInitialize)layoutControlItem8).EndInit();
      ((ISupportInitialize)layoutControlItem7).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ((ISupportInitialize)layoutControlItem3).EndInit();
      ((ISupportInitialize)layoutControlItem4).EndInit();
      ((ISupportInitialize)layoutControlItem5).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
