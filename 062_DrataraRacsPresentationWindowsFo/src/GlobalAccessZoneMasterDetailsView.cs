/*
 * Builds a control that shows a list of global access zones above a tabbed details area with four
 * tabs: zone details, entry points, exit points and access credentials. The base MasterDetailsView
 * reaches the child views through the overridden accessors. The selected tab index picks the
 * current details view and the point type. Tab switches are forwarded to the base through
 * OnCurrentDetailsTabChanged. Write-only text properties set the group and tab captions.
 * InitializeComponent must run before any accessor is used, because it creates every child view
 * the accessors return.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents a master/details form for GlobalAccessZone entity
    /// </summary>
    public class GlobalAccessZoneMasterDetailsView : MasterDetailsView, IGlobalAccessZoneMasterDetailsView
    {
        #region Constructors and Destructor

        public GlobalAccessZoneMasterDetailsView()
        {
            // Creates and wires all child views and layout groups; until this runs, every view
            // field is null.
            InitializeComponent();
        }

        #endregion

        #region IMasterDetailsView Members

        /// <summary>
        /// Gets master view
        /// </summary>
        public override IListView ListView
        {
            get { return _globalAccessZoneListView; }
        }

        /// <summary>
        /// Gets the detals view
        /// </summary>
        public override IDetailsView DetailsView
        {
            get { return _globalAccessZoneDetailsView; }
        }

        /// <summary>
        /// Gets current details view.
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // The case numbers follow the tab order in TabPages.AddRange inside
                // InitializeComponent. For example, selecting the Exit Points tab gives index 2,
                // which returns the exit list view. Reordering or inserting tabs means updating
                // this switch and GetSelectedAccessZonePointTypeTab together.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0:
                        return _globalAccessZoneDetailsView;
                    case 1:
                        return _globalAccessZoneEntryAccessPointAssignedListView;
                    case 2:
                        return _globalAccessZoneExitAccessPointAssignedListView;
                    case 3:
                        return _globalAccessZoneAccessCredentialAssignedListView;
                    default:
                        // Reached when a fifth tab exists without a matching case.
                        throw new ApplicationException("Unexpected details view tab page index");
                }
            }
        }

        public GlobalAccessZonePointType GetSelectedAccessZonePointTypeTab()
        {
            // Only the entry (1) and exit (2) tabs map to a point type. Index 0 or 3 throws, so
            // callers should ask only while one of those two tabs is selected.
            switch (tabbedControlGroup.SelectedTabPageIndex)
            {
                case 1:
                    return GlobalAccessZonePointType.Entry;
                case 2:
                    return GlobalAccessZonePointType.Exit;
                default:
                    throw new InvalidOperationException();
            }
        }


        #endregion

        #region IGlobalAccessZoneMasterDetailsView Members

        public IGlobalAccessZoneAccessPointAssignedListView GetEntryPointsAssignedListView()
        {
            // The entry and exit lists share one class; the only difference is which instance is
            // returned.
            return _globalAccessZoneEntryAccessPointAssignedListView;
        }

        public IGlobalAccessZoneAccessPointAssignedListView GetExitPointsAssignedListView()
        {
            return _globalAccessZoneExitAccessPointAssignedListView;
        }

        public IGlobalAccessZoneAccessCredentialAssignedListView GetAccessCredentialAssignedListViewAssignedListView()
        {
            return _globalAccessZoneAccessCredentialAssignedListView;
        }

        public override IView GetChildView(Type viewType)
        {
            // Tests whether this control's own type can be assigned to the requested type, not the
            // details view's type. Asking for MasterDetailsView or
            // IGlobalAccessZoneMasterDetailsView returns the details view, and any unrelated type
            // returns null.
            if (viewType.IsAssignableFrom(GetType()))
            {
                return _globalAccessZoneDetailsView;
            }

            return null;
        }

        public override void SetListVisible(bool visible)
        {
            // The list group and its splitter are shown or hidden together.
            layoutControlGroupList.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override DevExpress.XtraLayout.TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        public override DevExpress.XtraLayout.LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroupList;
        }


        /// <summary>
        /// Hides the base property with the specific events interface. The getter casts whatever
        /// the base holds, so a handler that does not implement this interface throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        public new IGlobalAccessZoneMasterDetailsViewEvents EventsHandler
        {
            get { return (IGlobalAccessZoneMasterDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }


        public void OnTestCommand()
        {
            // With no handler assigned, the command is silently dropped.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region IGlobalAccessZoneMasterDetailsViewLocalizableElements Members

        public string ListGroupHeaderText
        {
            // These setters only write captions, with no getters: this one for the list group, the
            // next for the details header, then one per tab in tab order.
            set { this.layoutControlGroupList.Text = value; }
        }

        public string DetailsGroupHeaderText
        {
            set { this.layoutControlGroupHeader.Text = value; }
        }

        public string TabDetailsText
        {
            set { this.layoutControlGroupDetails.Text = value; }
        }
        public string TabEntryPointsText
        {
            set { this.layoutControlGroupEntryPoints.Text = value; }
        }

        public string TabExitPointsText
        {
            set { this.layoutControlGroupExitPoints.Text = value; }
        }

        public string TabAccessCredentialsInZoneText
        {
            set { this.layoutControlGroupAccessCredentials.Text = value; }
        }


        #endregion

        #region Private Methods
        /// <summary>
        /// Subscribed to SelectedPageChanged in InitializeComponent; lets the base react after the
        /// index read by CurrentTabDetailsView has changed.
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            OnCurrentDetailsTabChanged();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container before letting the base release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit and SuspendLayout calls at the top pair with EndInit and ResumeLayout at
        /// the end, so layout settles once. lblError is inherited and only positioned here. The
        /// entry and exit lists get identical settings apart from Name and TabIndex. The credential
        /// list hides its assign and remove buttons (Never).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalAccessZoneMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._globalAccessZoneAccessCredentialAssignedListView = new GlobalAccessZoneAccessCredentialAssignedListView();
            this._globalAccessZoneExitAccessPointAssignedListView = new GlobalAccessZoneAccessPointAssignedListView();
            this._globalAccessZoneEntryAccessPointAssignedListView = new GlobalAccessZoneAccessPointAssignedListView();
            this._globalAccessZoneDetailsView = new GlobalAccessZoneDetailsView();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this._globalAccessZoneListView = new GlobalAccessZoneListView();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEntryPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupExitPoints = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAccessCredentials = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEntryPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExitPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccessCredentials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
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
            this.layoutControl1.Controls.Add(this._globalAccessZoneAccessCredentialAssignedListView);
            this.layoutControl1.Controls.Add(this._globalAccessZoneExitAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this._globalAccessZoneEntryAccessPointAssignedListView);
            this.layoutControl1.Controls.Add(this._globalAccessZoneDetailsView);
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(640, 241, 690, 593);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _globalAccessZoneAccessCredentialAssignedListView
            // 
            this._globalAccessZoneAccessCredentialAssignedListView.AddButtonCaption = "Add";
            this._globalAccessZoneAccessCredentialAssignedListView.AddButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._globalAccessZoneAccessCredentialAssignedListView.AssignButtonCaption = "Assign";
            this._globalAccessZoneAccessCredentialAssignedListView.AssignButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.AssignButtonGlyph = null;
            this._globalAccessZoneAccessCredentialAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._globalAccessZoneAccessCredentialAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this._globalAccessZoneAccessCredentialAssignedListView, null);
            this._globalAccessZoneAccessCredentialAssignedListView.CustomizeColumnsText = null;
            this._globalAccessZoneAccessCredentialAssignedListView.EventsHandler = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnCredentialInZoneStatusCaption = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnDescriptionCaption = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnGlobalZoneEntranceDateTimeCaption = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnNameCaption = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnOwnerCaption = null;
            this._globalAccessZoneAccessCredentialAssignedListView.GridColumnOwnerNullText = null;
            this._globalAccessZoneAccessCredentialAssignedListView.HelpButtonCaption = "Help";
            this._globalAccessZoneAccessCredentialAssignedListView.HelpButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.HelpButtonGlyph = null;
            this._globalAccessZoneAccessCredentialAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneAccessCredentialAssignedListView.Identifier = null;
            this._globalAccessZoneAccessCredentialAssignedListView.Image = null;
            this._globalAccessZoneAccessCredentialAssignedListView.Location = new System.Drawing.Point(13, 374);
            this._globalAccessZoneAccessCredentialAssignedListView.Name = "_globalAccessZoneAccessCredentialAssignedListView";
            this._globalAccessZoneAccessCredentialAssignedListView.ObjectCode = ((short)(0));
            this._globalAccessZoneAccessCredentialAssignedListView.RefreshButtonCaption = "Refresh";
            this._globalAccessZoneAccessCredentialAssignedListView.RefreshButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.RefreshButtonGlyph = null;
            this._globalAccessZoneAccessCredentialAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneAccessCredentialAssignedListView.RemoveAssignButtonCaption = "Remove";
            this._globalAccessZoneAccessCredentialAssignedListView.RemoveAssignButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.RemoveAssignButtonGlyph = null;
            this._globalAccessZoneAccessCredentialAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._globalAccessZoneAccessCredentialAssignedListView.ReportButtonCaption = "Report";
            this._globalAccessZoneAccessCredentialAssignedListView.ReportButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.ReportButtonGlyph = null;
            this._globalAccessZoneAccessCredentialAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneAccessCredentialAssignedListView.SelecedObjectName = null;
            this._globalAccessZoneAccessCredentialAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this._globalAccessZoneAccessCredentialAssignedListView.SelectAllAssignButtonEnabled = true;
            this._globalAccessZoneAccessCredentialAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneAccessCredentialAssignedListView.SelectedObjectId = 0;
            this._globalAccessZoneAccessCredentialAssignedListView.Size = new System.Drawing.Size(1250, 309);
            this._globalAccessZoneAccessCredentialAssignedListView.SvgImage = null;
            this._globalAccessZoneAccessCredentialAssignedListView.TabIndex = 24;
            this._globalAccessZoneAccessCredentialAssignedListView.ToolTipObjectDeletedText = null;
            this._globalAccessZoneAccessCredentialAssignedListView.ToolTipSynchronizationErrorText = null;
            this._globalAccessZoneAccessCredentialAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this._globalAccessZoneAccessCredentialAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // _globalAccessZoneExitAccessPointAssignedListView
            // 
            this._globalAccessZoneExitAccessPointAssignedListView.AddButtonCaption = "Add";
            this._globalAccessZoneExitAccessPointAssignedListView.AddButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._globalAccessZoneExitAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this._globalAccessZoneExitAccessPointAssignedListView.AssignButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.AssignButtonGlyph = null;
            this._globalAccessZoneExitAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this._globalAccessZoneExitAccessPointAssignedListView, null);
            this._globalAccessZoneExitAccessPointAssignedListView.CustomizeColumnsText = null;
            this._globalAccessZoneExitAccessPointAssignedListView.EventsHandler = null;
            this._globalAccessZoneExitAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this._globalAccessZoneExitAccessPointAssignedListView.GridColumnNameCaption = null;
            this._globalAccessZoneExitAccessPointAssignedListView.HelpButtonCaption = "Help";
            this._globalAccessZoneExitAccessPointAssignedListView.HelpButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.HelpButtonGlyph = null;
            this._globalAccessZoneExitAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.Identifier = null;
            this._globalAccessZoneExitAccessPointAssignedListView.Image = null;
            this._globalAccessZoneExitAccessPointAssignedListView.Location = new System.Drawing.Point(13, 374);
            this._globalAccessZoneExitAccessPointAssignedListView.Name = "_globalAccessZoneExitAccessPointAssignedListView";
            this._globalAccessZoneExitAccessPointAssignedListView.ObjectCode = ((short)(0));
            this._globalAccessZoneExitAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this._globalAccessZoneExitAccessPointAssignedListView.RefreshButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.RefreshButtonGlyph = null;
            this._globalAccessZoneExitAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this._globalAccessZoneExitAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this._globalAccessZoneExitAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.ReportButtonCaption = "Report";
            this._globalAccessZoneExitAccessPointAssignedListView.ReportButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.ReportButtonGlyph = null;
            this._globalAccessZoneExitAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.SelecedObjectName = null;
            this._globalAccessZoneExitAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this._globalAccessZoneExitAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this._globalAccessZoneExitAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneExitAccessPointAssignedListView.SelectedObjectId = 0;
            this._globalAccessZoneExitAccessPointAssignedListView.Size = new System.Drawing.Size(1250, 309);
            this._globalAccessZoneExitAccessPointAssignedListView.SvgImage = null;
            this._globalAccessZoneExitAccessPointAssignedListView.TabIndex = 23;
            this._globalAccessZoneExitAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this._globalAccessZoneExitAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this._globalAccessZoneExitAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this._globalAccessZoneExitAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // _globalAccessZoneEntryAccessPointAssignedListView
            // 
            this._globalAccessZoneEntryAccessPointAssignedListView.AddButtonCaption = "Add";
            this._globalAccessZoneEntryAccessPointAssignedListView.AddButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this._globalAccessZoneEntryAccessPointAssignedListView.AssignButtonCaption = "Assign";
            this._globalAccessZoneEntryAccessPointAssignedListView.AssignButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.AssignButtonGlyph = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this._globalAccessZoneEntryAccessPointAssignedListView, null);
            this._globalAccessZoneEntryAccessPointAssignedListView.CustomizeColumnsText = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.EventsHandler = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.GridColumnDescriptionCaption = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.GridColumnNameCaption = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.HelpButtonCaption = "Help";
            this._globalAccessZoneEntryAccessPointAssignedListView.HelpButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.HelpButtonGlyph = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.Identifier = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.Image = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.Location = new System.Drawing.Point(13, 374);
            this._globalAccessZoneEntryAccessPointAssignedListView.Name = "_globalAccessZoneEntryAccessPointAssignedListView";
            this._globalAccessZoneEntryAccessPointAssignedListView.ObjectCode = ((short)(0));
            this._globalAccessZoneEntryAccessPointAssignedListView.RefreshButtonCaption = "Refresh";
            this._globalAccessZoneEntryAccessPointAssignedListView.RefreshButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.RefreshButtonGlyph = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.RemoveAssignButtonCaption = "Remove";
            this._globalAccessZoneEntryAccessPointAssignedListView.RemoveAssignButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.RemoveAssignButtonGlyph = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.ReportButtonCaption = "Report";
            this._globalAccessZoneEntryAccessPointAssignedListView.ReportButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.ReportButtonGlyph = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.SelecedObjectName = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this._globalAccessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonEnabled = true;
            this._globalAccessZoneEntryAccessPointAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneEntryAccessPointAssignedListView.SelectedObjectId = 0;
            this._globalAccessZoneEntryAccessPointAssignedListView.Size = new System.Drawing.Size(1250, 309);
            this._globalAccessZoneEntryAccessPointAssignedListView.SvgImage = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.TabIndex = 22;
            this._globalAccessZoneEntryAccessPointAssignedListView.ToolTipObjectDeletedText = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationErrorText = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this._globalAccessZoneEntryAccessPointAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // _globalAccessZoneDetailsView
            // 
            this._globalAccessZoneDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this._globalAccessZoneDetailsView, null);
            this._globalAccessZoneDetailsView.DeleteButtonCaption = "Delete";
            this._globalAccessZoneDetailsView.DeleteButtonGlyph = null;
            this._globalAccessZoneDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneDetailsView.EditButtonCaption = "Edit";
            this._globalAccessZoneDetailsView.EditButtonGlyph = null;
            this._globalAccessZoneDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneDetailsView.EventsHandler = null;
            this._globalAccessZoneDetailsView.HelpButtonCaption = "Report";
            this._globalAccessZoneDetailsView.HelpButtonGlyph = null;
            this._globalAccessZoneDetailsView.Identifier = null;
            this._globalAccessZoneDetailsView.Image = null;
            this._globalAccessZoneDetailsView.Location = new System.Drawing.Point(10, 371);
            this._globalAccessZoneDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this._globalAccessZoneDetailsView.Name = "_globalAccessZoneDetailsView";
            this._globalAccessZoneDetailsView.PrintButtonCaption = "Report";
            this._globalAccessZoneDetailsView.PrintButtonGlyph = null;
            this._globalAccessZoneDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneDetailsView.RefreshButtonCaption = "Refresh";
            this._globalAccessZoneDetailsView.RefreshButtonGlyph = null;
            this._globalAccessZoneDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneDetailsView.Size = new System.Drawing.Size(1256, 315);
            this._globalAccessZoneDetailsView.SvgImage = null;
            this._globalAccessZoneDetailsView.TabIndex = 21;
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this._globalAccessZoneListView);
            this.layoutControl3.Location = new System.Drawing.Point(7, 34);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup5;
            this.layoutControl3.Size = new System.Drawing.Size(1262, 248);
            this.layoutControl3.TabIndex = 20;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // _globalAccessZoneListView
            // 
            this._globalAccessZoneListView.AddButtonCaption = "Add";
            this._globalAccessZoneListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.Caption = null;
            this.controlIdExtender.SetControlId(this._globalAccessZoneListView, null);
            this._globalAccessZoneListView.CustomizeColumnsText = null;
            this._globalAccessZoneListView.DeleteButtonCaption = "Delete";
            this._globalAccessZoneListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.EditButtonCaption = "Edit";
            this._globalAccessZoneListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.EventsHandler = null;
            this._globalAccessZoneListView.GridColumnCommunicationServerCaption = null;
            this._globalAccessZoneListView.GridColumnDescriptionCaption = null;
            this._globalAccessZoneListView.GridColumnNameCaption = null;
            this._globalAccessZoneListView.GridColumnPassbackActivityScheduleColumnCaption = null;
            this._globalAccessZoneListView.GridColumnPassbackModeCaption = null;
            this._globalAccessZoneListView.GridColumnPassbackResetScheduleCaption = null;
            this._globalAccessZoneListView.GridColumnPassbackTimeoutCaption = null;
            this._globalAccessZoneListView.HelpButtonCaption = "Help";
            this._globalAccessZoneListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.Identifier = null;
            this._globalAccessZoneListView.Image = null;
            this._globalAccessZoneListView.Location = new System.Drawing.Point(3, 3);
            this._globalAccessZoneListView.Name = "_globalAccessZoneListView";
            this._globalAccessZoneListView.NoneText = null;
            this._globalAccessZoneListView.ObjectCode = ((short)(0));
            this._globalAccessZoneListView.RefreshButtonCaption = "Refresh";
            this._globalAccessZoneListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.ReportButtonCaption = "Report";
            this._globalAccessZoneListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.SearchText = null;
            this._globalAccessZoneListView.SelecedObjectName = null;
            this._globalAccessZoneListView.SelectAllButtonCaption = "Select All";
            this._globalAccessZoneListView.SelectAllButtonEnabled = true;
            this._globalAccessZoneListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this._globalAccessZoneListView.SelectedObjectChildViewType = null;
            this._globalAccessZoneListView.SelectedObjectId = 0;
            this._globalAccessZoneListView.Size = new System.Drawing.Size(1256, 242);
            this._globalAccessZoneListView.SvgImage = null;
            this._globalAccessZoneListView.TabIndex = 18;
            this._globalAccessZoneListView.ToolTipObjectDeletedText = null;
            this._globalAccessZoneListView.ToolTipSynchronizationErrorText = null;
            this._globalAccessZoneListView.ToolTipSynchronizationNotExecutedText = null;
            this._globalAccessZoneListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1262, 248);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._globalAccessZoneListView;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1262, 248);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupHeader,
            this.layoutControlGroupList,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 696);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupHeader
            // 
            this.layoutControlGroupHeader.CustomizationFormText = "AccessUserPerson Details";
            this.layoutControlGroupHeader.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroupHeader.ExpandButtonVisible = true;
            this.layoutControlGroupHeader.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroupHeader.Location = new System.Drawing.Point(0, 305);
            this.layoutControlGroupHeader.Name = "layoutControlGroupHeader";
            this.layoutControlGroupHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupHeader.Size = new System.Drawing.Size(1276, 391);
            this.layoutControlGroupHeader.Text = "Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroupDetails;
            this.tabbedControlGroup.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1268, 356);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupDetails,
            this.layoutControlGroupEntryPoints,
            this.layoutControlGroupExitPoints,
            this.layoutControlGroupAccessCredentials});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroupDetails
            // 
            this.layoutControlGroupDetails.CustomizationFormText = "Details";
            this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            this.layoutControlGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupDetails.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlGroupDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._globalAccessZoneDetailsView;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupEntryPoints
            // 
            this.layoutControlGroupEntryPoints.CustomizationFormText = "Points";
            this.layoutControlGroupEntryPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupEntryPoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEntryPoints.Name = "layoutControlGroupEntryPoints";
            this.layoutControlGroupEntryPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupEntryPoints.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlGroupEntryPoints.Text = "Entry Points";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._globalAccessZoneEntryAccessPointAssignedListView;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupExitPoints
            // 
            this.layoutControlGroupExitPoints.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroupExitPoints.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExitPoints.Name = "layoutControlGroupExitPoints";
            this.layoutControlGroupExitPoints.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupExitPoints.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlGroupExitPoints.Text = "Exit Points";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._globalAccessZoneExitAccessPointAssignedListView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroupAccessCredentials
            // 
            this.layoutControlGroupAccessCredentials.CustomizationFormText = "Access Credentials";
            this.layoutControlGroupAccessCredentials.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroupAccessCredentials.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAccessCredentials.Name = "layoutControlGroupAccessCredentials";
            this.layoutControlGroupAccessCredentials.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlGroupAccessCredentials.Text = "Access Credentials";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._globalAccessZoneAccessCredentialAssignedListView;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1256, 315);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroupList
            // 
            this.layoutControlGroupList.CustomizationFormText = "AccessUsePerson List";
            this.layoutControlGroupList.ExpandButtonVisible = true;
            this.layoutControlGroupList.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupList.Name = "layoutControlGroupList";
            this.layoutControlGroupList.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupList.Size = new System.Drawing.Size(1276, 289);
            this.layoutControlGroupList.Text = "Global Access Zones";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1268, 254);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 289);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 16);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1264, 299);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1264, 299);
            this.Root.TextVisible = false;
            // 
            // GlobalAccessZoneMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "GlobalAccessZoneMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEntryPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExitPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAccessCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds components created by the designer; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHeader;
        /// <summary>
        /// Its SelectedTabPageIndex drives both tab switches, and its SelectedPageChanged event
        /// drives tab-change notification.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private GlobalAccessZoneListView _globalAccessZoneListView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupList;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEntryPoints;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupExitPoints;
        private GlobalAccessZoneAccessPointAssignedListView _globalAccessZoneExitAccessPointAssignedListView;
        private GlobalAccessZoneAccessPointAssignedListView _globalAccessZoneEntryAccessPointAssignedListView;
        private GlobalAccessZoneDetailsView _globalAccessZoneDetailsView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private GlobalAccessZoneAccessCredentialAssignedListView _globalAccessZoneAccessCredentialAssignedListView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAccessCredentials;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        #endregion
    }
}
