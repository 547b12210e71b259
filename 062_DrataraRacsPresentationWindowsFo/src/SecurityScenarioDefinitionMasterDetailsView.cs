/*
 * A WinForms user control that shows a list of security scenario definitions above a tabbed
 * details area, with a splitter between them. Each of the four tabs holds one child view: the
 * details, the assigned communication servers, the assigned events or the steps. The
 * MasterDetailsView base class reaches these children through the overridden members that return
 * them or the layout groups. Tab switches are passed to the base through
 * OnCurrentDetailsTabChanged. The header and tab captions are set through write-only string
 * properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using System;
using DevExpress.XtraGrid.Columns;
using Dratara.Domain.Common;
using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SecurityScenarioDefinitionMasterDetailsView
        : MasterDetailsView, ISecurityScenarioDefinitionMasterDetailsView
    {
        /// <summary>
        ///  Constructor
        /// </summary>
        public SecurityScenarioDefinitionMasterDetailsView()
        {
            // Builds every child view and layout item. The overridden properties return these
            // fields, so they are null until this has run.
            InitializeComponent();
        }

        /// <summary>
        ///  Tabbed each selection event handler
        /// </summary>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // The subscription is made in InitializeComponent, so every page switch of
            // tabbedControlGroup1 reaches the base class handler.
            OnCurrentDetailsTabChanged();
        }

        /// <summary>
        ///  Hide communication server tab
        /// </summary>
        public void HideCommunicationServerTab()
        {
            // Never takes the page out of the layout. CurrentTabDetailsView still keeps its case
            // for this page name.
            tabCommunicationServers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        ///  Current list
        /// </summary>
        public override IListView ListView => this.SecurityScenarioDefinitionsListView;

        /// <summary>
        ///  Current details
        /// </summary>
        public override IDetailsView DetailsView => SecurityScenarioDefinitionDetailsView;

        /// <summary>
        ///  Current tab details visible
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // Matches by the Name strings assigned in InitializeComponent. Renaming a tab
                // group there without changing its case here makes this getter throw.
                switch (((TabbedGroup)tabbedControlGroup1).SelectedTabPage.Name)
                {
                    case "tabDetails":
                        return this.SecurityScenarioDefinitionDetailsView;

                    case "tabCommunicationServers":
                        return this.securityScenarioDefinitionCommunicationServerAssignedListView;

                    case "tabEvents":
                        return this.securityScenarioDefinitionEventAssignedListView;

                    case "tabSteps":
                        return this.securityScenarioDefinitionStepListView;

                    default:
                        // Reached for any selected page whose name has no case, such as a page
                        // added to tabbedControlGroup1 later.
                        throw new System.ApplicationException("Unexpected details view tab page index");
                };

            }
        }

        /// <summary>
        ///  Get child view
        /// </summary>
        public override IView GetChildView(Type viewType)
        {
            // Checks the children in a fixed order and returns the first whose runtime type can be
            // assigned to viewType. A type shared by several children therefore resolves to the
            // earliest one, the details view first.
            if (viewType.IsAssignableFrom(SecurityScenarioDefinitionDetailsView.GetType()))
            {
                return SecurityScenarioDefinitionDetailsView;
            }
            if (viewType.IsAssignableFrom(securityScenarioDefinitionCommunicationServerAssignedListView.GetType()))
            {
                return securityScenarioDefinitionCommunicationServerAssignedListView;
            }
            if (viewType.IsAssignableFrom(securityScenarioDefinitionEventAssignedListView.GetType()))
            {
                return securityScenarioDefinitionEventAssignedListView;
            }
            if (viewType.IsAssignableFrom(securityScenarioDefinitionStepListView.GetType()))
            {
                return securityScenarioDefinitionStepListView;
            }
           
            // Returned when viewType matches none of the four children, so callers must allow for
            // null.
            return null;
        }

        /// <summary>
        ///  Set list visible
        /// </summary>
        public override void SetListVisible(bool visible)
        {
            // The list group and the splitter are hidden or shown together, so no lone splitter is
            // left above the details group.
            this.layoutControlGroup2.Visibility = (visible) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.splitterItem1.Visibility = (visible) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #region Tab selected page changed

        /// <summary>
        ///  Get tabbed control group
        /// </summary>
        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return this.tabbedControlGroup1;
        }

        /// <summary>
        ///  Get list layout control group
        /// </summary>
        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return this.layoutControlGroup2;
        }

        #endregion

        /// <summary>
        ///  Events
        /// </summary>
        public new ISecurityScenarioDefinitionMasterDetailsViewEvents EventsHandler
        {
            // Casts whatever the base holds. Null stays null, and an object that does not
            // implement the interface throws InvalidCastException. Because the property is
            // declared with new, code that uses this control as MasterDetailsView sees the base
            // member.
            get { return ((ISecurityScenarioDefinitionMasterDetailsViewEvents)base.EventsHandler); }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// EventHandler for '%test%' command
        /// </summary>
        public void OnTestCommand()
        {
            // When no handler is set, the command is dropped silently.
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnTestCommand();
            }
        }

       /// <summary>
        /// Set 'ListGroupHeaderText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string ListGroupHeaderText
        {
            set 
            {
                // Replaces the "SecurityScenarioDefinition List" text set in InitializeComponent.
                // The same pattern holds for the setters below.
                this.layoutControlGroup2.Text = value;
            }
        }

        /// <summary>
        /// Set 'DetailsGroupHeaderText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string DetailsGroupHeaderText
        {
            set 
            {
                this.layoutControlGroup3.Text = value;
            }
        }

        /// <summary>
        /// Set 'TabDetailsText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string TabDetailsText
        {
            set 
            {
                this.tabDetails.Text = value;
            }
        }

        /// <summary>
        /// Set 'CommunicationServersGroupHeaderText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string CommunicationServersGroupHeaderText
        {
            set 
            {
                this.tabCommunicationServers.Text = value;
            }
        }

        /// <summary>
        /// Set 'DefinitionEventsGroupHeaderText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string DefinitionEventsGroupHeaderText
        {
            set 
            {
                this.tabEvents.Text = value;
            }
        }

        /// <summary>
        /// Set 'StepsGroupHeaderText' for 'SecurityScenarioDefinitionMasterDetailsView'
        /// </summary>
        public string StepsGroupHeaderText
        {
            set 
            {
                this.tabSteps.Text = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so this is null only if that call did
            // not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures the five child views, then nests them. The root group holds the
        /// list group, the splitter and the details group, and the details group holds the tabbed
        /// group with four pages. Each page holds one layout item bound to one child view.
        /// BeginInit and SuspendLayout come before the setup and EndInit and ResumeLayout after it,
        /// so the layout is computed once at the end. tabDetails starts as the selected page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioDefinitionMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.securityScenarioDefinitionStepListView = new SecurityScenarioDefinitionStepListView();
            this.securityScenarioDefinitionEventAssignedListView = new SecurityScenarioDefinitionEventAssignedListView();
            this.securityScenarioDefinitionCommunicationServerAssignedListView = new SecurityScenarioDefinitionCommunicationServerAssignedListView();
            this.SecurityScenarioDefinitionDetailsView = new SecurityScenarioDefinitionDetailsView();
            this.SecurityScenarioDefinitionsListView = new SecurityScenarioDefinitionListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCommunicationServers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabEvents = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabSteps = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommunicationServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.securityScenarioDefinitionStepListView);
            this.layoutControl1.Controls.Add(this.securityScenarioDefinitionEventAssignedListView);
            this.layoutControl1.Controls.Add(this.securityScenarioDefinitionCommunicationServerAssignedListView);
            this.layoutControl1.Controls.Add(this.SecurityScenarioDefinitionDetailsView);
            this.layoutControl1.Controls.Add(this.SecurityScenarioDefinitionsListView);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(445, 343, 850, 480);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1276, 737);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // securityScenarioDefinitionStepListView
            // 
            this.securityScenarioDefinitionStepListView.AddButtonCaption = "Add";
            this.securityScenarioDefinitionStepListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.Caption = null;
            this.controlIdExtender.SetControlId(this.securityScenarioDefinitionStepListView, null);
            this.securityScenarioDefinitionStepListView.CustomizeColumnsText = null;
            this.securityScenarioDefinitionStepListView.DeleteButtonCaption = "Delete";
            this.securityScenarioDefinitionStepListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.EditButtonCaption = "Edit";
            this.securityScenarioDefinitionStepListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.EventsHandler = null;
            this.securityScenarioDefinitionStepListView.GridColumnActionParametersCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnActionTypeCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnActionTypeRepositoryCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnConfirmationRequiredCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnDescriptionCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnIndexCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnIsActiveCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnMessageCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnNameCaption = null;
            this.securityScenarioDefinitionStepListView.GridColumnSecurityScenarioDefinitionID = null;
            this.securityScenarioDefinitionStepListView.HelpButtonCaption = "Help";
            this.securityScenarioDefinitionStepListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.Identifier = null;
            this.securityScenarioDefinitionStepListView.Image = null;
            this.securityScenarioDefinitionStepListView.Location = new System.Drawing.Point(9, 466);
            this.securityScenarioDefinitionStepListView.Name = "securityScenarioDefinitionStepListView";
            this.securityScenarioDefinitionStepListView.ObjectCode = ((short)(0));
            this.securityScenarioDefinitionStepListView.RefreshButtonCaption = "Refresh";
            this.securityScenarioDefinitionStepListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.ReportButtonCaption = "Report";
            this.securityScenarioDefinitionStepListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.SearchText = null;
            this.securityScenarioDefinitionStepListView.SelecedObjectName = null;
            this.securityScenarioDefinitionStepListView.SelectAllButtonCaption = "Select All";
            this.securityScenarioDefinitionStepListView.SelectAllButtonEnabled = true;
            this.securityScenarioDefinitionStepListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionStepListView.SelectedObjectChildViewType = null;
            this.securityScenarioDefinitionStepListView.SelectedObjectId = 0;
            this.securityScenarioDefinitionStepListView.Size = new System.Drawing.Size(1258, 262);
            this.securityScenarioDefinitionStepListView.SvgImage = null;
            this.securityScenarioDefinitionStepListView.TabIndex = 10;
            this.securityScenarioDefinitionStepListView.ToolTipObjectDeletedText = null;
            this.securityScenarioDefinitionStepListView.ToolTipSynchronizationErrorText = null;
            this.securityScenarioDefinitionStepListView.ToolTipSynchronizationNotExecutedText = null;
            this.securityScenarioDefinitionStepListView.ToolTipSynchronizationSuccessText = null;
            // 
            // securityScenarioDefinitionEventAssignedListView
            // 
            this.securityScenarioDefinitionEventAssignedListView.AddButtonCaption = "Add";
            this.securityScenarioDefinitionEventAssignedListView.AddButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.securityScenarioDefinitionEventAssignedListView.AssignButtonCaption = "Assign";
            this.securityScenarioDefinitionEventAssignedListView.AssignButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.AssignButtonGlyph = null;
            this.securityScenarioDefinitionEventAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.securityScenarioDefinitionEventAssignedListView, null);
            this.securityScenarioDefinitionEventAssignedListView.CustomizeColumnsText = null;
            this.securityScenarioDefinitionEventAssignedListView.EventsHandler = null;
            this.securityScenarioDefinitionEventAssignedListView.GridColumnDescriptionCaption = null;
            this.securityScenarioDefinitionEventAssignedListView.GridColumnNameCaption = null;
            this.securityScenarioDefinitionEventAssignedListView.HelpButtonCaption = "Help";
            this.securityScenarioDefinitionEventAssignedListView.HelpButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.HelpButtonGlyph = null;
            this.securityScenarioDefinitionEventAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.Identifier = null;
            this.securityScenarioDefinitionEventAssignedListView.Image = null;
            this.securityScenarioDefinitionEventAssignedListView.Location = new System.Drawing.Point(9, 466);
            this.securityScenarioDefinitionEventAssignedListView.Name = "securityScenarioDefinitionEventAssignedListView";
            this.securityScenarioDefinitionEventAssignedListView.ObjectCode = ((short)(0));
            this.securityScenarioDefinitionEventAssignedListView.RefreshButtonCaption = "Refresh";
            this.securityScenarioDefinitionEventAssignedListView.RefreshButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.RefreshButtonGlyph = null;
            this.securityScenarioDefinitionEventAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.securityScenarioDefinitionEventAssignedListView.RemoveAssignButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.RemoveAssignButtonGlyph = null;
            this.securityScenarioDefinitionEventAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.ReportButtonCaption = "Report";
            this.securityScenarioDefinitionEventAssignedListView.ReportButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.ReportButtonGlyph = null;
            this.securityScenarioDefinitionEventAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.SelecedObjectName = null;
            this.securityScenarioDefinitionEventAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.securityScenarioDefinitionEventAssignedListView.SelectAllAssignButtonEnabled = true;
            this.securityScenarioDefinitionEventAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionEventAssignedListView.SelectedObjectId = 0;
            this.securityScenarioDefinitionEventAssignedListView.Size = new System.Drawing.Size(1258, 262);
            this.securityScenarioDefinitionEventAssignedListView.SvgImage = null;
            this.securityScenarioDefinitionEventAssignedListView.TabIndex = 9;
            this.securityScenarioDefinitionEventAssignedListView.ToolTipObjectDeletedText = null;
            this.securityScenarioDefinitionEventAssignedListView.ToolTipSynchronizationErrorText = null;
            this.securityScenarioDefinitionEventAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.securityScenarioDefinitionEventAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // securityScenarioDefinitionCommunicationServerAssignedListView
            // 
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AddButtonCaption = "Add";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AddButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AssignButtonCaption = "Assign";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AssignButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AssignButtonGlyph = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.AssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Caption = null;
            this.controlIdExtender.SetControlId(this.securityScenarioDefinitionCommunicationServerAssignedListView, null);
            this.securityScenarioDefinitionCommunicationServerAssignedListView.CustomizeColumnsText = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.EventsHandler = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.GridColumnDescriptionCaption = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.GridColumnNameCaption = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.HelpButtonCaption = "Help";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.HelpButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.HelpButtonGlyph = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Identifier = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Image = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Location = new System.Drawing.Point(9, 466);
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Name = "securityScenarioDefinitionCommunicationServerAssignedListView";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ObjectCode = ((short)(0));
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RefreshButtonCaption = "Refresh";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RefreshButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RefreshButtonGlyph = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RemoveAssignButtonCaption = "Remove";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RemoveAssignButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RemoveAssignButtonGlyph = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.RemoveAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ReportButtonCaption = "Report";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ReportButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ReportButtonGlyph = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SelecedObjectName = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SelectAllAssignButtonCaption = "Select All";
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SelectAllAssignButtonEnabled = true;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SelectAllAssignButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SelectedObjectId = 0;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.Size = new System.Drawing.Size(1258, 262);
            this.securityScenarioDefinitionCommunicationServerAssignedListView.SvgImage = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.TabIndex = 8;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ToolTipObjectDeletedText = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ToolTipSynchronizationErrorText = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ToolTipSynchronizationNotExecutedText = null;
            this.securityScenarioDefinitionCommunicationServerAssignedListView.ToolTipSynchronizationSuccessText = null;
            // 
            // SecurityScenarioDefinitionDetailsView
            // 
            this.SecurityScenarioDefinitionDetailsView.Caption = null;
            this.controlIdExtender.SetControlId(this.SecurityScenarioDefinitionDetailsView, null);
            this.SecurityScenarioDefinitionDetailsView.DeleteButtonCaption = "Delete";
            this.SecurityScenarioDefinitionDetailsView.DeleteButtonGlyph = null;
            this.SecurityScenarioDefinitionDetailsView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionDetailsView.EditButtonCaption = "Edit";
            this.SecurityScenarioDefinitionDetailsView.EditButtonGlyph = null;
            this.SecurityScenarioDefinitionDetailsView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionDetailsView.EventsHandler = null;
            this.SecurityScenarioDefinitionDetailsView.HelpButtonCaption = "Report";
            this.SecurityScenarioDefinitionDetailsView.HelpButtonGlyph = null;
            this.SecurityScenarioDefinitionDetailsView.Identifier = null;
            this.SecurityScenarioDefinitionDetailsView.Image = null;
            this.SecurityScenarioDefinitionDetailsView.Location = new System.Drawing.Point(9, 466);
            this.SecurityScenarioDefinitionDetailsView.Name = "SecurityScenarioDefinitionDetailsView";
            this.SecurityScenarioDefinitionDetailsView.Margin = new System.Windows.Forms.Padding(0);
            this.SecurityScenarioDefinitionDetailsView.PrintButtonCaption = "Report";
            this.SecurityScenarioDefinitionDetailsView.PrintButtonGlyph = null;
            this.SecurityScenarioDefinitionDetailsView.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionDetailsView.RefreshButtonCaption = "Refresh";
            this.SecurityScenarioDefinitionDetailsView.RefreshButtonGlyph = null;
            this.SecurityScenarioDefinitionDetailsView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionDetailsView.Size = new System.Drawing.Size(1258, 262);
            this.SecurityScenarioDefinitionDetailsView.SvgImage = null;
            this.SecurityScenarioDefinitionDetailsView.TabIndex = 7;
            // 
            // SecurityScenarioDefinitionsListView
            // 
            this.SecurityScenarioDefinitionsListView.AddButtonCaption = "Add";
            this.SecurityScenarioDefinitionsListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.Caption = null;
            this.controlIdExtender.SetControlId(this.SecurityScenarioDefinitionsListView, null);
            this.SecurityScenarioDefinitionsListView.CustomizeColumnsText = null;
            this.SecurityScenarioDefinitionsListView.DeleteButtonCaption = "Delete";
            this.SecurityScenarioDefinitionsListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.EditButtonCaption = "Edit";
            this.SecurityScenarioDefinitionsListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.EventsHandler = null;
            this.SecurityScenarioDefinitionsListView.GridColumnAlarmTypeCaption = null;
            this.SecurityScenarioDefinitionsListView.GridColumnAutoShowCaption = null;
            this.SecurityScenarioDefinitionsListView.GridColumnDescriptionCaption = null;
            this.SecurityScenarioDefinitionsListView.GridColumnEnabledCaption = null;
            this.SecurityScenarioDefinitionsListView.GridColumnIDCaption = null;
            this.SecurityScenarioDefinitionsListView.GridColumnNameCaption = null;
            this.SecurityScenarioDefinitionsListView.HelpButtonCaption = "Help";
            this.SecurityScenarioDefinitionsListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.Identifier = null;
            this.SecurityScenarioDefinitionsListView.Image = null;
            this.SecurityScenarioDefinitionsListView.Location = new System.Drawing.Point(5, 32);
            this.SecurityScenarioDefinitionsListView.Name = "SecurityScenarioDefinitionsListView";
            this.SecurityScenarioDefinitionsListView.ObjectCode = ((short)(0));
            this.SecurityScenarioDefinitionsListView.Padding = new System.Windows.Forms.Padding(2);
            this.SecurityScenarioDefinitionsListView.RefreshButtonCaption = "Refresh";
            this.SecurityScenarioDefinitionsListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.ReportButtonCaption = "Report";
            this.SecurityScenarioDefinitionsListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.SearchText = null;
            this.SecurityScenarioDefinitionsListView.SelecedObjectName = null;
            this.SecurityScenarioDefinitionsListView.SelectAllButtonCaption = "Delete All";
            this.SecurityScenarioDefinitionsListView.SelectAllButtonEnabled = true;
            this.SecurityScenarioDefinitionsListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.SecurityScenarioDefinitionsListView.SelectedObjectChildViewType = null;
            this.SecurityScenarioDefinitionsListView.SelectedObjectId = 0;
            this.SecurityScenarioDefinitionsListView.Size = new System.Drawing.Size(1266, 348);
            this.SecurityScenarioDefinitionsListView.SvgImage = null;
            this.SecurityScenarioDefinitionsListView.TabIndex = 6;
            this.SecurityScenarioDefinitionsListView.ToolTipObjectDeletedText = null;
            this.SecurityScenarioDefinitionsListView.ToolTipSynchronizationErrorText = null;
            this.SecurityScenarioDefinitionsListView.ToolTipSynchronizationNotExecutedText = null;
            this.SecurityScenarioDefinitionsListView.ToolTipSynchronizationSuccessText = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.splitterItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1276, 737);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "SecurityScenarioDefinition List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1276, 385);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Text = "SecurityScenarioDefinition List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.SecurityScenarioDefinitionsListView;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1272, 354);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "SecurityScenarioDefinition Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 401);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1276, 336);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup3.Text = "SecurityScenarioDefinition Details";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.tabDetails;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1272, 305);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDetails,
            this.tabCommunicationServers,
            this.tabEvents,
            this.tabSteps});
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // tabDetails
            // 
            this.tabDetails.CustomizationFormText = "Details";
            this.tabDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.tabDetails.Location = new System.Drawing.Point(0, 0);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabDetails.Size = new System.Drawing.Size(1264, 268);
            this.tabDetails.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SecurityScenarioDefinitionDetailsView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1264, 268);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabCommunicationServers
            // 
            this.tabCommunicationServers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.tabCommunicationServers.Location = new System.Drawing.Point(0, 0);
            this.tabCommunicationServers.Name = "tabCommunicationServers";
            this.tabCommunicationServers.Size = new System.Drawing.Size(1264, 268);
            this.tabCommunicationServers.Text = "Communication Servers";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.securityScenarioDefinitionCommunicationServerAssignedListView;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1264, 268);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabEvents
            // 
            this.tabEvents.CustomizationFormText = "Events";
            this.tabEvents.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.tabEvents.Location = new System.Drawing.Point(0, 0);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(1264, 268);
            this.tabEvents.Text = "Events";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.securityScenarioDefinitionEventAssignedListView;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1264, 268);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabSteps
            // 
            this.tabSteps.CustomizationFormText = "Steps";
            this.tabSteps.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabSteps.Location = new System.Drawing.Point(0, 0);
            this.tabSteps.Name = "tabSteps";
            this.tabSteps.Size = new System.Drawing.Size(1264, 268);
            this.tabSteps.Text = "Steps";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.securityScenarioDefinitionStepListView;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1264, 268);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 385);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1276, 16);
            // 
            // SecurityScenarioDefinitionMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SecurityScenarioDefinitionMasterDetailsView";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1280, 761);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCommunicationServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Group around the master list. SetListVisible toggles it and GetListLayoutControlGroup
        /// returns it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The Name of its selected page drives CurrentTabDetailsView. Its SelectedPageChanged
        /// event is wired to TabbedControlGroupSelectedPageChanged.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup tabDetails;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        /// <summary>
        /// Returned by DetailsView, and by CurrentTabDetailsView while "tabDetails" is selected.
        /// </summary>
        private SecurityScenarioDefinitionDetailsView SecurityScenarioDefinitionDetailsView;
        /// <summary>
        /// Returned by ListView as the master list.
        /// </summary>
        private SecurityScenarioDefinitionListView SecurityScenarioDefinitionsListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Page that HideCommunicationServerTab hides. Its caption comes from
        /// CommunicationServersGroupHeaderText.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup tabCommunicationServers;
        private DevExpress.XtraLayout.LayoutControlGroup tabEvents;
        private DevExpress.XtraLayout.LayoutControlGroup tabSteps;
        /// <summary>
        /// Shown on the "tabCommunicationServers" page and checked second in GetChildView.
        /// </summary>
        private SecurityScenarioDefinitionCommunicationServerAssignedListView securityScenarioDefinitionCommunicationServerAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Shown on the "tabEvents" page and checked third in GetChildView.
        /// </summary>
        private SecurityScenarioDefinitionEventAssignedListView securityScenarioDefinitionEventAssignedListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Shown on the "tabSteps" page and checked last in GetChildView.
        /// </summary>
        private SecurityScenarioDefinitionStepListView securityScenarioDefinitionStepListView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
