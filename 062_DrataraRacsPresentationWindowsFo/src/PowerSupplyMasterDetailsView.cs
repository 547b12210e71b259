/*
 * Builds a master-detail screen: a list of power supplies on top and a tabbed details area below,
 * separated by a splitter. The designer code creates one list view and five child views, and
 * places each child view in its own tab page in a fixed order: details, inputs, outputs, function
 * keys, then control commands. The base class and presenter reach these views through the
 * overridden accessors. `GetChildView` finds a child view by type, while `CurrentTabDetailsView`,
 * `HideInputsTab`, `HideOutputsTab` and `HideFunctionKeysTab` all depend on that tab order by
 * index. Tab changes are forwarded to the base class, and the write-only text properties set the
 * captions.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using System;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the PowerSupply master details view.
    /// </summary>
    public class PowerSupplyMasterDetailsView : MasterDetailsView, IPowerSupplyMasterDetailsView
    {
        #region Auto-generated VS variables.

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private System.ComponentModel.IContainer components;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private LayoutControlGroup layoutControlGroup1;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private PowerSupplyDetailsView PowerSupplyDetailsControl;
        /// <summary>
        /// The master list, hosted by layoutControlItem1 inside layoutControlGroup2 and exposed
        /// through ListView.
        /// </summary>
        private PowerSupplyListView PowerSupplyListControl;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private LayoutControlGroup layoutControlGroup2;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private LayoutControlItem layoutControlItem1;

        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this variable manually.
        //——————————————————————————————————————————————————————————————————————
        private LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Holds the five tab pages; positions 0 to 4 are fixed by the AddRange order in
        /// InitializeComponent and are relied on by index elsewhere.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup;
        /// <summary>
        /// Tab page at index 0, hosting the details view.
        /// </summary>
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Sits between the list group and the details group; it is shown and hidden together with
        /// the list.
        /// </summary>
        private SplitterItem splitterItem1;
        /// <summary>
        /// Tab page at index 1, hosting the input list.
        /// </summary>
        private LayoutControlGroup tabInputs;
        /// <summary>
        /// Tab page at index 2, hosting the output list.
        /// </summary>
        private LayoutControlGroup tabOutupts;
        private PowerSupplyInputListView PowerSupplyInputListView;
        private LayoutControlItem layoutControlItem7;
        private PowerSupplyOutputListView PowerSupplyOutputListView;
        private LayoutControlItem layoutControlItem5;
        private PowerSupplyFunctionKeyListView PowerSupplyFunctionKeyListView;
        /// <summary>
        /// Tab page at index 3; it starts with Visibility set to Never in InitializeComponent.
        /// </summary>
        private LayoutControlGroup tabFunctionKeys;
        private LayoutControlItem layoutControlItem6;
        private PowerSupplyControlCommandListView PowerSupplyControlCommandListView1;
        /// <summary>
        /// Tab page at index 4; it also starts hidden, and InitializeComponent gives it no Text, so
        /// TabControlCommandsText supplies its caption.
        /// </summary>
        private LayoutControlGroup tabControlCommands;
        private LayoutControlItem layoutControlItem8;

        #endregion

        /// <summary>
        ///     Constructor.
        /// </summary>
        public PowerSupplyMasterDetailsView()
        {
            // Creates every child view and layout item, so it must run before any other member
            // touches these fields.
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        ///     Sets the list visbility to the input value.
        /// </summary>
        /// <param name="visible">The visibility value.</param>
        public override void SetListVisible(bool visible)
        {
            // The splitter is toggled together with the list group, so hiding the list leaves no
            // stray splitter above the details.
            layoutControlGroup2.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        ///     Gets the tabbed control group.
        /// </summary>
        /// <returns></returns>
        public override TabbedControlGroup GetTabbedControlGroup()
        {
            return tabbedControlGroup;
        }

        /// <summary>
        ///     Gets the list layout control group.
        /// </summary>
        /// <returns></returns>
        public override LayoutControlGroup GetListLayoutControlGroup()
        {
            return layoutControlGroup2;
        }

        /// <summary>
        ///     Finds the child view according to the input value.
        /// </summary>
        /// <param name="viewType">The type of the target child view.</param>
        /// <returns>The target view, if it exists.</returns>
        public override IView GetChildView(Type viewType)
        {
            // Checks run in a fixed order, and the first view whose runtime type can be assigned
            // to viewType wins. A base type or interface shared by several views therefore returns
            // the details view before the lists. viewType must not be null.
            if (viewType.IsAssignableFrom(PowerSupplyDetailsControl.GetType()))
            {
                return PowerSupplyDetailsControl;
            }

            if (viewType.IsAssignableFrom(PowerSupplyInputListView.GetType()))
            {
                return PowerSupplyInputListView;
            }

            if (viewType.IsAssignableFrom(PowerSupplyOutputListView.GetType()))
            {
                return PowerSupplyOutputListView;
            }

            if (viewType.IsAssignableFrom(PowerSupplyFunctionKeyListView.GetType()))
            {
                return PowerSupplyFunctionKeyListView;
            }

            if (viewType.IsAssignableFrom(PowerSupplyControlCommandListView1.GetType()))
            {
                return PowerSupplyControlCommandListView1;
            }

            // Returns null when no child view matches the requested type.
            return null;
        }

        /// <summary>
        /// Gets the cuurent tab details view.
        /// </summary>
        public override IView CurrentTabDetailsView
        {
            get
            {
                // Maps the selected tab index to its view using the AddRange order; reordering the
                // tabs in InitializeComponent changes which view is returned here.
                switch (tabbedControlGroup.SelectedTabPageIndex)
                {
                    case 0: return PowerSupplyDetailsControl; 
                    case 1: return PowerSupplyInputListView;
                    case 2: return PowerSupplyOutputListView;
                    case 3: return PowerSupplyFunctionKeyListView;
                    case 4: return PowerSupplyControlCommandListView1;
                }

                // Any index outside 0 to 4 ends here.
                throw new ApplicationException("Unexpected details view tab page index");
            }
        }

        /// <summary>
        ///     The event handler method.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Wired to SelectedPageChanged in InitializeComponent; it forwards every tab switch to
            // the base class's OnCurrentDetailsTabChanged.
            OnCurrentDetailsTabChanged();
        }
        #endregion

        #region Properties

        /// <summary>
        ///     Gets the list view.
        /// </summary>
        public override IListView ListView
        {
            get { return PowerSupplyListControl; }
        }

        /// <summary>
        ///     Gets the details view.
        /// </summary>
        public override IDetailsView DetailsView
        {
            get { return PowerSupplyDetailsControl; }
        }

        /// <summary>
        ///     Gets the TabGroup.
        /// </summary>
        public override TabbedControlGroup TabGroup
        {
            get { return tabbedControlGroup; }
        }

        /// <summary>
        ///     Gets or sets the event handler.
        /// </summary>
        public new IPowerSupplyMasterDetailsViewEvents EventsHandler
        {
            // The cast lets null through, and anything set through this setter always casts back;
            // a handler of another type assigned through the base property would make this getter
            // throw InvalidCastException.
            get { return (IPowerSupplyMasterDetailsViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void HideInputsTab()
        {
            // Index 1 is tabInputs in the AddRange order.
            tabbedControlGroup.TabPages[1].Visibility = LayoutVisibility.Never;
        }

        public void HideOutputsTab()
        {
            // Index 2 is tabOutupts in the AddRange order.
            tabbedControlGroup.TabPages[2].Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Hides the function keys tab.
        /// </summary>
        public void HideFunctionKeysTab()
        {
            // Index 3 is tabFunctionKeys, which already starts hidden, so this call only matters
            // if something has made that page visible.
            tabbedControlGroup.TabPages[3].Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Called when [test command].
        /// </summary>
        public void OnTestCommand()
        {
            // Does nothing when no events handler is assigned.
            EventsHandler?.OnTestCommand();
        }
        #endregion

        #region Localize

        /// <summary>
        ///     Sets the list group header text.
        /// </summary>
        public string ListGroupHeaderText
        {
            // Write-only; it overwrites the designer default header text of the list group.
            set { layoutControlGroup2.Text = value; }
        }

        /// <summary>
        ///     Sets the details group header text.
        /// </summary>
        public string DetailsGroupHeaderText
        {
            // Sets the caption of the outer group that contains the tab control.
            set { layoutControlGroup3.Text = value; }
        }

        /// <summary>
        ///     Sets the details tab page text.
        /// </summary>
        public string TabDetailsText
        {
            // Caption of the first tab page, at index 0.
            set { layoutControlGroup4.Text = value; }
        }

        /// <summary>
        ///     Sets the Input tab page text.
        /// </summary>
        public string TabInputsText
        {
            set { tabInputs.Text = value; }
        }

        /// <summary>
        ///     Sets the Output tab page text.
        /// </summary>
        public string TabOutputsText
        {
            set { tabOutupts.Text = value; }
        }

        /// <summary>
        ///     Sets the function Keys tab page text.
        /// </summary>
        public string TabFunctionKeysText
        {
            set { tabFunctionKeys.Text = value; }
        }

        /// <summary>
        ///     Sets the Control Commands tab page text.
        /// </summary>
        public string TabControlCommandsText
        {
            // The only place in the code shown here that gives this tab a caption.
            set { tabControlCommands.Text = value; }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Always reached, so the base class cleans up in both modes.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        //——————————————————————————————————————————————————————————————————————
        //  Auto-generated code by the visual designer.
        //  DO NOT remove, rename or change this method manually.
        //——————————————————————————————————————————————————————————————————————
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyMasterDetailsView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PowerSupplyControlCommandListView1 = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyControlCommandListView();
            this.PowerSupplyFunctionKeyListView = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyFunctionKeyListView();
            this.PowerSupplyOutputListView = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyOutputListView();
            this.PowerSupplyInputListView = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyInputListView();
            this.PowerSupplyDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.PowerSupplyDetailsView();
            this.PowerSupplyListControl = new PowerSupplyListView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabInputs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabOutupts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFunctionKeys = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlCommands = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutupts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.lblError.Size = new System.Drawing.Size(1280, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.PowerSupplyControlCommandListView1);
            this.layoutControl1.Controls.Add(this.PowerSupplyFunctionKeyListView);
            this.layoutControl1.Controls.Add(this.PowerSupplyOutputListView);
            this.layoutControl1.Controls.Add(this.PowerSupplyInputListView);
            this.layoutControl1.Controls.Add(this.PowerSupplyDetailsControl);
            this.layoutControl1.Controls.Add(this.PowerSupplyListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(825, 492, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PowerSupplyControlCommandListView1
            // 
            this.PowerSupplyControlCommandListView1.AddButtonCaption = "Add";
            this.PowerSupplyControlCommandListView1.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyControlCommandListView1, null);
            this.PowerSupplyControlCommandListView1.CustomizeColumnsText = null;
            this.PowerSupplyControlCommandListView1.DeleteButtonCaption = "Delete";
            this.PowerSupplyControlCommandListView1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.EditButtonCaption = "Edit";
            this.PowerSupplyControlCommandListView1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.EventsHandler = null;
            this.PowerSupplyControlCommandListView1.GridColumnAuthenticationRequiredCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnCheckAuthorizationForObjectCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnControlCommandCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnControlCommandRepositoryItemNameCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnDescriptionCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnFunctionCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnFunctionRepositoryItemNameCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnFunctionRepositoryItemNameCode = null;
            this.PowerSupplyControlCommandListView1.GridColumnLogicFunctionCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnNameCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnParameterTypeCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnParameterValueCaption = null;
            this.PowerSupplyControlCommandListView1.GridColumnRaiseEventsCaption = null;
            this.PowerSupplyControlCommandListView1.HelpButtonCaption = "Help";
            this.PowerSupplyControlCommandListView1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.Identifier = null;
            this.PowerSupplyControlCommandListView1.Image = null;
            this.PowerSupplyControlCommandListView1.Location = new System.Drawing.Point(8, 443);
            this.PowerSupplyControlCommandListView1.Name = "PowerSupplyControlCommandListView1";
            this.PowerSupplyControlCommandListView1.ObjectCode = ((short)(0));
            this.PowerSupplyControlCommandListView1.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyControlCommandListView1.RefreshButtonCaption = "Refresh";
            this.PowerSupplyControlCommandListView1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.ReportButtonCaption = "Report";
            this.PowerSupplyControlCommandListView1.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.SearchText = null;
            this.PowerSupplyControlCommandListView1.SelecedObjectName = null;
            this.PowerSupplyControlCommandListView1.SelectAllButtonCaption = "Delete All";
            this.PowerSupplyControlCommandListView1.SelectAllButtonEnabled = true;
            this.PowerSupplyControlCommandListView1.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyControlCommandListView1.SelectedObjectChildViewType = null;
            this.PowerSupplyControlCommandListView1.SelectedObjectId = 0;
            this.PowerSupplyControlCommandListView1.Size = new System.Drawing.Size(1264, 249);
            this.PowerSupplyControlCommandListView1.SvgImage = null;
            this.PowerSupplyControlCommandListView1.TabIndex = 13;
            this.PowerSupplyControlCommandListView1.ToolTipObjectDeletedText = null;
            this.PowerSupplyControlCommandListView1.ToolTipSynchronizationErrorText = null;
            this.PowerSupplyControlCommandListView1.ToolTipSynchronizationNotExecutedText = null;
            this.PowerSupplyControlCommandListView1.ToolTipSynchronizationSuccessText = null;
            // 
            // PowerSupplyFunctionKeyListView
            // 
            this.PowerSupplyFunctionKeyListView.AddButtonCaption = "Add";
            this.PowerSupplyFunctionKeyListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyFunctionKeyListView, null);
            this.PowerSupplyFunctionKeyListView.CustomizeColumnsText = null;
            this.PowerSupplyFunctionKeyListView.DeleteButtonCaption = "Delete";
            this.PowerSupplyFunctionKeyListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.EditButtonCaption = "Edit";
            this.PowerSupplyFunctionKeyListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.EventsHandler = null;
            this.PowerSupplyFunctionKeyListView.GridColumnAuthenticationRequiredCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnDescriptionCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionKeyCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionKeyNumberCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionKeyRepositoryItemNameCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.PowerSupplyFunctionKeyListView.GridColumnLogicFunctionCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnNameCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnParameterTypeCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnParameterValueCaption = null;
            this.PowerSupplyFunctionKeyListView.GridColumnRaiseEventsCaption = null;
            this.PowerSupplyFunctionKeyListView.HelpButtonCaption = "Help";
            this.PowerSupplyFunctionKeyListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.Identifier = null;
            this.PowerSupplyFunctionKeyListView.Image = null;
            this.PowerSupplyFunctionKeyListView.Location = new System.Drawing.Point(8, 443);
            this.PowerSupplyFunctionKeyListView.Name = "PowerSupplyFunctionKeyListView";
            this.PowerSupplyFunctionKeyListView.ObjectCode = ((short)(0));
            this.PowerSupplyFunctionKeyListView.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyFunctionKeyListView.RefreshButtonCaption = "Refresh";
            this.PowerSupplyFunctionKeyListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.ReportButtonCaption = "Report";
            this.PowerSupplyFunctionKeyListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.SearchText = null;
            this.PowerSupplyFunctionKeyListView.SelecedObjectName = null;
            this.PowerSupplyFunctionKeyListView.SelectAllButtonCaption = "Delete All";
            this.PowerSupplyFunctionKeyListView.SelectAllButtonEnabled = true;
            this.PowerSupplyFunctionKeyListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyFunctionKeyListView.SelectedObjectChildViewType = null;
            this.PowerSupplyFunctionKeyListView.SelectedObjectId = 0;
            this.PowerSupplyFunctionKeyListView.Size = new System.Drawing.Size(1264, 249);
            this.PowerSupplyFunctionKeyListView.SvgImage = null;
            this.PowerSupplyFunctionKeyListView.TabIndex = 12;
            this.PowerSupplyFunctionKeyListView.ToolTipObjectDeletedText = null;
            this.PowerSupplyFunctionKeyListView.ToolTipSynchronizationErrorText = null;
            this.PowerSupplyFunctionKeyListView.ToolTipSynchronizationNotExecutedText = null;
            this.PowerSupplyFunctionKeyListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PowerSupplyOutputListView
            // 
            this.PowerSupplyOutputListView.AddButtonCaption = "Add";
            this.PowerSupplyOutputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyOutputListView, null);
            this.PowerSupplyOutputListView.CustomizeColumnsText = null;
            this.PowerSupplyOutputListView.DeleteButtonCaption = "Delete";
            this.PowerSupplyOutputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.EditButtonCaption = "Edit";
            this.PowerSupplyOutputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.EventsHandler = null;
            this.PowerSupplyOutputListView.GridColumnDescriptionCaption = null;
            this.PowerSupplyOutputListView.GridColumnFunctionCaption = null;
            this.PowerSupplyOutputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.PowerSupplyOutputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.PowerSupplyOutputListView.GridColumnNameCaption = null;
            this.PowerSupplyOutputListView.GridColumnNumberOfCyclesCaption = null;
            this.PowerSupplyOutputListView.GridColumnOutputCaption = null;
            this.PowerSupplyOutputListView.GridColumnOutputRepositoryItemNameCaption = null;
            this.PowerSupplyOutputListView.GridColumnOutputTimerCaption = null;
            this.PowerSupplyOutputListView.GridColumnOutputTimerTimeUnitCaption = null;
            this.PowerSupplyOutputListView.GridColumnParameterTypeCaption = null;
            this.PowerSupplyOutputListView.GridColumnParameterValueCaption = null;
            this.PowerSupplyOutputListView.GridColumnPatternCaption = null;
            this.PowerSupplyOutputListView.GridColumnPriorityCaption = null;
            this.PowerSupplyOutputListView.GridColumnSwitchingFrequencyCaption = null;
            this.PowerSupplyOutputListView.GridColumnTriggeringModeCaption = null;
            this.PowerSupplyOutputListView.HelpButtonCaption = "Help";
            this.PowerSupplyOutputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.Identifier = null;
            this.PowerSupplyOutputListView.Image = null;
            this.PowerSupplyOutputListView.Location = new System.Drawing.Point(8, 443);
            this.PowerSupplyOutputListView.Name = "PowerSupplyOutputListView";
            this.PowerSupplyOutputListView.ObjectCode = ((short)(0));
            this.PowerSupplyOutputListView.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyOutputListView.RefreshButtonCaption = "Refresh";
            this.PowerSupplyOutputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.ReportButtonCaption = "Report";
            this.PowerSupplyOutputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.SearchText = null;
            this.PowerSupplyOutputListView.SelecedObjectName = null;
            this.PowerSupplyOutputListView.SelectAllButtonCaption = "Delete All";
            this.PowerSupplyOutputListView.SelectAllButtonEnabled = true;
            this.PowerSupplyOutputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyOutputListView.SelectedObjectChildViewType = null;
            this.PowerSupplyOutputListView.SelectedObjectId = 0;
            this.PowerSupplyOutputListView.Size = new System.Drawing.Size(1264, 249);
            this.PowerSupplyOutputListView.SvgImage = null;
            this.PowerSupplyOutputListView.TabIndex = 11;
            this.PowerSupplyOutputListView.ToolTipObjectDeletedText = null;
            this.PowerSupplyOutputListView.ToolTipSynchronizationErrorText = null;
            this.PowerSupplyOutputListView.ToolTipSynchronizationNotExecutedText = null;
            this.PowerSupplyOutputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PowerSupplyInputListView
            // 
            this.PowerSupplyInputListView.AddButtonCaption = "Add";
            this.PowerSupplyInputListView.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyInputListView, null);
            this.PowerSupplyInputListView.CustomizeColumnsText = null;
            this.PowerSupplyInputListView.DeleteButtonCaption = "Delete";
            this.PowerSupplyInputListView.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.EditButtonCaption = "Edit";
            this.PowerSupplyInputListView.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.EventsHandler = null;
            this.PowerSupplyInputListView.GridColumnAuthenticationRequiredCaption = null;
            this.PowerSupplyInputListView.GridColumnCheckAuthorizationForAccessPointCaption = null;
            this.PowerSupplyInputListView.GridColumnCheckAuthorizationForFunctionParameterCaption = null;
            this.PowerSupplyInputListView.GridColumnCheckAuthorizationForObjectCaption = null;
            this.PowerSupplyInputListView.GridColumnDescriptionCaption = null;
            this.PowerSupplyInputListView.GridColumnFunctionCaption = null;
            this.PowerSupplyInputListView.GridColumnFunctionRepositoryItemNameCaption = null;
            this.PowerSupplyInputListView.GridColumnFunctionRepositoryItemNameCode = null;
            this.PowerSupplyInputListView.GridColumnInputCaption = null;
            this.PowerSupplyInputListView.GridColumnInputRepositoryItemNameCaption = null;
            this.PowerSupplyInputListView.GridColumnLogicFunctionCaption = null;
            this.PowerSupplyInputListView.GridColumnNameCaption = null;
            this.PowerSupplyInputListView.GridColumnParameterTypeCaption = null;
            this.PowerSupplyInputListView.GridColumnParameterValueCaption = null;
            this.PowerSupplyInputListView.GridColumnRaiseEventsCaption = null;
            this.PowerSupplyInputListView.HelpButtonCaption = "Help";
            this.PowerSupplyInputListView.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.Identifier = null;
            this.PowerSupplyInputListView.Image = null;
            this.PowerSupplyInputListView.Location = new System.Drawing.Point(8, 443);
            this.PowerSupplyInputListView.Name = "PowerSupplyInputListView";
            this.PowerSupplyInputListView.ObjectCode = ((short)(0));
            this.PowerSupplyInputListView.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyInputListView.RefreshButtonCaption = "Refresh";
            this.PowerSupplyInputListView.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.ReportButtonCaption = "Report";
            this.PowerSupplyInputListView.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.SearchText = null;
            this.PowerSupplyInputListView.SelecedObjectName = null;
            this.PowerSupplyInputListView.SelectAllButtonCaption = "Delete All";
            this.PowerSupplyInputListView.SelectAllButtonEnabled = true;
            this.PowerSupplyInputListView.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyInputListView.SelectedObjectChildViewType = null;
            this.PowerSupplyInputListView.SelectedObjectId = 0;
            this.PowerSupplyInputListView.Size = new System.Drawing.Size(1264, 249);
            this.PowerSupplyInputListView.SvgImage = null;
            this.PowerSupplyInputListView.TabIndex = 10;
            this.PowerSupplyInputListView.ToolTipObjectDeletedText = null;
            this.PowerSupplyInputListView.ToolTipSynchronizationErrorText = null;
            this.PowerSupplyInputListView.ToolTipSynchronizationNotExecutedText = null;
            this.PowerSupplyInputListView.ToolTipSynchronizationSuccessText = null;
            // 
            // PowerSupplyDetailsControl
            // 
            this.PowerSupplyDetailsControl.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyDetailsControl, null);
            this.PowerSupplyDetailsControl.DeleteButtonCaption = "Delete";
            this.PowerSupplyDetailsControl.DeleteButtonGlyph = null;
            this.PowerSupplyDetailsControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyDetailsControl.EditButtonCaption = "Edit";
            this.PowerSupplyDetailsControl.EditButtonGlyph = null;
            this.PowerSupplyDetailsControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyDetailsControl.EventsHandler = null;
            this.PowerSupplyDetailsControl.HelpButtonCaption = "Report";
            this.PowerSupplyDetailsControl.HelpButtonGlyph = null;
            this.PowerSupplyDetailsControl.Identifier = null;
            this.PowerSupplyDetailsControl.Image = null;
            this.PowerSupplyDetailsControl.Location = new System.Drawing.Point(8, 443);
            this.PowerSupplyDetailsControl.Margin = new System.Windows.Forms.Padding(0);
            this.PowerSupplyDetailsControl.Name = "PowerSupplyDetailsControl";
            this.PowerSupplyDetailsControl.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyDetailsControl.PrintButtonCaption = "Report";
            this.PowerSupplyDetailsControl.PrintButtonGlyph = null;
            this.PowerSupplyDetailsControl.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyDetailsControl.RefreshButtonCaption = "Refresh";
            this.PowerSupplyDetailsControl.RefreshButtonGlyph = null;
            this.PowerSupplyDetailsControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyDetailsControl.Size = new System.Drawing.Size(1264, 249);
            this.PowerSupplyDetailsControl.SvgImage = null;
            this.PowerSupplyDetailsControl.TabIndex = 5;
            this.PowerSupplyDetailsControl.UnknownValueText = null;
            // 
            // PowerSupplyListControl
            // 
            this.PowerSupplyListControl.AddButtonCaption = "Add";
            this.PowerSupplyListControl.AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.Caption = null;
            this.controlIdExtender.SetControlId(this.PowerSupplyListControl, null);
            this.PowerSupplyListControl.CustomizeColumnsText = null;
            this.PowerSupplyListControl.DeleteButtonCaption = "Delete";
            this.PowerSupplyListControl.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.EditButtonCaption = "Edit";
            this.PowerSupplyListControl.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.EventsHandler = null;
            this.PowerSupplyListControl.GridColumnAccessControllerCaption = null;
            this.PowerSupplyListControl.GridColumnDescriptionCaption = null;
            this.PowerSupplyListControl.GridColumnDeviceObjectCaption = null;
            this.PowerSupplyListControl.GridColumnNameCaption = null;
            this.PowerSupplyListControl.HelpButtonCaption = "Help";
            this.PowerSupplyListControl.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.Identifier = null;
            this.PowerSupplyListControl.Image = null;
            this.PowerSupplyListControl.Location = new System.Drawing.Point(5, 26);
            this.PowerSupplyListControl.Name = "PowerSupplyListControl";
            this.PowerSupplyListControl.ObjectCode = ((short)(0));
            this.PowerSupplyListControl.Padding = new System.Windows.Forms.Padding(2);
            this.PowerSupplyListControl.RefreshButtonCaption = "Refresh";
            this.PowerSupplyListControl.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.ReportButtonCaption = "Report";
            this.PowerSupplyListControl.ReportButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.SearchText = null;
            this.PowerSupplyListControl.SelecedObjectName = null;
            this.PowerSupplyListControl.SelectAllButtonCaption = "Delete All";
            this.PowerSupplyListControl.SelectAllButtonEnabled = true;
            this.PowerSupplyListControl.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.PowerSupplyListControl.SelectedObjectChildViewType = null;
            this.PowerSupplyListControl.SelectedObjectId = 0;
            this.PowerSupplyListControl.Size = new System.Drawing.Size(1270, 352);
            this.PowerSupplyListControl.SvgImage = null;
            this.PowerSupplyListControl.TabIndex = 4;
            this.PowerSupplyListControl.ToolTipObjectDeletedText = null;
            this.PowerSupplyListControl.ToolTipSynchronizationErrorText = null;
            this.PowerSupplyListControl.ToolTipSynchronizationNotExecutedText = null;
            this.PowerSupplyListControl.ToolTipSynchronizationSuccessText = null;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Access Zone List";
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1280, 383);
            this.layoutControlGroup2.Text = "Access Zone List";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PowerSupplyListControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1274, 356);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "PowerSupply Details";
            this.layoutControlGroup3.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 393);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1280, 307);
            this.layoutControlGroup3.Text = "PowerSupply Details";
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup.Size = new System.Drawing.Size(1274, 280);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.tabInputs,
            this.tabOutupts,
            this.tabFunctionKeys,
            this.tabControlCommands});
            this.tabbedControlGroup.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupSelectedPageChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Details";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlGroup4.Text = "Details";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.PowerSupplyDetailsControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabInputs
            // 
            this.tabInputs.CustomizationFormText = "Inputs";
            this.tabInputs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.tabInputs.Location = new System.Drawing.Point(0, 0);
            this.tabInputs.Name = "tabInputs";
            this.tabInputs.Size = new System.Drawing.Size(1268, 253);
            this.tabInputs.Text = "Inputs";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PowerSupplyInputListView;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // tabOutupts
            // 
            this.tabOutupts.CustomizationFormText = "Outputs";
            this.tabOutupts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.tabOutupts.Location = new System.Drawing.Point(0, 0);
            this.tabOutupts.Name = "tabOutupts";
            this.tabOutupts.Size = new System.Drawing.Size(1268, 253);
            this.tabOutupts.Text = "Outputs";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PowerSupplyOutputListView;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabFunctionKeys
            // 
            this.tabFunctionKeys.CustomizationFormText = "Function Keys";
            this.tabFunctionKeys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.tabFunctionKeys.Location = new System.Drawing.Point(0, 0);
            this.tabFunctionKeys.Name = "tabFunctionKeys";
            this.tabFunctionKeys.Size = new System.Drawing.Size(1268, 253);
            this.tabFunctionKeys.Text = "Function Keys";
            this.tabFunctionKeys.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.PowerSupplyFunctionKeyListView;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // tabControlCommands
            // 
            this.tabControlCommands.CustomizationFormText = "tabControlCommands";
            this.tabControlCommands.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tabControlCommands.Location = new System.Drawing.Point(0, 0);
            this.tabControlCommands.Name = "tabControlCommands";
            this.tabControlCommands.Size = new System.Drawing.Size(1268, 253);
            this.tabControlCommands.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.PowerSupplyControlCommandListView1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1268, 253);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 383);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1280, 10);
            // 
            // PowerSupplyMasterDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PowerSupplyMasterDetailsView";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOutupts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFunctionKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlCommands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
