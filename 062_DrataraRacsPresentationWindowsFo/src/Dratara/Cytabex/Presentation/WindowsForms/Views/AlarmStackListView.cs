/*
 * Shows a live list of Alarm records in a DevExpress grid and passes user actions (confirm,
 * confirm all, clear confirmed, go to map, open security scenario, CCTV preview and playback) on
 * to an events handler. A caller first binds the rows with FillControls and then pushes changes
 * through AddAlarms and UpdateAlarms. Each of these is queued through the Invoker and wrapped in
 * BeginDataUpdate/EndDataUpdate, so the grid repaints once per batch. The grid columns are built
 * in OnViewLoaded, and the caption setters and SetColumnVendorMessageVisible write straight to
 * those column fields, so they need that step to have run. Toolbar buttons start disabled and are
 * switched on by SetCommandState and by the clear-confirmed logic, which both read the shared
 * _alarms list. The go-to-map and security-scenario buttons switch between a plain button and a
 * drop-down of per-item entries; the id in each entry's Tag is stored for the caller to read back.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers.Collection;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.ToolViews;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Grid list view of alarms that also implements its own events interface: the methods in the
	/// Public region relay each action to EventsHandler.
	/// </summary>
	public class AlarmStackListView : global::Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAlarmStackListView, IAlarmStackListViewEvents
    {
        #region constants

        /// <summary>
        /// Image key for the Confirm action, shared by the toolbar button and the popup menu item.
        /// </summary>
        private const string ALARM_CONFIRM_IMAGE_KEY = "alarm_confirm";

        private const string ALARM_CONFIRM_ALL_IMAGE_KEY = "alarm_confirm_all";

        /// <summary>
        /// Field name used both to create the severity column and to recognise it during custom
        /// drawing.
        /// </summary>
        private const string EVENT_LEVEL_FIELD_NAME = "EventLevel";
        
        /// <summary>
        /// Field name used both to create the source object column and to recognise it in
        /// OnGridViewCustomDrawCell, where it is drawn bold.
        /// </summary>
        private const string SOURCE_OBJECT_NAME_FIELD_NAME = "SourceObjectName";

        #endregion

        #region Fields

        /// <summary>
        /// Alarm in the focused row, set on FocusedRowChanged; IsConfirmButtonEnabled reads it
        /// through SelectedAlarm.
        /// </summary>
        private Alarm _selectAlarm;

        /// <summary>
        /// Rows bound as the grid's DataSource. FillControls replaces it, and AddAlarms,
        /// UpdateAlarms and RemoveConfirmedAlarms change it in place. It stays null until
        /// FillControls runs, so those calls need FillControls first.
        /// </summary>
        private FastBindingList<Alarm> _alarms;

        /// <summary>
        /// Editor for the EventLevel column, filled by FillEventLevels; HTML drawing is on, so its
        /// display text can carry color markup that custom drawing later rewrites.
        /// </summary>
        private readonly RepositoryItemImageComboBox _eventLevelRepositoryItem;

        /// <summary>
        /// Editor that turns the operator id in ConfirmedBy into a name; it is filled by
        /// FillOperators.
        /// </summary>
        private readonly RepositoryItemImageComboBox _operatorsRepositoryItem;

        /// <summary>
        /// Created over this control; most public methods that touch controls queue their work
        /// through its BeginInvokeOrRun.
        /// </summary>
        private readonly Invoker _invoker;

        BarItem _confirmToolbarItem;

        BarItem _confirmAllToolbarItem;

        BarItem _clearConfirmedToolbarItem;

        BarButtonItem _goToMapToolbarItem;

        BarButtonItem _openSecurityScenarioToolbarItem;

        BarItem _confirmPopupMenuItem;

        /// <summary>
        /// Map id taken from the Tag of the last clicked map drop-down entry; the caller reads it
        /// through GoToMapSelectedMapId.
        /// </summary>
        private int _goToMapSelectedMapId;

        /// <summary>
        /// Null after a click on the plain scenario button; otherwise holds the scenario id from
        /// the drop-down entry that was clicked.
        /// </summary>
        private int? _lastOpenSecurityScenarioId;

        // CCTV video links
        private IList<VideoLink> _videoLinks;

        /// <summary>
        /// Alarm under the last mouse-down on a data row. It is tracked apart from the focused
        /// alarm, so CCTV actions use the row that was actually clicked.
        /// </summary>
        private Alarm _selectAlarmForCctv;

        /// <summary>
        /// Unbound boolean column whose value says whether the row's object has a video link; a
        /// left click on a true cell opens the preview.
        /// </summary>
        private GridColumn _cctvPreviewColumn;

        /// <summary>
        /// Same as the preview column, but a click opens playback.
        /// </summary>
        private GridColumn _cctvPlaybackColumn;

        /// <summary>
        /// Cached by the ParentDockPanel property.
        /// </summary>
        private DockPanel _parentDockPanel;

        private Stopwatch _diagnosticStopwatch;

        private GridColumn _gridColumnEventLevel;

        private GridColumn _gridColumnSourceObject;

        private GridColumn _gridColumnSourceDevice;

        private GridColumn _gridColumnEvent;

        private GridColumn _gridColumnVendorMessage;

        private GridColumn _gridColumnLoggedOn;

        private GridColumn _gridColumnConfirmed;

        private GridColumn _gridColumnConfirmedDateTime;

        private GridColumn _gridColumnConfirmedBy;

        private GridColumn _gridColumnCanceled;

        private GridColumn _gridColumnEventLogEntryID;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;

        #endregion


        #region Constructors

        /// <summary>
        /// The toolbar and popup menu are built here, but the grid columns are only built later, in
        /// OnViewLoaded. InitPopupMenu must follow InitToolBarMenu, because it links the scenario
        /// and map toolbar items, which stay null until InitToolBarMenu creates them.
        /// </summary>
        public AlarmStackListView()
        {
            InitToolBarMenu();

            InitPopupMenu();

            _operatorsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            
            _eventLevelRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            // HTML drawing lets the severity text carry color tags; OnGridViewCustomDrawCell swaps
            // the color inside that text for confirmed alarms.
            _eventLevelRepositoryItem.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;

            // Supplies the values of the two CCTV columns, which have no backing field on Alarm.
            gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;

            gridView.MouseDown += GridView_MouseDown;

            gridView.FocusedRowChanged += GridView_FocusedRowChanged;

            // New rows take focus as they are added.
            gridView.OptionsNavigation.AutoFocusNewRow = true;

            // Single-row selection, so the one focused row is the alarm that Confirm acts on.
            EnableMultiSelect(false);

            _diagnosticStopwatch = new Stopwatch();

            _invoker = new Invoker(this);
        }
        
        #endregion


        #region Events

        /// <summary>
        /// Runs in a fixed order: images first, then the old columns are cleared and new ones
        /// built, and only then is the completion notice raised, so its handlers see the new column
        /// set. Toolbar images and style conditions come last.
        /// </summary>
        protected override void OnViewLoaded()
        {
            InitViewImages();

            ClearGridColumns();

            InitGridColumns();

            InvokeOnInitGridColumnsCompleted();

            LoadToolbarItemsImages();

            ApplyStyleFormatConditions();
        }

        /// <summary>
        /// Confirmed alarms are shown gray and italic across the whole row. Unconfirmed alarms and
        /// rows that are not Alarm objects keep the default look.
        /// </summary>
        protected override void OnGridViewRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(gridView.GetRow(e.RowHandle) is Alarm alarm)
                || !alarm.Confirmed)
            {
                return;
            }

            e.Appearance.ForeColor = Color.DimGray;
            // A new Font is built from the current one, because a Font's style cannot be changed
            // in place.
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
        }


        /// <summary>
        /// Base drawing runs first; after it, only the source object and severity cells are
        /// adjusted.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            base.OnGridViewCustomDrawCell(sender, e);

            var alarm = gridView.GetRow(e.RowHandle) as Alarm;
            if (alarm == null)
            {
                return;
            }

            // The source object name is always bold; italic is added for confirmed alarms so the
            // cell matches the italic row style from OnGridViewRowCellStyle.
            if (SOURCE_OBJECT_NAME_FIELD_NAME.Equals(e.Column.FieldName))
            {
                if (alarm.Confirmed)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
                } 
                else
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                return;
            }

            if (EVENT_LEVEL_FIELD_NAME.Equals(e.Column.FieldName) &&
                alarm.Confirmed  &&
                EVENT_LEVEL_FIELD_NAME.Equals(e.Column.FieldName))
            {

                // The severity text holds HTML color markup built from the level's enum color. For
                // a confirmed alarm, the color string that ColorHelper.ToHtml returns for that
                // level is replaced with DimGray, so the cell matches the grayed row. If the text
                // does not contain that exact string, it is left unchanged.
                e.DisplayText = e.DisplayText.Replace(ColorHelper.ToHtml(ViewServicesCache.SystemColorService.GetColorForEnum(typeof(EventNotifyLevel), alarm.EventLevel)), "DimGray");
            }
        }

        /// <summary>
        /// Only read requests are handled; write requests for unbound cells are ignored. Both CCTV
        /// columns get the same boolean, and each column's editor maps false to no image and true
        /// to its icon.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData)
            {
                return;
            }

            if (!(e.Row is Alarm alarm))
            {
                return;
            }

            if (e.Column.FieldName == "CctvPlayback" || e.Column.FieldName == "CctvPreview")
            {
                e.Value = this.ObjectHasCctvLink(alarm.ObjectID, alarm.ObjectType);
            }
        }

        private bool ObjectHasCctvLink(int objectId, short objectType)
        {
            // Returns false while no video links have been supplied. Otherwise it scans the whole
            // list for a link with the same object id and object type, once per cell request.
            return _videoLinks != null && _videoLinks.Any(item => item.ObjectID == objectId && item.ObjectType == objectType);
        }
        
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Works out which row and cell lie under the pointer.
            var hitInfo = gridView.CalcHitInfo(e.Location);

            // Only data rows have handles of zero or above. Clicks on other areas leave the
            // previously tracked CCTV alarm in place.
            if (hitInfo.RowHandle >= 0)
            {
                _selectAlarmForCctv = gridView.GetRow(hitInfo.RowHandle) as Alarm;
            }

            // A click outside a cell, such as on the row indicator, still records the row but
            // fires no CCTV action.
            if (!hitInfo.InRowCell)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (_selectAlarmForCctv == null)
                {
                    return;
                }

                // Fires only when the cell's unbound value is true, so a click on an empty CCTV
                // cell does nothing. The handler then reads the target through
                // SelectedAlarmForCctv.
                if (hitInfo.Column == _cctvPlaybackColumn && Convert.ToBoolean(gridView.GetRowCellValue(hitInfo.RowHandle, _cctvPlaybackColumn)))
                {
                    OnShowCctvPlayback();
                }

                if (hitInfo.Column == _cctvPreviewColumn && Convert.ToBoolean(gridView.GetRowCellValue(hitInfo.RowHandle, _cctvPreviewColumn)))
                {
                    OnShowCctvPreview();
                }                
            }
        }


        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Becomes null when the focused handle is not a data row, which in turn disables
            // Confirm through IsConfirmButtonEnabled.
            _selectAlarm = gridView.GetRow(e.FocusedRowHandle) as Alarm;

            OnSelectedRowChanged();
        }
        

        /// <summary>
        /// Hides the inherited Add, Edit, Delete, Select All and Refresh commands and adds the
        /// alarm buttons. Every new button starts disabled until SetCommandState or
        /// UpdateClearConfirmedButtonState turns it on.
        /// </summary>
        private void InitToolBarMenu()
        {
            AddButtonVisibility = BarItemVisibility.Never;

            EditButtonVisibility = BarItemVisibility.Never;

            DeleteButtonVisibility = BarItemVisibility.Never;


            ListControlToolbar.btnSelectAll.Visibility = BarItemVisibility.Never;

            ListControlToolbar.btnRefresh.Visibility = BarItemVisibility.Never;


            _confirmToolbarItem = ListControlToolbar.AddBarButton("confirmToolbarItem", "Confirm", 5, null, false, BarItemLinkAlignment.Default);

            _confirmToolbarItem.ImageOptions.SvgImage = SystemImageService[ALARM_CONFIRM_IMAGE_KEY];

            _confirmToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);

            _confirmToolbarItem.ItemClick += OnConfirmItemClick;

            // Turned on only by SetCommandState, once a focused unconfirmed alarm exists.
            _confirmToolbarItem.Enabled = false;


            _confirmAllToolbarItem = ListControlToolbar.AddBarButton("confirmAllToolbarItem", "ConfirmAll", 6, null, false, BarItemLinkAlignment.Default);

            _confirmAllToolbarItem.ImageOptions.SvgImage = SystemImageService[ALARM_CONFIRM_ALL_IMAGE_KEY];

            _confirmAllToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);

            _confirmAllToolbarItem.ItemClick += OnConfirmAllClick;

            _confirmAllToolbarItem.Enabled = false;


            _clearConfirmedToolbarItem = ListControlToolbar.AddBarButton("clearConfirmedToolbarItem", "ClearConfirmed", 7, null, true, BarItemLinkAlignment.Default);

            _clearConfirmedToolbarItem.ImageOptions.SvgImage = SystemImageService["clear_all"];

            _clearConfirmedToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);

            _clearConfirmedToolbarItem.ItemClick += OnClearConfirmedClick;

            // Turned on by UpdateClearConfirmedButtonState once at least one confirmed alarm is in
            // the list.
            _clearConfirmedToolbarItem.Enabled = false;


            // security scenario
            _openSecurityScenarioToolbarItem = ListControlToolbar.AddBarButton("securityScenarioToolbarItem", "", 7, null, true, BarItemLinkAlignment.Default);
            _openSecurityScenarioToolbarItem.ImageOptions.SvgImage = SystemImageService["security_scenario"];
            _openSecurityScenarioToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);
            _openSecurityScenarioToolbarItem.ItemClick += OnOpenSecurityScenarioClick;
            // Turned on by SetCommandState for the OpenSecurityScenario command.
            _openSecurityScenarioToolbarItem.Enabled = false;

            _goToMapToolbarItem = ListControlToolbar.AddBarButton("goToMapToolbarItem", "GoToMap", 8, null, false, BarItemLinkAlignment.Default);
            _goToMapToolbarItem.ImageOptions.SvgImage = SystemImageService["go_to_map"];
            _goToMapToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);
            _goToMapToolbarItem.ItemClick += OnGoToMapClick;
            // Turned on by SetCommandState for the GoToMap command.
            _goToMapToolbarItem.Enabled = false;
        }
        
        /// <summary>
        /// Builds the context menu. Its Confirm item shares the toolbar's click handler, and the
        /// same scenario and map BarItem objects are linked into the menu, so they share enabled
        /// state and captions with the toolbar.
        /// </summary>
        private void InitPopupMenu()
        {
            barSelectAll.Visibility = BarItemVisibility.Never;

            barRefresh.Visibility = BarItemVisibility.Never;

            _confirmPopupMenuItem = AddBarItemToPopUpMenu("confirmPopupMenuItem", "Confirm", 5, null, false);

            _confirmPopupMenuItem.ImageOptions.SvgImage = SystemImageService[ALARM_CONFIRM_IMAGE_KEY];

            _confirmPopupMenuItem.ImageOptions.SvgImageSize = new Size(16, 16);

            _confirmPopupMenuItem.ItemClick += OnConfirmItemClick;

            // Inserting at positions 6 and 7 requires the popup to hold at least six links
            // already.
            this.popupMenu.LinksPersistInfo.Insert(6, new LinkPersistInfo(_openSecurityScenarioToolbarItem, true));
            this.popupMenu.LinksPersistInfo.Insert(7, new LinkPersistInfo(_goToMapToolbarItem, false));
        }

        private void OnConfirmItemClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmAlarmClicked();
        }

        private void OnConfirmAllClick(object sender, ItemClickEventArgs e)
        {
            OnConfirmAllAlarmsClicked();
        }
        
        /// <summary>
        /// Disables the button before the removal starts, so repeat clicks are ignored while it
        /// runs. Afterwards the button is re-enabled only if confirmed alarms remain.
        /// </summary>
        private async void OnClearConfirmedClick(object sender, ItemClickEventArgs e)
        {
            DisableClearConfirmedButtonState();

            await RemoveConfirmedAlarms();

            UpdateClearConfirmedButtonState();
        }

        /// <summary>
        /// The scan for confirmed rows runs on a thread-pool thread, while the removal itself is
        /// queued back through the invoker. The removal uses the indexes gathered during the scan.
        /// </summary>
        private async Task RemoveConfirmedAlarms()
        {
            await Task.Run(() =>
            {
                var confirmedAlarmIndexes = new List<int>();

                // For example, Confirmed flags [false, true, true, false] give the indexes [1, 2].
                for (var i = 0; i < _alarms.Count; i++)
                {
                    if (_alarms[i].Confirmed)
                    {
                        confirmedAlarmIndexes.Add(i);
                    }
                }

                _invoker.BeginInvokeOrRun(() =>
                {
                    // The data update bracket makes the grid refresh once after the whole range is
                    // removed, not once per row.
                    gridView.BeginDataUpdate();
                    _alarms.RemoveRange(confirmedAlarmIndexes.ToArray());
                    gridView.EndDataUpdate();
    });
            });
        }

        /// <summary>
        /// In drop-down mode the button itself does nothing, and a scenario is chosen from the menu
        /// entries. In plain mode the id is reset to null, so the handler can tell that no specific
        /// scenario was picked.
        /// </summary>
        private void OnOpenSecurityScenarioClick(object sender, ItemClickEventArgs e)
        {
            if (_openSecurityScenarioToolbarItem.ActAsDropDown)
            {
                return;
            }

            _lastOpenSecurityScenarioId = null;

            OnOpenSecurityScenarioClicked();
        }

        /// <summary>
        /// Works like the scenario button: a plain click counts only when the button is not acting
        /// as a drop-down, and specific maps come through GoToSpecifiedMap_ItemClick.
        /// </summary>
        private async void OnGoToMapClick(object sender, ItemClickEventArgs e)
        {
            if (_goToMapToolbarItem.ActAsDropDown)
            {
                return;
            }

            await OnGoToMapClicked();
        }

        
        /// <summary>
        /// Hides the base property with the alarm-specific interface. The getter cast throws if the
        /// base handler is set to an object of another type; a null handler passes through as null.
        /// </summary>
        public new IAlarmStackListViewEvents EventsHandler
        {
            get => (IAlarmStackListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }


        /// <summary>
        /// Logs the calling method's name from stack frame 1, then queues the work on the invoker.
        /// Confirm, GoToMap and OpenSecurityScenario are handled here. Add is swallowed, because
        /// its button is hidden. Every other command falls through to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            LOGGER.Trace("SetCommandState. Call by: " + new StackTrace().GetFrame(1).GetMethod().Name);

            _invoker.BeginInvokeOrRun(() =>
            {
                switch (command.CommandCode)
                {
                    case CommandCode.Confirm:
                        // BeginUpdate/EndUpdate batches the toolbar redraw for the two Confirm
                        // buttons.
                        ListControlToolbar.BarManager.BeginUpdate();
                        // For example, with the command enabled, a focused confirmed alarm and
                        // another unconfirmed one, Confirm turns off while Confirm All turns on.
                        _confirmToolbarItem.Enabled = IsEnabled(commandState) && IsConfirmButtonEnabled();
                        // IsAnyAlarmNotConfirmed reads _alarms, so a Confirm command state needs
                        // FillControls to have run first.
                        _confirmAllToolbarItem.Enabled = IsEnabled(commandState) && IsAnyAlarmNotConfirmed();
                        ListControlToolbar.BarManager.EndUpdate();

                        _confirmToolbarItem.Enabled = IsEnabled(commandState) && IsConfirmButtonEnabled();
                        // The popup Confirm item copies the toolbar button, so both agree.
                        _confirmPopupMenuItem.Enabled = _confirmToolbarItem.Enabled;
                        break;

                    case CommandCode.GoToMap:
                        _goToMapToolbarItem.Enabled = IsEnabled(commandState);
                        break;

                    case CommandCode.OpenSecurityScenario:
                        _openSecurityScenarioToolbarItem.Enabled = IsEnabled(commandState);
                        break;

                    case CommandCode.Add:
                        break;

                    default:
                        base.SetCommandState(command, commandState);
                break;
                }
            });
        }
        
        /// <summary>
        /// ToList copies the incoming rows into a new binding list, so later changes here do not
        /// touch the caller's list. The grid is rebound to the copy, which replaces every earlier
        /// row.
        /// </summary>
        public void FillControls(IList<Alarm> alarms)
        {
            _alarms = new FastBindingList<Alarm>(alarms.ToList());

            gridControl.DataSource = _alarms;
        }

        public void FillEventLevels(IList<ListItem> severities)
        {
            // Severity entries fill the editor of the EventLevel column, which turns a stored
            // level into its display item; the entry values are typed as byte.
            _eventLevelRepositoryItem.AddItemsFromListItems(severities, typeof(byte), allowInsertDefaultValue: true);
        }

        public void FillOperators(IList<ListItem> operators)
        {
            // The list is cleared first, so a repeat call replaces the operators instead of adding
            // to them.
            _operatorsRepositoryItem.Items.Clear();
            foreach (ListItem item in operators)
            {
                // Each Value must parse as an integer, otherwise int.Parse throws; the image index
                // -1 means no image.
                _operatorsRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(item.Name, int.Parse(item.Value), -1));
            }
        }

        public void FillVideoLinks(IList<VideoLink> videoLinks)
        {
            // Kept by reference and read by ObjectHasCctvLink each time the grid asks for a CCTV
            // cell value.
            _videoLinks = videoLinks;
        }

        /// <summary>
        /// The tab caption and the alarm flag are set together on the invoker.
        /// </summary>
        public void UpdateViewPanel(string caption, bool alarmExist)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                SetPanelText(caption);

                SetPanelAlarmState(alarmExist);
            });
        }


        private void SetPanelText(string caption)
        {
            // Needs the view to sit two levels below a DockPanel; otherwise ParentDockPanel is
            // null and this line throws.
            ParentDockPanel.TabText = caption;
        }


        private void SetPanelAlarmState(bool isAlarm)
        {
            // Only a panel whose Tag is an AlarmStackPanel receives the flag; any other Tag makes
            // this a no-op.
            if (ParentDockPanel.Tag is AlarmStackPanel alarmStackPanel)
            {
                alarmStackPanel.IsAlarm = isAlarm;
            }
        }
        
        /// <summary>
        /// The vendor column is created hidden and left out of the customization form. This shows
        /// it and lets the user hide or show it again from the form. It needs InitGridColumns to
        /// have run.
        /// </summary>
        public void SetColumnVendorMessageVisible()
        {
            _gridColumnVendorMessage.Visible = true;
            _gridColumnVendorMessage.OptionsColumn.ShowInCustomizationForm = true;
        }
    

        /// <summary>
        /// Resolved lazily from the grandparent control. If that is not a DockPanel, the result is
        /// null and the lookup is tried again on the next access.
        /// </summary>
        private DockPanel ParentDockPanel => _parentDockPanel ?? (_parentDockPanel = Parent.Parent as DockPanel);

        #endregion


        #region Private static

        /// <summary>
        /// Builds two fixed-width unbound CCTV icon columns first, then the data columns bound by
        /// field name, and ends by setting the default multi-column sort.
        /// </summary>
        protected override void InitGridColumns()
        {
            // One collection serves both CCTV editors: index 0 is the playback icon and index 1
            // the camera icon.
            var imagesCollection = new SvgImageCollection();
            imagesCollection.Add(SystemImageService["cctv_playback"]);
            imagesCollection.Add(SystemImageService["camera"]);

            var cctvPreviewRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(imagesCollection);
            // A blank NullText keeps a cell with a null value empty.
            cctvPreviewRepositoryItem.NullText = " ";
            cctvPreviewRepositoryItem.GlyphAlignment = HorzAlignment.Center;
            // False maps to image index -1 (no icon); true maps to the camera icon at index 1.
            cctvPreviewRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, false, -1));
            cctvPreviewRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, true, 1));

            var cctvPlaybackRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(imagesCollection);
            cctvPlaybackRepositoryItem.NullText = " ";
            cctvPlaybackRepositoryItem.GlyphAlignment = HorzAlignment.Center;
            cctvPlaybackRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, false, -1));
            // In the playback editor, true maps to the playback icon at index 0.
            cctvPlaybackRepositoryItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Empty, true, 0));

            // Width is pinned to 32 pixels, and moving, filtering, sorting and hiding are all
            // blocked, so the icon column stays in place; the header shows an image instead of a
            // caption.
            _cctvPreviewColumn = GridControlHelper.CreateColumn("CctvPreview", 1)
                                .ShowCaption(false)
                                .UnboundType(DevExpress.Data.UnboundColumnType.Boolean)
                                .Width(32)
                                .MinWidth(32)
                                .MaxWidth(32)
                                .ShowCaption(false)
                                .AllowMove(false)
                                .AllowFilter(false)
                                .AllowSort(false)
                                .AllowShowHide(false)
                                .RepositoryItem(cctvPreviewRepositoryItem);


            _cctvPreviewColumn.OptionsFilter.AllowAutoFilter = false;
            _cctvPreviewColumn.ImageAlignment = StringAlignment.Center;
            // The header icon is turned into a 16x16 bitmap using the control's current
            // LookAndFeel.
            _cctvPreviewColumn.Image = SystemImageService["camera_grey"].ToBitmap(new Size(16, 16), LookAndFeel);

            AddColumnToGrid(_cctvPreviewColumn);

            _cctvPlaybackColumn = GridControlHelper.CreateColumn("CctvPlayback", 2)
                                .ShowCaption(false)
                                .UnboundType(DevExpress.Data.UnboundColumnType.Boolean)
                                .Width(32)
                                .MinWidth(32)
                                .MaxWidth(32)
                                .ShowCaption(false)
                                .AllowMove(false)
                                .AllowFilter(false)
                                .AllowSort(false)
                                .AllowShowHide(false)
                                .RepositoryItem(cctvPlaybackRepositoryItem);

            _cctvPlaybackColumn.OptionsFilter.AllowAutoFilter = false;
            _cctvPlaybackColumn.ImageAlignment = StringAlignment.Center;
            _cctvPlaybackColumn.Image = SystemImageService["cctv_playback_gray"].ToBitmap(new Size(16, 16), LookAndFeel);

            AddColumnToGrid(_cctvPlaybackColumn);

            // Sorts by the stored value rather than the display text, so rows follow the severity
            // level order, not the alphabetical order of the level names.
            _gridColumnEventLevel = GridControlHelper.CreateColumn(EVENT_LEVEL_FIELD_NAME, 3)
                .Width(130)
                .SortIndex(1).SortMode(ColumnSortMode.Value)
                .Caption(GridColumnSeverityCaption)
                .RepositoryItem(_eventLevelRepositoryItem);
            
            AddColumnToGrid(_gridColumnEventLevel);

            _gridColumnSourceObject = GridControlHelper.CreateColumn(SOURCE_OBJECT_NAME_FIELD_NAME, 4)
                .Width(120)
                .Caption(GridColumnSourceObjectNameCaption);                   
                
            AddColumnToGrid(_gridColumnSourceObject);

            _gridColumnSourceDevice = GridControlHelper.CreateColumn("SourceDeviceName", 5)
                .Width(120)
                .Caption(GridColumnSourceDeviceNameCaption);
                
            AddColumnToGrid(_gridColumnSourceDevice);
            
            _gridColumnEvent = GridControlHelper.CreateColumn("EventDisplayName", 6)
                .Width(300)
                .Caption(GridColumnEventLogEntryIDCaption);
            
            AddColumnToGrid(_gridColumnEvent);

            _gridColumnVendorMessage = GridControlHelper.CreateColumn("VendorMessage", 7)
                .Width(300)
                .Caption(GridColumnVendorMessageCaption);

            // Kept hidden until SetColumnVendorMessageVisible is called.
            _gridColumnVendorMessage.Visible = false;
            _gridColumnVendorMessage.OptionsColumn.ShowInCustomizationForm = false;

            AddColumnToGrid(_gridColumnVendorMessage);
            
            // Shown with the culture-based date-time pattern from CreateDateTimePattern.
            _gridColumnLoggedOn = GridControlHelper.CreateColumn("LoggedOnLocalTime", 8)
                .Width(150)
                .SortIndex(2)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime)
                .Caption(GridColumnLoggedOnCaption);
            
            AddColumnToGrid(_gridColumnLoggedOn);
            
            _gridColumnConfirmed = GridControlHelper.CreateColumn("Confirmed", 9)
                .Width(100)
                .SortIndex(0)
                .Caption(GridColumnConfirmedCaption);
            
            AddColumnToGrid(_gridColumnConfirmed);
            
            _gridColumnConfirmedDateTime = GridControlHelper.CreateColumn("ConfirmedDateLocalTime", 10)
                .Width(120)
                .DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime)
                .Caption(GridColumnConfirmedDateCaption);
            
            AddColumnToGrid(_gridColumnConfirmedDateTime);
            
            // Uses the operators editor, so the stored operator id is shown as a name.
            _gridColumnConfirmedBy = GridControlHelper.CreateColumn("ConfirmedBy", 11)
                .Width(140)
                .Caption(GridColumnConfirmedByCaption)
                .RepositoryItem(_operatorsRepositoryItem);
            
            AddColumnToGrid(_gridColumnConfirmedBy);
            
            _gridColumnCanceled = GridControlHelper.CreateColumn("Canceled", 12)
                .Width(100)
                .Caption(GridColumnCanceledCaption);
            
            AddColumnToGrid(_gridColumnCanceled);

            _gridColumnEventLogEntryID = GridControlHelper.CreateColumn("EventLogEntryID", 13)
                .Width(90)
                .Caption(GridColumnEventLogEntryIDCaption)
                .Visible(false);
            
            AddColumnToGrid(_gridColumnEventLogEntryID);

            // Replaces the sort indexes set on the columns above with explicit sort directions.
            InitSortingOnLoggedOnColumn();
        }


        /// <summary>
        /// Joins the current culture's short date and long time patterns; for en-US this gives
        /// "M/d/yyyy h:mm:ss tt".
        /// </summary>
        private string CreateDateTimePattern()
        {
            string datePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
            string timePattern = CultureInfo.CreateSpecificCulture(CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;
            return datePattern + " " + timePattern;
        }
        

        private void InitSortingOnLoggedOnColumn()
        {
            // Unconfirmed rows come first (false sorts before true in ascending order), then the
            // highest severity, then the newest. For example, an unconfirmed level-3 alarm from
            // 10:00 sits above an unconfirmed level-1 alarm from 11:00, and any confirmed alarm
            // sits below both.
            gridView.SortInfo.ClearAndAddRange(new[]
            {
                new GridColumnSortInfo(gridView.Columns[_gridColumnConfirmed.FieldName],  DevExpress.Data.ColumnSortOrder.Ascending),
                new GridColumnSortInfo(gridView.Columns[_gridColumnEventLevel.FieldName], DevExpress.Data.ColumnSortOrder.Descending),
                new GridColumnSortInfo(gridView.Columns[_gridColumnLoggedOn.FieldName],   DevExpress.Data.ColumnSortOrder.Descending)
            });
        }


        /// <summary>
        /// Runs on the invoker. Any exception is logged, not rethrown, and the added alarm IDs are
        /// written to the trace log.
        /// </summary>
        public void AddAlarms(IList<Alarm> newAlarms)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                try
                {
                    LOGGER.Trace("AddAlarms. Alarms to add: " + newAlarms.Select(alarm => alarm.ID).ToCommaSeparatedString());

                    // Computed before the add. If every existing alarm is confirmed (or the list
                    // is empty, since All is true on an empty list) and at least one new alarm is
                    // not, focus jumps to the top row afterwards. Given the sort order, that top
                    // row is an unconfirmed alarm.
                    bool setFocusToFirstRow = newAlarms.Any(alarm => !alarm.Confirmed) && _alarms.All(alarm => alarm.Confirmed);

                    gridView.BeginDataUpdate();

                    LOGGER.Trace("AddAlarms.BeforeAddRange");

                    // New rows are appended; the grid's sort then places them.
                    _alarms.AddRange(newAlarms);

                    LOGGER.Trace("AddAlarms.AfterAddRange");

                    gridView.EndDataUpdate();

                    if (setFocusToFirstRow)
                    {
                        gridView.MoveFirst();
                        // MoveFirst focuses the top row, and SelectRow also marks it as selected.
                        gridView.SelectRow(gridView.FocusedRowHandle);
                    }
                    
                }
                catch (Exception ex)
                {
                    LOGGER.Error("AddAlarms. Error: " + ex.Message);
                }
            });
        }

        /// <summary>
        /// Left empty so the base class does nothing on selection changes; the focused alarm is
        /// tracked through FocusedRowChanged instead.
        /// </summary>
        protected override void OnGridSelectionChanged()
        {
        }

        /// <summary>
        /// Copies only the confirmation and cancellation fields onto the alarms already in the
        /// list; every other field keeps its value. Updates whose IDs are not in the list are
        /// ignored.
        /// </summary>
        public void UpdateAlarms(IList<Alarm> updatedAlarms)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                gridView.BeginDataUpdate();

                // Both dictionaries are keyed by alarm ID, so each list must hold an ID at most
                // once; ToDictionary throws on a repeat.
                var updatedAlarmsDictionary = updatedAlarms.ToDictionary(alarm => alarm.ID, alarm => alarm);
                var alarmsDictionary = _alarms.ToDictionary(alarm => alarm.ID, alarm => alarm);

                updatedAlarmsDictionary.Keys.ForEach(alarmId =>
                {
                    try
                    {
                        if (alarmsDictionary.TryGetValue(alarmId, out var alarm))
                        {
                            var updatedAlarm = updatedAlarmsDictionary[alarmId];
                            alarm.Confirmed = updatedAlarm.Confirmed;                            
                            alarm.ConfirmedBy = updatedAlarm.ConfirmedBy;
                            alarm.ConfirmedDate = updatedAlarm.ConfirmedDate;
                            alarm.Canceled = updatedAlarm.Canceled;
                            alarm.CanceledDate = updatedAlarm.CanceledDate;
                        }
                    }
                    catch (Exception ex)
                    {
                        LOGGER.Error(ex.Message);
                    }
                });

                gridView.EndDataUpdate();

                // Run after the update, so alarms that were just confirmed enable Clear Confirmed.
                UpdateClearConfirmedButtonState();
            });
        }

        private void DisableClearConfirmedButtonState()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                _clearConfirmedToolbarItem.Enabled = false;
            });
        }

        private void UpdateClearConfirmedButtonState()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                // For example, if two of five alarms are confirmed, the button is enabled; if none
                // are, it is disabled.
                _clearConfirmedToolbarItem.Enabled = _alarms.Any(a => a.Confirmed);
            });
        }

        private bool IsAnyAlarmNotConfirmed()
        {
            return _alarms.Any(alarm => !alarm.Confirmed);
        }

        private bool IsConfirmButtonEnabled()
        {
            // False when no data row is focused or when the focused alarm is already confirmed.
            return SelectedAlarm != null && !SelectedAlarm.Confirmed;
        }

        public Alarm SelectedAlarm => _selectAlarm;

        /// <summary>
        /// Row of the last mouse-down, which may differ from the focused row in SelectedAlarm.
        /// </summary>
        public Alarm SelectedAlarmForCctv => _selectAlarmForCctv;

        public int GoToMapSelectedMapId => _goToMapSelectedMapId;

        public int? LastSelectedSecurityScenarioId => _lastOpenSecurityScenarioId;

        /// <summary>
        /// Turns the map button back into a plain button. Each old menu entry is unhooked from
        /// GoToSpecifiedMap_ItemClick before the entries are cleared, so no old entry can still
        /// raise a map click.
        /// </summary>
        public void SetGotToMapButtonSingleMode()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                if (_goToMapToolbarItem.DropDownControl != null)
                {
                    PopupMenu popupMenu = _goToMapToolbarItem.DropDownControl as PopupMenu;
                    popupMenu?.ItemLinks?.ForEach(link => 
                    {
                        if (link.Item != null)
                        {
                            link.Item.ItemClick -= GoToSpecifiedMap_ItemClick;
                        }
                    });

                    popupMenu?.ItemLinks.Clear();
                }

                _goToMapToolbarItem.ActAsDropDown = false;
                _goToMapToolbarItem.ButtonStyle = BarButtonStyle.Default;
            });
        }


        /// <summary>
        /// Each call builds a new menu with one entry per map and stores the map id in the entry's
        /// Tag. GoToSpecifiedMap_ItemClick reads that id back.
        /// </summary>
        public void SetGotToMapButtonMultiMode(IList<(int mapId, string mapName)> maps)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                _goToMapToolbarItem.ButtonStyle = BarButtonStyle.DropDown;
                _goToMapToolbarItem.ActAsDropDown = true;

                PopupMenu popupMenu = new PopupMenu(ListControlToolbar.BarManager);

                foreach (var mapInfo in maps)
                {
                    BarButtonItem barButtonItem = new BarButtonItem(ListControlToolbar.BarManager, mapInfo.mapName);
                    barButtonItem.Tag = mapInfo.mapId;
                    barButtonItem.ImageOptions.SvgImage = SystemImageService["go_to_map"];
                    barButtonItem.ItemClick += GoToSpecifiedMap_ItemClick;
                    popupMenu.AddItem(barButtonItem);
                }

                _goToMapToolbarItem.DropDownControl = popupMenu;
            });
        }


        private async void GoToSpecifiedMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The id is stored before the event is raised, so the handler can read it through
            // GoToMapSelectedMapId.
            _goToMapSelectedMapId = ConversionHelper.AsIntValue(e.Item.Tag);

            await OnGoToSpecifiedMapClicked();
        }


        /// <summary>
        /// Same teardown as SetGotToMapButtonSingleMode, but for the security scenario button and
        /// its handler.
        /// </summary>
        public void SetOpenSecurityScenarioButtonSingleMode()
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                if (_openSecurityScenarioToolbarItem.DropDownControl != null)
                {
                    var popupMenu = _openSecurityScenarioToolbarItem.DropDownControl as PopupMenu;
                    popupMenu?.ItemLinks?.ForEach(link => 
                    {
                        if (link.Item != null)
                        {
                            link.Item.ItemClick -= OpenSpecifiedSecurityScenario_ItemClick;
                        }
                    });

                    popupMenu?.ItemLinks.Clear();
                }

                _openSecurityScenarioToolbarItem.ActAsDropDown = false;
                _openSecurityScenarioToolbarItem.ButtonStyle = BarButtonStyle.Default;
            });
        }


        /// <summary>
        /// Builds a new menu with one entry per scenario, each holding the scenario id in its Tag.
        /// </summary>
        public void SetOpenSecurityScenarioButtonMulti(List<(int scenarioId, string scenarioName)> alarmRelatedSecurityScenarios)
        {
            _invoker.BeginInvokeOrRun(() =>
            {
                _openSecurityScenarioToolbarItem.ButtonStyle = BarButtonStyle.DropDown;
                _openSecurityScenarioToolbarItem.ActAsDropDown = true;

                var popupMenu = new PopupMenu(ListControlToolbar.BarManager);

                foreach (var scenarioInfo in alarmRelatedSecurityScenarios)
                {
                    var barButtonItem = new BarButtonItem(ListControlToolbar.BarManager, scenarioInfo.scenarioName);
                    barButtonItem.Tag = scenarioInfo.scenarioId;
                    barButtonItem.ImageOptions.SvgImage = SystemImageService["go_to_map"];
                    barButtonItem.ItemClick += OpenSpecifiedSecurityScenario_ItemClick;
                    popupMenu.AddItem(barButtonItem);
                }

                _openSecurityScenarioToolbarItem.DropDownControl = popupMenu;
            });
        }


        /// <summary>
        /// Stores the picked id, then raises the same event as the plain button; the handler tells
        /// the two apart by whether LastSelectedSecurityScenarioId is null.
        /// </summary>
        private void OpenSpecifiedSecurityScenario_ItemClick(object sender, ItemClickEventArgs e)
        {
            _lastOpenSecurityScenarioId = ConversionHelper.AsIntValue(e.Item.Tag);

            OnOpenSecurityScenarioClicked();
        }
        #endregion


        #region Public

        /// <summary>
        /// When no handler is set, the click is dropped.
        /// </summary>
        public void OnConfirmAlarmClicked()
        {
            EventsHandler?.OnConfirmAlarmClicked();
        }

        public void OnConfirmAllAlarmsClicked()
        {
            EventsHandler?.OnConfirmAllAlarmsClicked();
        }       

        /// <summary>
        /// The handler's task is awaited, so the async click handler that calls this finishes only
        /// after the handler does.
        /// </summary>
        public async Task OnGoToMapClicked()
        {
            if (EventsHandler != null)
            {
                await EventsHandler.OnGoToMapClicked();
            }
        }

        public async Task OnGoToSpecifiedMapClicked()
        {
            if (EventsHandler != null)
            {
                await EventsHandler.OnGoToSpecifiedMapClicked();
            }
        }

        public void OnShowCctvPlayback()
        {
            EventsHandler?.OnShowCctvPlayback();
        }

        public void OnShowCctvPreview()
        {
            EventsHandler?.OnShowCctvPreview();
        }

        public void OnOpenSecurityScenarioClicked()
        {
            EventsHandler?.OnOpenSecurityScenarioClicked();
        }

        #endregion
        #region Localization & Translations

        /// <summary>
        /// Backing fields for the localized column captions.
        /// </summary>
        private string _gridColumnSeverityCaption;

        private string _gridColumnEventNameCaption;

        private string _gridColumnVendorMessageCaptionCaption;
        
        private string _gridColumnLoggedOnCaption;
        
        private string _gridColumnSourceDeviceNameCaption;
        
        private string _gridColumnSourceObjectNameCaption;
        
        private string _gridColumnEventLogEntryIDCaption;
        
        private string _gridColumnConfirmedCaption;
        
        private string _gridColumnConfirmedByCaption;
        
        private string _gridColumnConfirmedDateCaption;
        
        private string _gridColumnCanceledCaption;


        /// <summary>
        /// The setter writes both the backing field and the live column caption, so it needs
        /// InitGridColumns to have created the column. InitGridColumns reads the getter to set each
        /// column's first caption.
        /// </summary>
        public string GridColumnSeverityCaption
        {
            get => _gridColumnSeverityCaption;
            set => _gridColumnSeverityCaption = _gridColumnEventLevel.Caption = value;
        }

        public string GridColumnEventNameCaption
        {
            get => _gridColumnEventNameCaption;
            set => _gridColumnEventNameCaption = _gridColumnEvent.Caption = value;
        }

        public string GridColumnVendorMessageCaption
        {
            get => _gridColumnVendorMessageCaptionCaption;
            set => _gridColumnVendorMessageCaptionCaption = _gridColumnVendorMessage.Caption = value;
        }
        
        public string GridColumnLoggedOnCaption
        {
            get => _gridColumnLoggedOnCaption;
            set => _gridColumnLoggedOnCaption = _gridColumnLoggedOn.Caption = value;
        }
        
        public string GridColumnSourceDeviceNameCaption
        {
            get => _gridColumnSourceDeviceNameCaption;
            set => _gridColumnSourceDeviceNameCaption = _gridColumnSourceDevice.Caption = value;
        }
        
        public string GridColumnSourceObjectNameCaption
        {
            get => _gridColumnSourceObjectNameCaption;
            set => _gridColumnSourceObjectNameCaption = _gridColumnSourceObject.Caption = value;
        }
        
        public string GridColumnEventLogEntryIDCaption
        {
            get => _gridColumnEventLogEntryIDCaption;
            set => _gridColumnEventLogEntryIDCaption = _gridColumnEventLogEntryID.Caption = value;
        }
        
        public string GridColumnConfirmedCaption
        {
            get => _gridColumnConfirmedCaption;
            set => _gridColumnConfirmedCaption = _gridColumnConfirmed.Caption = value;
        }
        
        public string GridColumnConfirmedByCaption
        {
            get => _gridColumnConfirmedByCaption;
            set => _gridColumnConfirmedByCaption = _gridColumnConfirmedBy.Caption = value;
        }
        
        public string GridColumnConfirmedDateCaption
        {
            get => _gridColumnConfirmedDateCaption;
            set => _gridColumnConfirmedDateCaption = _gridColumnConfirmedDateTime.Caption = value;
        }
        
        public string GridColumnCanceledCaption
        {
            get => _gridColumnCanceledCaption;
            set => _gridColumnCanceledCaption = _gridColumnCanceled.Caption = value;
        }

        /// <summary>
        /// Write-only; the one text goes to both the toolbar button and the popup menu item.
        /// </summary>
        public string ButtonConfirmText
        {
            set
            {
                _confirmToolbarItem.Caption = _confirmPopupMenuItem.Caption = value;
            }
        }
        

        public string ButtonConfirmAllText
        {
            set
            {
                _confirmAllToolbarItem.Caption = value;
            }
        }

        public string ButtonGoToMapText
        {
            set
            {
                _goToMapToolbarItem.Caption = value;
            }
        }

        public string ButtonClearConfirmedText
        {
            set
            {
                _clearConfirmedToolbarItem.Caption = value;
            }
        }

        public string ButtonSecurityScenarioText
        {
            set
            {
                _openSecurityScenarioToolbarItem.Caption = value;
            }
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Constants

        /// <summary>
        /// NLog logger named after this class, used for trace and error messages.
        /// </summary>
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        #endregion


        /// <summary>
        /// Minimal designer setup: creates the components container and scales by font.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
