/*
 * Turns the standard report designer form into a restricted editor for card templates. It trims
 * the toolbox to an allowed list of control types, hides most designer commands, locks bars and
 * dock panels, and strips smart tags and verbs from components. Watermark edits made in the
 * property grid are rebuilt into the shared `_currentWatermark` snapshot and copied back onto the
 * report, and the print handlers reapply that snapshot. Save serializes the report layout into
 * `Template` and closes with OK. Cancel asks for confirmation and closes with Cancel, leaving
 * `Template` unchanged.
 */
using DevExpress.Utils.Design;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Design.Commands;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraRichEdit;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// Designer form whose configuration methods act on `ActiveDesignPanel`, `DesignDockManager`
    /// and the designer services, so they assume a report is already loaded in the designer.
    /// </summary>
    public class CardTemplateDesignerForm : XRDesignForm
    {
        #region Declarations

        /// <summary>
        /// Allowed toolbox type names. The toolbox handler compares each `ToolboxItem.TypeName` to
        /// these strings with an exact, case-sensitive match and removes every item that is not
        /// listed.
        /// </summary>
        readonly string[] _visibleToolboxItems = { "DevExpress.XtraReports.UI.XRLabel", "DevExpress.XtraReports.UI.XRPictureBox", "DevExpress.XtraReports.UI.XtraImage", "DevExpress.XtraReports.UI.XRBarCode", "DevExpress.XtraReports.UI.XRTable", "DevExpress.XtraReports.UI.XRRichText", "DevExpress.XtraReports.UI.XRLine", "DevExpress.XtraReports.UI.XRShape", "DevExpress.XtraReports.UI.XRPageInfo", "DevExpress.XtraReports.UI.XRCheckBox", "DevExpress.XtraReports.UI.XRSignature", "DevExpress.XtraReports.UI.XRZipCode", "DevExpress.XtraReports.UI.XRChart" };
        /// <summary>
        /// Dock panel types listed for hiding; they have the same type that `HidePanel` takes.
        /// </summary>
        readonly DesignDockPanelType[] _hidenPanels = { DesignDockPanelType.HorizontalRuler, DesignDockPanelType.VerticalRuler, DesignDockPanelType.ToolBox };

        /// <summary>
        /// Serialized layout produced by `BtnSaveClick`; stays null if the form closes without
        /// saving.
        /// </summary>
        private byte[] _template;
        private readonly BarButtonItem _btnSave;
        private readonly BarButtonItem _btnCancel;
        private CardTemplateReport _cardTemplateReport;
        private string _helpfilepatch;
        /// <summary>
        /// Watermark snapshot assigned only in `PropertyGridControlOnCellValueChanged`; the print
        /// handlers copy it onto the report.
        /// </summary>
        private XRWatermark _currentWatermark;
        /// <summary>
        /// Inner property grid found in `OnFormLoad`; it stays null when any step of that lookup
        /// finds nothing.
        /// </summary>
        private PropertyGridUserControl _propertyGridUserControl;
        private ComponentsComboBoxEdit _componentsComboBoxEdit;
        private XtraReport _report;

        #endregion

        #region Methods
        /// <summary>
        /// Copies the latest watermark snapshot onto the report before printing. `CopyFrom` copies
        /// the settings, so later changes to the snapshot reach the report only at the next copy.
        /// </summary>
        private void ReportBeforePrint(object sender, CancelEventArgs e)
        {
            _cardTemplateReport.Watermark.CopyFrom(_currentWatermark);
        }

        /// <summary>
        /// Reapplies the same snapshot after printing, so the report's watermark again matches the
        /// last property-grid edit.
        /// </summary>
        private void ReportAfterPrint(object sender, EventArgs e)
        {
            _cardTemplateReport.Watermark.CopyFrom(_currentWatermark);
        }

        /// <summary>
        /// Clears smart-tag action lists and verbs in two stages: first for every component already
        /// in the designer container, then for each component added later. The report must be
        /// sited, because both services are read from `Site`. Each call adds one more
        /// `ComponentAdded` subscription.
        /// </summary>
        private void HideSmartTag()
        {
            // get the designer host and remove all action lists for all components in the container
            IDesignerHost host = _cardTemplateReport.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
            foreach (IComponent component in host.Container.Components)
            {
                // Components whose designer is not a `ComponentDesigner` are skipped.
                ComponentDesigner designer = host.GetDesigner(component) as ComponentDesigner;
                if (designer != null)
                {
                    designer.ActionLists.Clear();
                    designer.Verbs.Clear();
                }
            }

            // add a newly added component to the container and remove the action lists for the new component
            IComponentChangeService changeService = _cardTemplateReport.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            // The lambda captures `host`, so components added later are looked up in the same
            // designer host.
            changeService.ComponentAdded += (s2, e2) =>
            {
                ComponentDesigner compDesigner = host.GetDesigner(e2.Component) as ComponentDesigner;
                if (compDesigner != null)
                {
                    compDesigner.ActionLists.Clear();
                    compDesigner.Verbs.Clear();
                }
            };
        }

        /// <summary>
        /// Cancels nothing; it opens the help file stored in `_helpfilepatch` at a fixed topic id.
        /// </summary>
        private void Designer_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            Help.ShowHelp(this , _helpfilepatch , HelpNavigator.TopicId , "408");
        }

        /// <summary>
        /// Locks a bar so users cannot close, collapse, customize, delete or drag it. A bar named
        /// exactly "Zoom Toolbar" is also docked at the top, in row 0 and column 0, so it comes
        /// first.
        /// </summary>
        private void CustomizeBar(Bar bar)
        {
            bar.OptionsBar.DisableClose = true;
            bar.OptionsBar.AllowQuickCustomization = false;
            bar.OptionsBar.AllowCollapse = false;
            bar.OptionsBar.DisableCustomization = true;
            bar.OptionsBar.AllowDelete = false;
            bar.OptionsBar.DrawDragBorder = false;
            bar.OptionsBar.UseWholeRow = false;
            if (bar.BarName == "Zoom Toolbar")
            {
                bar.DockStyle = BarDockStyle.Top;
                bar.DockRow = 0;
                bar.DockCol = 0;
            }
        }

        /// <summary>
        /// Iterates over a `ToArray` snapshot of the panels. Every panel may dock only at the top
        /// and cannot float, close, auto-hide or maximize.
        /// </summary>
        private void CustomizePanels()
        {
            foreach (DockPanel panel in DesignDockManager.Panels.ToArray())
            {
                panel.Options.AllowDockTop = true;
                panel.Options.AllowDockBottom = false;
                panel.Options.ShowCloseButton = false;
                panel.Options.FloatOnDblClick = false;
                panel.Options.ShowAutoHideButton = false;
                panel.Options.ShowMaximizeButton = false;
                panel.Options.AllowFloating = false;
                // Property grid panels also lose their description area and tabbed view and switch
                // to the office-style layout.
                if (panel is PropertyGridDockPanel)
                {
                    PropertyGridDockPanel propertyGridDockPanel = panel as PropertyGridDockPanel;
                    if (propertyGridDockPanel != null)
                    {
                        propertyGridDockPanel.ShowDescription = false;
                        propertyGridDockPanel.UseTabbedView = false;
                        propertyGridDockPanel.UseOfficeInspiredView = true;
                    }
                }
            }
        }
        /// <summary>
        /// Does nothing when no report is loaded. Otherwise it sets the new `DataSource` first,
        /// then disposes the data context service, then updates the field list panel from the host,
        /// so that update runs after the report already holds the new source. The casts throw if
        /// the panel or the service is of a different type.
        /// </summary>
        private void BindReportToData(object datasource)
        {
            if (ActiveDesignPanel.Report == null) return;
            ActiveDesignPanel.Report.DataSource = datasource;
            var panel = (FieldListDockPanel)DesignDockManager[DesignDockPanelType.FieldList];
            var designerHost = (IDesignerHost)ActiveDesignPanel.GetService(typeof(IDesignerHost));
            ((DevExpress.XtraReports.Native.Data.DataContextServiceBase)(designerHost.GetService(typeof(DevExpress.Data.Browsing.Design.IDataContextService)))).Dispose();
            panel.UpdateDataSource(designerHost);
        }
        /// <summary>
        /// Runs once a design panel has loaded and filters that panel's toolbox through
        /// `_visibleToolboxItems`.
        /// </summary>
        private void DesignMdiControllerDesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            var svc = (IToolboxService)e.DesignerHost.GetService(typeof(IToolboxService));
            var toolboxItems = svc.GetToolboxItems();
            // The list of items to remove is built first, so the removal loop does not enumerate
            // the service's items while they are changing.
            var itemsToRemove = toolboxItems.Cast<ToolboxItem>().Where(item => !_visibleToolboxItems.Contains(item.TypeName)).ToList();
            itemsToRemove.ForEach(svc.RemoveToolboxItem);
        }
        /// <summary>
        /// Sets command visibility on the active design panel. Most commands get `None`, the three
        /// zoom commands get `Verb`, and Copy, Paste and Cut appear only in the context menu.
        /// Setting a command again simply applies the same value.
        /// </summary>
        private void HidingSetting()
        {
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowFieldListDialog, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.EditReportData, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowDataSourceDialog, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowParametersDialog, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManageCalculatedFields, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowFilterFormDialog, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManageGroupSortFilter, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowSelectStyleGalleryDialog, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManageStyles, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManageConditionalFormatting, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ViewRibbonPreview, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ZoomIn, CommandVisibility.Verb);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ZoomOut, CommandVisibility.Verb);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Zoom, CommandVisibility.Verb);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowWysiwygPrintingPreview, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowGrid, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.SnapToGridCommand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowHTMLViewTab, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowPreviewTab, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ValidateScripts, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowScriptsTab, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.SaveFileAs, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ViewRibbonPreview, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Closing, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Copy, CommandVisibility.ContextMenu);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Paste, CommandVisibility.ContextMenu);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Cut, CommandVisibility.ContextMenu);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowTabbedInterface, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowWindowInterface, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.SaveAll, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ViewPrintOut, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowWysiwygPrintingPreview, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManagePageSettings, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ManageCultures, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.VerbEditBindings, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.VerbExport, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.VerbEditBands, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.VerbReportWizard, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.VerbImport, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Closing, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertTopMarginBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertReportHeaderBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertPageHeaderBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertPageFooterBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertBottomMarginBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.InsertReportFooterBand, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Exit, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowFormattingPopupEditor, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.ShowXRLabelPopupEditor, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.FormatPainter, CommandVisibility.None);
            ActiveDesignPanel.SetCommandVisibility(ReportCommand.Properties, CommandVisibility.None);
            // Turns snap-to-grid off by executing the command with `false` as its argument.
            ActiveDesignPanel.ExecCommand(ReportCommand.SnapToGridCommand, new object[] { false });

            // Executes ZoomOut ten times, so the surface opens ten zoom steps below its current
            // zoom.
            for (int i = 0; i < 10; i++)
            {

                ActiveDesignPanel.ExecCommand(ReportCommand.ZoomOut);
            }
        }
        /// <summary>
        /// Finds the dock panel named exactly "propertyGridDockPanel1", then its
        /// `DesignControlContainer`, then the `XRDesignPropertyGrid` inside it. Each step is
        /// null-conditional, so a missing link leaves the grid unconfigured.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            var panel = DesignDockManager.Panels.ToArray().FirstOrDefault(p => p.Name.Equals("propertyGridDockPanel1"));

            var container = (DesignControlContainer)panel?.Controls.OfType<DesignControlContainer>().FirstOrDefault();
            var designPropertyGrid = (XRDesignPropertyGrid)container?.Controls.OfType<XRDesignPropertyGrid>().FirstOrDefault();

            try
            {
                // Reads the grid's `PropertyGrid` property through the `GetPropertyValue`
                // extension. Any exception from here on is swallowed, so the grid keeps its
                // default settings for whatever had not been set yet.
                _propertyGridUserControl = designPropertyGrid?.GetPropertyValue("PropertyGrid") as PropertyGridUserControl;

                if (_propertyGridUserControl != null)
                {
                    _propertyGridUserControl.ShowCategories = false;
                    _propertyGridUserControl.PropertyGridControl.OptionsView.ShowRowBrick = DevExpress.Utils.DefaultBoolean.True;
                    _propertyGridUserControl.PropertyGridControl.OptionsBehavior.ShowOnlyBrowsableProperties = true;
                    // Hooks the watermark handler. Watermark edits reach `_currentWatermark` only
                    // after this line has run.
                    _propertyGridUserControl.PropertyGridControl.CellValueChanged += PropertyGridControlOnCellValueChanged;
                    _propertyGridUserControl.PropertyGridControl.FindPanelVisible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The form closes only if the user answers Yes. Marking the report as saved stops the
        /// close from treating it as having unsaved changes. `_template` is not touched, so
        /// `Template` keeps its previous value.
        /// </summary>
        private void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show(CardTemplateDesignerLocalization.MessageCancelConfirmationText, "", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                ActiveDesignPanel.ReportState = ReportState.Saved;
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Serializes the report through `SaveLayout` into `_template` and marks it saved. It then
        /// switches back to the selection tool before returning OK and closing.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            _template = _cardTemplateReport.Serialize();
            ActiveDesignPanel.ReportState = ReportState.Saved;

            ActiveDesignPanel.ExecCommand(ReportCommand.SelectionToolCommand);
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until Save has been clicked.
        /// </summary>
        public byte[] Template { get { return _template; } }

        /// <summary>
        /// The setter only stores the reference; it subscribes no handlers and changes no designer
        /// state.
        /// </summary>
        public CardTemplateReport Report
        {
            get { return _cardTemplateReport; }
            set
            {
                _cardTemplateReport = value;
            }
        }

        public string ConfirmCancelText { get; set; }
        /// <summary>
        /// Write-only setter that changes the Save button's caption directly; `_btnSave` must
        /// already exist.
        /// </summary>
        public string ButtonOkText { set { _btnSave.Caption = value; } }
        public string ButtonCancelText { set { _btnCancel.Caption = value; } }
        public string PropertyTitleBackground { get; set; }

        /// <summary>
        /// Builds a new snapshot from the report's current watermark and overwrites only the
        /// property whose row changed. The checks run in order and the first match wins. Any other
        /// row leaves the snapshot equal to the report, so the copy back changes nothing. The
        /// handler ends by copying the snapshot onto the report and refreshing.
        /// </summary>
        private void PropertyGridControlOnCellValueChanged(object sender, CellValueChangedEventArgs cellValueChangedEventArgs)
        {
            _currentWatermark = new XRWatermark();
            _currentWatermark.CopyFrom(_cardTemplateReport.Watermark);
            var row = cellValueChangedEventArgs.Row as EditorRow;

            if (row != null && row.Name.Equals("rowWatermark_PageRange"))
            {
                // A direct cast: a null value stays null, and a value that is not a string throws.
                _currentWatermark.PageRange = (string)cellValueChangedEventArgs.Value;
            }
            else if (row != null && row.Name.Equals("rowWatermark_ShowBehind"))
            {
                // A null value falls back to `true`; any other value is cast to bool.
                _currentWatermark.ShowBehind = cellValueChangedEventArgs.Value == null ? true : (bool)cellValueChangedEventArgs.Value;
            }
            else if (row != null && row.Name.Equals("rowWatermark_TextDirection"))
            {
                // A null value falls back to `ForwardDiagonal`.
                _currentWatermark.TextDirection = cellValueChangedEventArgs.Value == null ? DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal : (DevExpress.XtraPrinting.Drawing.DirectionMode)cellValueChangedEventArgs.Value;
            }
            else if (row != null && row.Name.Equals("rowWatermark_TextTransparency"))
            {
                // `Convert.ToInt32` turns null into 0; for example, a value of 50 gives a
                // transparency of 50. A non-numeric string throws.
                _currentWatermark.TextTransparency = Convert.ToInt32(cellValueChangedEventArgs.Value);
            }
            else if (row != null && row.Name.Equals("rowWatermark_ImageViewMode"))
            {
                // A null value falls back to `Stretch`.
                _currentWatermark.ImageViewMode = cellValueChangedEventArgs.Value == null ? DevExpress.XtraPrinting.Drawing.ImageViewMode.Stretch : (DevExpress.XtraPrinting.Drawing.ImageViewMode)cellValueChangedEventArgs.Value;
            }
            else if (row != null && row.Name.Equals("rowWatermark_ImageTransparency"))
            {
                _currentWatermark.ImageTransparency = Convert.ToInt32(cellValueChangedEventArgs.Value);
            }
            else if (row != null && row.Name.Equals("rowWatermark_ImageTiling"))
            {
                // Any value that is not a bool, including null, gives `false`.
                _currentWatermark.ImageTiling = cellValueChangedEventArgs.Value is bool && (bool)cellValueChangedEventArgs.Value;
            }
            else if (row != null && row.Name.Equals("rowWatermark_ImageAlign"))
            {
                // A value that is not a `ContentAlignment` gives the enum's default value.
                _currentWatermark.ImageAlign = cellValueChangedEventArgs.Value is ContentAlignment ? (ContentAlignment)cellValueChangedEventArgs.Value : default(ContentAlignment);
            }
            else if (row != null && row.Name.Equals("rowWatermark_ForeColor"))
            {
                // A value that is not a `Color` gives `Color.Empty`.
                _currentWatermark.ForeColor = cellValueChangedEventArgs.Value is Color ? (Color)cellValueChangedEventArgs.Value : Color.Empty;
            }
            else if (row != null && row.Name.Equals("rowWatermark_Font"))
            {
                // The value is read as a `System.Drawing.Font` and converted to `DXFont` with an
                // explicit cast.
                _currentWatermark.Font = (DevExpress.Drawing.DXFont)(cellValueChangedEventArgs.Value as Font);
            }
            else if (row != null && row.Name.Equals("rowWatermark_ImageSource"))
            {
                _currentWatermark.ImageSource = cellValueChangedEventArgs.Value as DevExpress.XtraPrinting.Drawing.ImageSource;
            }
            else if (row != null && row.Properties.FieldName.Equals("Watermark.Text"))
            {
                _currentWatermark.Text = cellValueChangedEventArgs.Value == null ? string.Empty : cellValueChangedEventArgs.Value.ToString();
            }

            _cardTemplateReport.Watermark.CopyFrom(_currentWatermark);
            this.ForceRefresh();
        }
        /// <summary>
        /// Removes the Closing menu command from the loaded designer, if the service and the
        /// command both exist.
        /// </summary>
        private void OnCardTemplateReportLoaded(object sender, DesignerLoadedEventArgs e)
        {
            var s = e.DesignerHost.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            if (s != null)
            {
                var command = s.FindCommand(UICommands.Closing);
                if (command != null) s.RemoveCommand(command);
            }
        }

        /// <summary>
        /// Hides one dock panel type by setting its window visibility to false.
        /// </summary>
        private void HidePanel(DesignDockPanelType panelType) => SetWindowVisibility(panelType, false);
        #endregion

    }
}
