/*
 * Shows one grid row per device synchronization process and a toolbar to start synchronization,
 * select or clear all rows, and set the synchronization mode and options. FillControls binds a
 * BindingList of process DTOs to the grid. RefreshListData later changes those same DTO objects in
 * place by matching Guids, then resets the bindings so the grid repaints. The status icon column
 * is unbound and gets its image from GridViewCustomUnboundColumnData, and OnGridViewRowCellStyle
 * colours rows by device state and the Progress cell by status. Toolbar clicks and check edits go
 * to EventsHandler. The Enable/Disable methods can be called from any thread and marshal to the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Helpers;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using ServicesCache = Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Presentation.WindowsForms.Common.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Builds on the standard ListView's toolbar, grid and row hooks and implements the view
    /// interface that the presenter drives through the public methods below.
    /// </summary>
    public class SynchronizationDeviceListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ISynchronizationDeviceListView
    {
        #region Constructors & Destructors

        /// <summary>
        /// Order matters: InitializeComponent creates the grid and toolbar, and AddButtons must
        /// create the toolbar items here, because OnLoading, OnViewLoaded and every Enable/Disable
        /// method dereference them later.
        /// </summary>
        public SynchronizationDeviceListView()
        {
            InitializeComponent();
            // The success and error colours are looked up once and reused for every Progress cell
            // painted by OnGridViewRowCellStyle.
            _greenColor = ServicesCache.ViewServicesCache.SystemColorService.GetCommonColor(Dratara.Application.Services.Colors.CommonColors.Success);
            _redColor = ServicesCache.ViewServicesCache.SystemColorService.GetCommonColor(Dratara.Application.Services.Colors.CommonColors.Error);

            IgnoreKeyDownEvt = true;
            AddButtons();
            HideButtons();

            // ShowingEditor stops editing on rows whose device is disabled. HandleDestroyed raises
            // the flag that makes RefreshListData ignore late updates.
            gridView.ShowingEditor += GridViewShowingEditor;
            HandleDestroyed += SynchronizationDeviceListViewHandleDestroyed;
            // With the column menu off, column moving disabled and the layout buttons hidden, the
            // user cannot change the fixed column set built in InitGridColumns.
            gridView.OptionsMenu.EnableColumnMenu = false;
            MakeColumnsNotMoveableOrDeletable();
        }


        /// <summary>
        /// Receives the message of any exception caught by the Enable/Disable methods.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Gray is the text colour for rows of disabled devices. White is the text colour drawn on
        /// coloured Progress cells.
        /// </summary>
        private static readonly Color GRAY_COLOR = Color.Gray;
        private static readonly Color WHITE_COLOR = Color.White;
        
        #endregion Constructors & Destructors

        #region Private Fields

        /// <summary>
        /// Starts empty, so EnabledProcesses and RefreshListData still work before FillControls
        /// runs. FillControls replaces it, and RefreshListData changes its items without replacing
        /// it.
        /// </summary>
        private BindingList<SynchronizationProcesDTO> _synchronizationProcesses = new BindingList<SynchronizationProcesDTO>();
        /// <summary>
        /// One italic font is created and shared by every cell of a disabled device, instead of a
        /// new font per paint.
        /// </summary>
        private readonly Font _italicFont = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
        /// <summary>
        /// These repository editors are created in InitGridColumns and stay null until that runs.
        /// </summary>
        private RepositoryItemCheckEdit _checkEditEnabled;
        private RepositoryItemPictureEdit _pictureEditSynchronizationStatus;
        private RepositoryItemPictureEdit _pictureEditDeviceType;
        private RepositoryItemMemoEdit _memoEditSynchronizationStatusDescription;

        /// <summary>
        /// Set once in the constructor and never changed.
        /// </summary>
        private readonly Color _greenColor;
        private readonly Color _redColor;

        /// <summary>
        /// Each sub-view is created once per list view, so GetView always returns the same instance
        /// for a given device type.
        /// </summary>
        private readonly ControllerConfigurationSynchronizationView _controllerConfigurationSynchronizationView = new ControllerConfigurationSynchronizationView();

        private readonly FingerprintConfigurationSynchronizationView _fingerprintDeviceConfigurationSynchronizationView = new FingerprintConfigurationSynchronizationView();

        private readonly KeyDepositorConfigurationSynchronizationView _keyDepositorDeviceConfigurationSynchronizationView = new KeyDepositorConfigurationSynchronizationView();

        /// <summary>
        /// Set by AddButtons in the constructor. Captions and images are assigned later in
        /// OnViewLoaded and OnLoading.
        /// </summary>
        private BarButtonItem btnStartSynchronization;
        private BarButtonItem btnSelectAll;
        private BarButtonItem btnUnselectAll;
        private BarEditItem _cmbSynchronizationMode;
        private BarEditItem _checkCopyDynamicDataFromOldConfiguration;
        private BarEditItem _checkPreserveStatesOfObjects;

        /// <summary>
        /// Once the handle is gone, Invoke cannot be marshalled to this control, so RefreshListData
        /// drops every update after this flag is raised.
        /// </summary>
        private bool _handleDestroyed;

        private System.ComponentModel.IContainer components;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// The getter uses an explicit cast, so reading it throws if the base handler was set to an
        /// object that does not implement the synchronization events interface.
        /// </summary>
        public ISynchronizationDeviceListViewEvents EventsHandler
        {
            get => (ISynchronizationDeviceListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Replaces the data source with a new BindingList over the given list, so rows from an
        /// earlier call are dropped. Expanding all groups keeps every row visible if the grid is
        /// grouped.
        /// </summary>
        public void FillControls(IList<SynchronizationProcesDTO> synchronizationProcesses)
        {
            _synchronizationProcesses = new BindingList<SynchronizationProcesDTO>(synchronizationProcesses);
            DataSource = _synchronizationProcesses;
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// Appends one combo entry per mode, storing byte.Parse(item.Value) as the entry value and
        /// -1 as the image index. A Value of "2" becomes byte 2, while "300" or non-numeric text
        /// throws. Calling twice adds the entries twice. defaultMode should match one of the parsed
        /// values for the combo to show a selection.
        /// </summary>
        public void FillSynchronizationModes(IList<ListItem> modes, byte defaultMode)
        {
            var control = _cmbSynchronizationMode.Edit as RepositoryItemImageComboBox;
            foreach (var item in modes) control.Items.Add(item.Name, byte.Parse(item.Value), -1);
            _cmbSynchronizationMode.EditValue = defaultMode;
        }

        /// <summary>
        /// Reads back the byte value of the chosen combo entry, as stored by
        /// FillSynchronizationModes.
        /// </summary>
        public byte SynchronizationMode => Dratara.Infrastructure.Utils.Helpers.ConversionHelper.AsByteValue(_cmbSynchronizationMode.EditValue);

        /// <summary>
        /// Only sets the check box value. CopyDynamicDataFromOldConfiguration reads it back, and
        /// OnViewLoaded resets it to true.
        /// </summary>
        public void EnableCopyDynamicDataFromOldConfiguration(bool copyDynamicDataFromOldConfiguration)
        {
            _checkCopyDynamicDataFromOldConfiguration.EditValue = copyDynamicDataFromOldConfiguration;
        }

        /// <summary>
        /// Only sets the check box value. PreserveStatesOfObjects reads it back, and OnViewLoaded
        /// resets it to true.
        /// </summary>
        public void EnablePreserveStatesOfObjects(bool preserveStatesOfObjects)
        {
            _checkPreserveStatesOfObjects.EditValue = preserveStatesOfObjects;
        }


        /// <summary>
        /// Each of the three device-type codes maps to its own configuration synchronization view.
        /// Any other code returns null, so callers must handle a missing view.
        /// </summary>
        public IView GetView(short deviceType)
        {
            if (deviceType == 1041) return _controllerConfigurationSynchronizationView;
            if (deviceType == 12) return _fingerprintDeviceConfigurationSynchronizationView;
            if (deviceType == 2128) return _keyDepositorDeviceConfigurationSynchronizationView;

            return null;
        }


        /// <summary>
        /// Copies Enable, description, Status and Progress from each update onto the bound row with
        /// the same Guid. Off the UI thread it uses Invoke, which blocks the caller until the rows
        /// are updated. Example: rows A and B with updates for A (Progress 40) and B (Progress 100,
        /// Completed) set both rows and repaint once. Update entries with no matching row are
        /// ignored.
        /// </summary>
        public void RefreshListData(IList<SynchronizationProcesUpdateDTO> synchronizationProcesses, bool beginDataUpdate)
        {
            if (!_handleDestroyed)
            {
                if (InvokeRequired)
                    Invoke(new Action(() =>
                    {
                        try
                        {
                            // ToDictionary throws on a duplicate Guid, so no row changes. A row
                            // whose Guid has no update throws at the indexer after earlier rows
                            // were already changed, so the reset below is skipped.
                            var synchronizationUpdatesDictionary = synchronizationProcesses.ToDictionary(p => p.Guid, p => p);
                            foreach (var process in _synchronizationProcesses)
                            {
                                var synchronizationUpdateDto = synchronizationUpdatesDictionary[process.Guid];
                                process.Enable = synchronizationUpdateDto.Enable;
                                process.CurrentOperationDescription = synchronizationUpdateDto.CurrentOperationDescription;
                                process.Status = synchronizationUpdateDto.Status;
                                process.Progress = synchronizationUpdateDto.Progress;
                            }

                            // The DTOs are changed in place, so a reset notification is what makes
                            // the grid re-read every row, including the unbound status icon.
                            _synchronizationProcesses.ResetBindings();
                        }
                        catch (Exception ex) { }
                    }));
                else
                    try
                    {
                        // Same merge as the marshalled branch, run directly when already on the UI
                        // thread.
                        var synchronizationUpdatesDictionary = synchronizationProcesses.ToDictionary(p => p.Guid, p => p);
                        foreach (var process in _synchronizationProcesses)
                        {
                            var synchronizationUpdateDto = synchronizationUpdatesDictionary[process.Guid];
                            process.Enable = synchronizationUpdateDto.Enable;
                            process.CurrentOperationDescription = synchronizationUpdateDto.CurrentOperationDescription;
                            process.Status = synchronizationUpdateDto.Status;
                            process.Progress = synchronizationUpdateDto.Progress;
                        }

                        // Reset after the loop so the grid repaints once per batch, not once per
                        // row.
                        _synchronizationProcesses.ResetBindings();
                    }
                    catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Returns the Guids of rows whose Enable box is checked, in list order. The result is
        /// empty when nothing is checked or no data is loaded.
        /// </summary>
        public IList<Guid> EnabledProcesses =>
            _synchronizationProcesses.Where(sp => sp.Enable).Select(sp => sp.Guid).ToList();

        /// <summary>
        /// Off the UI thread this uses BeginInvoke, so it returns before the controls change. It
        /// always enables the start button and the three synchronization settings together.
        /// </summary>
        public void EnableStartAndSyncSettingsButtons()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        btnStartSynchronization.Enabled = true;
                        _checkPreserveStatesOfObjects.Enabled = true;
                        _checkCopyDynamicDataFromOldConfiguration.Enabled = true;
                        _cmbSynchronizationMode.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                }));
            else
            {
                try
                {
                    btnStartSynchronization.Enabled = true;
                    _checkPreserveStatesOfObjects.Enabled = true;
                    _checkCopyDynamicDataFromOldConfiguration.Enabled = true;
                    _cmbSynchronizationMode.Enabled = true;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Counterpart of EnableStartAndSyncSettingsButtons that disables the same four items. Off
        /// the UI thread the change is queued and applied later.
        /// </summary>
        public void DisableStartAndSyncSettingsButtons()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        btnStartSynchronization.Enabled = false;
                        _checkPreserveStatesOfObjects.Enabled = false;
                        _checkCopyDynamicDataFromOldConfiguration.Enabled = false;
                        _cmbSynchronizationMode.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                }));
            else
            {
                try
                {
                    btnStartSynchronization.Enabled = false;
                    _checkPreserveStatesOfObjects.Enabled = false;
                    _checkCopyDynamicDataFromOldConfiguration.Enabled = false;
                    _cmbSynchronizationMode.Enabled = false;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Locks the Enable check column and both selection buttons so the chosen set of processes
        /// cannot change. Before InitGridColumns has added the "Enable" column, the lookup returns
        /// null, and the resulting exception is caught and logged.
        /// </summary>
        public void DisableSelection()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        gridView.Columns["Enable"].OptionsColumn.AllowEdit = false;
                        btnSelectAll.Enabled = false;
                        btnUnselectAll.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                }));
            else
            {
                try
                {
                    gridView.Columns["Enable"].OptionsColumn.AllowEdit = false;
                    btnSelectAll.Enabled = false;
                    btnUnselectAll.Enabled = false;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reverses DisableSelection for the same column and buttons, with the same threading and
        /// logging behaviour.
        /// </summary>
        public void EnableSelection()
        {
            if (InvokeRequired)
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        gridView.Columns["Enable"].OptionsColumn.AllowEdit = true;
                        btnSelectAll.Enabled = true;
                        btnUnselectAll.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex.Message);
                    }
                }));
            else
            {
                try
                {
                    gridView.Columns["Enable"].OptionsColumn.AllowEdit = true;
                    btnSelectAll.Enabled = true;
                    btnUnselectAll.Enabled = true;
                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Unboxes the check box value, so it throws while EditValue is null or not a bool, for
        /// example before OnViewLoaded or EnableCopyDynamicDataFromOldConfiguration has set it.
        /// </summary>
        public bool CopyDynamicDataFromOldConfiguration => (bool)_checkCopyDynamicDataFromOldConfiguration.EditValue;

        /// <summary>
        /// Same unboxing rule as CopyDynamicDataFromOldConfiguration, applied to the
        /// preserve-states check box.
        /// </summary>
        public bool PreserveStatesOfObjects => (bool)_checkPreserveStatesOfObjects.EditValue;

        /// <summary>
        /// Shows or hides only the mode combo and its two option check boxes. The start and
        /// selection buttons are unaffected.
        /// </summary>
        public void ShowAccessControllerSynchronizationSpecifiedOptions(bool show)
        {
            if (show)
            {
                _checkPreserveStatesOfObjects.Visibility = BarItemVisibility.Always;
                _checkCopyDynamicDataFromOldConfiguration.Visibility = BarItemVisibility.Always;
                _cmbSynchronizationMode.Visibility = BarItemVisibility.Always;
            }
            else
            {
                _checkPreserveStatesOfObjects.Visibility = BarItemVisibility.Never;
                _checkCopyDynamicDataFromOldConfiguration.Visibility = BarItemVisibility.Never;
                _cmbSynchronizationMode.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Sets the raster image of the start button. AddButtons also gave it an SVG image.
        /// </summary>
        public void SetSynchronizeIcon(Bitmap synchronizeIcon)
        {
            btnStartSynchronization.ImageOptions.Image = synchronizeIcon;
        }

        /// <summary>
        /// Each of these command methods forwards to the events handler and does nothing while no
        /// handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnStartSynchronizationCommand()
        {
            EventsHandler?.OnStartSynchronizationCommand();
        }

        public void OnUnselectAllCommand()
        {
            EventsHandler?.OnUnselectAllCommand();
        }

        public void OnEnablePropertyChanged()
        {
            EventsHandler?.OnEnablePropertyChanged();
        }

        #endregion Public Methods

        #region UI functions

        /// <summary>
        /// Creates the six toolbar items. Start, select-all and unselect-all are left-aligned; the
        /// mode combo and both check boxes are right-aligned at width 100. The localizable caption
        /// properties are still null while the constructor runs, so OnViewLoaded assigns the real
        /// captions, replacing the literal combo caption too.
        /// </summary>
        private void AddButtons()
        {
            btnStartSynchronization = ListControlToolbar.AddBarButton("btnStartSynchronization", ButtonStartText, 0, null, true, BarItemLinkAlignment.Left);
            btnStartSynchronization.SetSvgImage(StandardCommands.AccessControlStartSynchronization);
            btnStartSynchronization.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnStartSynchronization.AppearanceDisabled.ForeColor = Color.DarkGray;

            btnSelectAll =
                ListControlToolbar.AddBarButton("btnSelectAll", ButtonSelectAllText, 1, null, true, BarItemLinkAlignment.Left);

            btnUnselectAll =
                ListControlToolbar.AddBarButton("btnUnselectAll", ButtonUnselectAllText, 2, null, false, BarItemLinkAlignment.Left);
            _cmbSynchronizationMode = ListControlToolbar.AddBarComboBox("cmbSynchronizationMode", "Synchronization mode", 3, null, true, BarItemLinkAlignment.Right, 100);

            _checkCopyDynamicDataFromOldConfiguration = ListControlToolbar.AddBarCheckEdit("checkCopyDynamicDataFromOldConfiguration",
                LabelCopyDynamicDataFromOldConfiguration, 4, null, false, BarItemLinkAlignment.Right, 100);

            _checkPreserveStatesOfObjects = ListControlToolbar.AddBarCheckEdit("checkPreserveStatesOfObjects", LabelPreserveStatesOfObjects, 5, null, false, BarItemLinkAlignment.Right, 100);
        }

        /// <summary>
        /// Handles the OnLoading event for this instance.
        /// </summary>
        public override void OnLoading()
        {
            // The SVG images are set before base.OnLoading runs.
            btnSelectAll.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.CheckAll);
            btnUnselectAll.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.UncheckAll);

            base.OnLoading();
        }

        /// <summary>
        /// Hide specified grid control panel buttons.
        /// </summary>
        private void HideButtons()
        {
            // Hides the column chooser, restore-columns and save-layout buttons, so the column set
            // from InitGridColumns cannot be changed or saved.
            base.SelectColumnsBarButtonVisibility(BarItemVisibility.Never);
            ListControlToolbar.btnRestoreColumns.Visibility = BarItemVisibility.Never;
            ListControlToolbar.btnSaveLayout.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Specify that columns cannot be moved or deleted.
        /// </summary>
        private void MakeColumnsNotMoveableOrDeletable()
        {
            gridView.OptionsCustomization.AllowColumnMoving = false;
        }

        /// <summary>
        /// Raises the flag read by RefreshListData. It is never cleared, even if a new handle is
        /// created.
        /// </summary>
        private void SynchronizationDeviceListViewHandleDestroyed(object sender, System.EventArgs e)
        {
            _handleDestroyed = true;
        }

        /// <summary>
        /// Applies to every column, so on a disabled device's row no editor opens, including the
        /// Enable check box. Rows that are not synchronization DTOs are left editable.
        /// </summary>
        private void GridViewShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (FocusedRow is SynchronizationProcesDTO focused)
            {
                e.Cancel = !focused.IsDeviceEnable;
            }
        }

        /// <summary>
        /// Inside a wizard page, toolbar images and format conditions are loaded directly instead
        /// of through base.OnViewLoaded. The caption and handler setup below runs in both cases.
        /// Each call attaches the click handlers again, so this should run once per view.
        /// </summary>
        protected override void OnViewLoaded()
        {
            if (Parent is WizardPage conectoionTestPage)
            {
                LoadToolbarItemsImages();
                ApplyStyleFormatConditions();
            }
            else base.OnViewLoaded();

            btnStartSynchronization.Caption = ButtonStartText;
            btnStartSynchronization.ItemClick += BtnStartSynchronizationItemClick;

            btnSelectAll.Caption = ButtonSelectAllText;
            btnSelectAll.ItemClick += BtnSelectAllItemClick;

            btnUnselectAll.Caption = ButtonUnselectAllText;
            btnUnselectAll.ItemClick += BtnUnselectAllItemClick;

            _checkCopyDynamicDataFromOldConfiguration.Caption = LabelCopyDynamicDataFromOldConfiguration;
            // Both option check boxes start checked on load, overwriting any value set earlier
            // through EnableCopyDynamicDataFromOldConfiguration or EnablePreserveStatesOfObjects.
            _checkCopyDynamicDataFromOldConfiguration.EditValue = true;
            _checkCopyDynamicDataFromOldConfiguration.EditorPadding = new Padding(0);
            // Zero padding and a width of 20 shrink the editor to the check glyph next to its
            // caption.
            _checkCopyDynamicDataFromOldConfiguration.EditWidth = 20;
            _checkCopyDynamicDataFromOldConfiguration.Edit.AllowFocused = false;

            _checkPreserveStatesOfObjects.Caption = LabelPreserveStatesOfObjects;
            _checkPreserveStatesOfObjects.EditValue = true;
            _checkPreserveStatesOfObjects.EditorPadding = new Padding(0);
            _checkPreserveStatesOfObjects.EditWidth = 20;
            _checkPreserveStatesOfObjects.Edit.AllowFocused = false;

            _cmbSynchronizationMode.Caption = LabelSynchronizationMode;
            _cmbSynchronizationMode.EditorPadding = new Padding(0);
        }

        private void BtnStartSynchronizationItemClick(object sender, ItemClickEventArgs e)
        {
            OnStartSynchronizationCommand();
        }

        private void BtnSelectAllItemClick(object sender, ItemClickEventArgs e)
        {
            OnSelectAllCommand();
        }

        private void BtnUnselectAllItemClick(object sender, ItemClickEventArgs e)
        {
            OnUnselectAllCommand();
        }

        #endregion UI functions

        #region Designer functions

        /// <summary>
        /// Supplies the value of the unbound "StatusIcon" column only, and only when the grid reads
        /// data; writes to the column are ignored. Waiting gives no image, which shows blank
        /// through the editor's NullText. Progress gives the loading resource image. Completed,
        /// Failed and Interrupted give the success, error and warning status SVGs rendered at
        /// 16×16. Any other status gives the unknown-status image.
        /// </summary>
        private void GridViewCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                 {
                     if (!"StatusIcon".Equals(e.Column.FieldName)) return;
                     if (e.IsGetData)
                     {
                         var synchProcess = e.Row as SynchronizationProcesDTO;
                         if (synchProcess != null)
                             switch (synchProcess.Status)
                             {
                                 case SynchronizationStatuses.Waiting:
                                     e.Value = null;
                                     break;

                                 case SynchronizationStatuses.Progress:
                                     e.Value = Resources.loading;
                                     break;

                                 case SynchronizationStatuses.Completed:
                                     e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Success).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                     break;

                                 case SynchronizationStatuses.Failed:
                                     e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                     break;

                                 case SynchronizationStatuses.Interrupted:
                                     e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                     break;

                                 default:
                                     e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.UnknownStatus).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                     break;
                             }
                     }
                 }));

            }
            else
            {
                // The field name must match the "StatusIcon" name given to the column in
                // InitGridColumns.
                if (!"StatusIcon".Equals(e.Column.FieldName)) return;
                if (e.IsGetData)
                {
                    var synchProcess = e.Row as SynchronizationProcesDTO;
                    // A row that is not a synchronization DTO leaves e.Value unset.
                    if (synchProcess != null)
                        switch (synchProcess.Status)
                        {
                            case SynchronizationStatuses.Waiting:
                                e.Value = null;
                                break;

                            case SynchronizationStatuses.Progress:
                                e.Value = Resources.loading;
                                break;

                            case SynchronizationStatuses.Completed:
                                // The SVG is rendered to a new 16×16 image each time the cell
                                // value is requested.
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Success).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                break;

                            case SynchronizationStatuses.Failed:
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                break;

                            case SynchronizationStatuses.Interrupted:
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                break;

                            default:
                                e.Value = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.UnknownStatus).Render(new Size(16, 16), null, DefaultBoolean.True, DefaultBoolean.False);
                                break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds the fixed column set: the Enable check box, status icon, device image, name,
        /// type, address, port, operation description, a hidden Status column and Progress.
        /// Captions come from the localizable properties, so they must be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            // The designer turns the auto-filter row on, and this hides it again.
            HideAutoFilterRow();
            HideNotificationColumn();

            // With focus and selection appearance turned off, the only row highlight comes from
            // the skin colours applied in OnGridViewRowCellStyle.
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsHint.ShowCellHints = true;

            // The handler fires while the check box is still being edited, so it closes the editor
            // to post the new value into the row before notifying.
            _checkEditEnabled = new RepositoryItemCheckEdit();
            _checkEditEnabled.EditValueChanged += CheckEditEnabledEditValueChanged;

            var enableColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.Enable),
                0,
                true,
                0,
                string.Empty,
                -1)
                .AllowFocus(true)
                .ShowCaption(false)
                .Width(50)
                .RepositoryItem(_checkEditEnabled);
            AddColumnToGrid(enableColumn);


            _pictureEditSynchronizationStatus = RepositoryItemHelper.CreatePictureEdit();
            // A single space as NullText makes Waiting rows, whose icon value is null, show an
            // empty cell.
            _pictureEditSynchronizationStatus.NullText = " ";
            // "StatusIcon" is not a DTO property; the unbound Object type makes the grid ask
            // GridViewCustomUnboundColumnData for each cell value.
            var synchronizationStatusIconColumn = GridControlHelper.CreateColumn(
                    "StatusIcon",
                    1,
                    false,
                    0,
                    string.Empty,
                    -1)
                .FixedWidth()
                .Width(24)
                .ShowCaption(false)
                .UnboundType(UnboundColumnType.Object)
                .RepositoryItem(_pictureEditSynchronizationStatus);
            AddColumnToGrid(synchronizationStatusIconColumn);


            _pictureEditDeviceType = RepositoryItemHelper.CreatePictureEdit();
            var deviceTypeColumn = GridControlHelper.CreateColumn(
                    nameof(SynchronizationProcesDTO.Image),
                    2,
                    false,
                    0,
                    string.Empty,
                    -1)
                .FixedWidth()
                .Width(20)
                .ShowCaption(false)
                .RepositoryItem(_pictureEditDeviceType);
            AddColumnToGrid(deviceTypeColumn);


            var deviceNameColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.DeviceName),
                4,
                false,
                0,
                string.Empty,
                -1)
                .Caption(GridColumnDeviceNameText)
                .Width(300);
            AddColumnToGrid(deviceNameColumn);


            var deviceTypeTextColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.DeviceType),
                5,
                false,
                0,
                string.Empty,
                -1)
                .Caption(GridColumnDeviceTypeText)
                .Width(200);
            AddColumnToGrid(deviceTypeTextColumn);


            var deviceAddressColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.Address),
                6,
                false,
                0,
                string.Empty,
                -1)
                .Caption(GridColumnDeviceAddressText)
                .Width(150);
            AddColumnToGrid(deviceAddressColumn);


            var devicePortColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.Port),
                7,
                false,
                0,
                string.Empty,
                -1)
                .Caption(GridColumnDevicePortText)
                .Width(75);
            AddColumnToGrid(devicePortColumn);


            // The memo editor lets longer operation descriptions show as multi-line text, centred
            // vertically in the cell, with cell hints for truncated text.
            _memoEditSynchronizationStatusDescription = new RepositoryItemMemoEdit();

            var synchronizationStatusDescriptionColumn = GridControlHelper.CreateColumn(
                nameof(SynchronizationProcesDTO.CurrentOperationDescription),
                8,
                false,
                0,
                string.Empty,
                -1)
                .Caption(GridColumnSynchronizationStatusText)
                .Width(500)
                .RepositoryItem(_memoEditSynchronizationStatusDescription)
                .CellVertAlignment(DevExpress.Utils.VertAlignment.Center);
            AddColumnToGrid(synchronizationStatusDescriptionColumn);
            var synchronizationStatusColumn = GridControlHelper.CreateColumn(
                    nameof(SynchronizationProcesDTO.Status),
                    9,
                    false,
                    0,
                    string.Empty,
                    -1)
                .Caption("Status")
                .Width(20)
                .Visible(false);
            AddColumnToGrid(synchronizationStatusColumn);

            // Its field name "Progress" is the string OnGridViewRowCellStyle compares against to
            // colour this cell by status.
            GridColumn synchronizationProgressColumn = GridControlHelper.CreateColumn(
                    nameof(SynchronizationProcesDTO.Progress),
                    10,
                    false,
                    0,
                    string.Empty,
                    -1)
                .Caption(GridColumnSynchronizationProgress)
                .Width(200)
                .CellHorzAlignment(DevExpress.Utils.HorzAlignment.Center);
            AddColumnToGrid(synchronizationProgressColumn);
        }

        /// <summary>
        /// Closing the editor first commits the toggled Enable value to the DTO, so the handler's
        /// call to EnabledProcesses sees the new selection.
        /// </summary>
        private void CheckEditEnabledEditValueChanged(object sender, System.EventArgs e)
        {
            gridView.CloseEditor();
            OnEnablePropertyChanged();
        }

        /// <summary>
        /// Requests to change the Clone command's state are dropped. Every other command goes to
        /// the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != (int)StandardViewCommands.Clone) base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Returns the focused DTO itself, or null when no row is focused or the row is another
        /// type.
        /// </summary>
        public override object GetSelectedRowId()
        {
            return FocusedRow as SynchronizationProcesDTO;
        }

        public override void UpdateSelectedRow(object data)
        {
        }

        public override void AddRowAndSelectIt(object data)
        {
        }

        public override void RemoveSelectedRow()
        {
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        #endregion Designer functions

        #region Overrides

        /// <summary>
        /// Styling runs in layers, and later steps win: base styling, then the skin highlight on
        /// selected rows except the Progress cell, then gray italic text for disabled devices, then
        /// the Progress cell's colour by status. Example: a selected row of a disabled device whose
        /// status is Failed gets highlight background with gray italic text in the Name cell, and a
        /// red Progress cell with white text.
        /// </summary>
        protected override void OnGridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    base.OnGridViewRowCellStyle(sender, e);

                    if (gridView.IsRowSelected(e.RowHandle))
                    {
                        if (!e.Column.FieldName.Equals("Progress"))
                        {
                            var skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
                            e.Appearance.BackColor = skin.Colors["Highlight"];
                            e.Appearance.ForeColor = skin.Colors["HighlightText"];
                        }
                    }

                    if (GetRow(e.RowHandle) is SynchronizationProcesDTO synchronizationProcess)
                    {
                        if (!synchronizationProcess.IsDeviceEnable)
                        {
                            e.Appearance.ForeColor = GRAY_COLOR;
                            e.Appearance.Font = _italicFont;
                        }

                        if (e.Column.FieldName.Equals("Progress"))
                        {
                            if (synchronizationProcess.Status == SynchronizationStatuses.Completed)
                            {
                                e.Appearance.ForeColor = WHITE_COLOR;
                                e.Appearance.BackColor = _greenColor;
                            }
                            else if (synchronizationProcess.Status == SynchronizationStatuses.Failed)
                            {
                                e.Appearance.ForeColor = WHITE_COLOR;
                                e.Appearance.BackColor = _redColor;
                            }
                            else if (synchronizationProcess.Status == SynchronizationStatuses.Interrupted)
                            {
                                e.Appearance.ForeColor = WHITE_COLOR;
                                e.Appearance.BackColor = _redColor;
                            }
                        }
                    }
                }));


                return;
            }
            else
            {
                // The base style is applied first so the overrides below are not replaced by it.
                base.OnGridViewRowCellStyle(sender, e);

                // The Progress cell is left out so its status colour stays readable on selected
                // rows.
                if (gridView.IsRowSelected(e.RowHandle))
                {
                    if (!e.Column.FieldName.Equals("Progress"))
                    {
                        var skin = CommonSkins.GetSkin(UserLookAndFeel.Default);
                        e.Appearance.BackColor = skin.Colors["Highlight"];
                        e.Appearance.ForeColor = skin.Colors["HighlightText"];
                    }
                }

                if (GetRow(e.RowHandle) is SynchronizationProcesDTO synchronizationProcess)
                {
                    // This runs after the selection highlight, so a disabled device's text stays
                    // gray even on a selected row.
                    if (!synchronizationProcess.IsDeviceEnable)
                    {
                        e.Appearance.ForeColor = GRAY_COLOR;
                        e.Appearance.Font = _italicFont;
                    }

                    // Only Completed, Failed and Interrupted recolour the cell. Waiting and
                    // Progress keep the colours from the earlier steps.
                    if (e.Column.FieldName.Equals("Progress"))
                    {
                        if (synchronizationProcess.Status == SynchronizationStatuses.Completed)
                        {
                            e.Appearance.ForeColor = WHITE_COLOR;
                            e.Appearance.BackColor = _greenColor;
                        }
                        else if (synchronizationProcess.Status == SynchronizationStatuses.Failed)
                        {
                            e.Appearance.ForeColor = WHITE_COLOR;
                            e.Appearance.BackColor = _redColor;
                        }
                        else if (synchronizationProcess.Status == SynchronizationStatuses.Interrupted)
                        {
                            e.Appearance.ForeColor = WHITE_COLOR;
                            e.Appearance.BackColor = _redColor;
                        }
                    }
                }
                return;
            }
        }

        private Color MixColors(Color backColor1, Color backColor2)
        {
            var r = (backColor1.R + backColor2.R) / 2;
            var g = (backColor1.G + backColor2.G) / 2;
            var b = (backColor1.B + backColor2.B) / 2;

            return Color.FromArgb(Convert.ToByte(r), Convert.ToByte(g), Convert.ToByte(b));
        }

        #endregion Overrides

        #region Implementation of ISynchronizationDeviceListViewLocalizableElements

        /// <summary>
        /// Localizable captions are plain settable properties with no defaults. Toolbar captions
        /// are read in OnViewLoaded, and column captions are read when InitGridColumns builds the
        /// columns.
        /// </summary>
        public string ButtonStartText { get; set; }

        public string ButtonSelectAllText { get; set; }

        public string ButtonUnselectAllText { get; set; }

        public string LabelSynchronizationMode { get; set; }

        public string LabelCopyDynamicDataFromOldConfiguration { get; set; }

        public string LabelPreserveStatesOfObjects { get; set; }

        public string GridColumnDeviceTypeText { get; set; }
        public string GridColumnDeviceNameText { get; set; }
        public string GridColumnDeviceAddressText { get; set; }
        public string GridColumnDevicePortText { get; set; }
        public string GridColumnSynchronizationStatusText { get; set; }

        public string GridColumnSynchronizationProgress { get; set; }
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        #endregion Implementation of ISynchronizationDeviceListViewLocalizableElements

        #region dispose
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base control's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            this.ListControlToolbar.Size = new System.Drawing.Size(888, 39);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 20);
            this.splitContainerControl1.Size = new System.Drawing.Size(888, 380);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomUnboundColumnData += this.GridViewCustomUnboundColumnData;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            repositoryItemImageComboBox2.AutoHeight = false;
            repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            repositoryItemImageComboBox2.SmallImages = this.imageList;
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(888, 316);
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            this.toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;


            this.toolTipController.Appearance.Options.UseBackColor = true;



            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(888, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", ((byte)(4)), 3)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // SynchronizationDeviceListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "SynchronizationDeviceListView";
            this.Size = new System.Drawing.Size(888, 400);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
