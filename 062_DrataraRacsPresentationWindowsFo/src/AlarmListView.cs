/*
 * Shows alarms in a DevExpress grid and relays user actions to an IAlarmListViewEvents handler,
 * which calls the public Fill and filter methods to push data back in. The constructor builds the
 * lookup editors, the security-scenario button and the filter lookup, and InitGridColumns later
 * binds those editors to columns. FillControls wraps the alarms in an AlarmCollection that the row
 * methods (update, add, remove) and DisposeView all work on. Video links from FillVideoLinks drive
 * a computed playback column. A click on that column stores the clicked alarm and raises the
 * playback command; the handler can then read it through SelectedAlarmForCctv.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Images;
    using Dratara.Domain.Communication.Entities;
    using Dratara.Domain.Core.Entities;
    using Dratara.Domain.EventLog.Entities;
    using Dratara.Infrastructure.Cctv.Persistance;
    using Dratara.Infrastructure.Utils.Helpers;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// Rows are Alarm objects. Command codes 1 and 7 are swallowed, and the add, edit and
    /// double-click actions do nothing in this view.
    /// </summary>
    public class AlarmListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAlarmListView
    {
        #region Private fields

        /// <summary>
        /// Created by FillControls; every row operation and DisposeView dereference it, so
        /// FillControls must run first.
        /// </summary>
        private AlarmCollection _alarmsCollection;
        private RepositoryItemImageComboBox _levelRepository;
        private RepositoryItemLookUpEdit _objectType;
        private RepositoryItemLookUpEdit _communicationServer;
        private RepositoryItemLookUpEdit _events;
        private RepositoryItemLookUpEdit _securityScenarioStatus;
        private GridColumn _cctvPlaybackColumn;
        private BarEditItem _filtersBarItem;
        private RepositoryItemLookUpEdit _lueFilters;
        private BindingList<EventLogFilter> _filters;
        private BarButtonItem _openSecurityScenarioToolbarItem;

        /// <summary>
        /// Last alarm under a mouse press on a data row, kept until another row is pressed, and
        /// exposed as SelectedAlarmForCctv.
        /// </summary>
        private Alarm _selectAlarmForCctv;
        /// <summary>
        /// Null until FillVideoLinks runs; while null, no row shows a playback icon.
        /// </summary>
        private IList<VideoLink> _videoLinks;

        private const string EVENT_LEVEL_FIELD_NAME = "EventLevel";
        private const string SOURCE_OBJECT_NAME_FIELD_NAME = "SourceObjectName";

        private const int ADD_COMMAND_CODE = 3;
        private const int OPEN_SECURITY_SCENARIO_COMMAND_CODE = 2285;
        private const int IGNORED_COMMAND_CODE_1 = 1;
        private const int IGNORED_COMMAND_CODE_7 = 7;

        #endregion

        /// <summary>
        /// InitializeComponent runs first because the later steps use the toolbar, grid view and
        /// image service set up through the base view.
        /// </summary>
        public AlarmListView()
        {
            InitializeComponent();

            _levelRepository = RepositoryItemHelper.CreateItemImageComboBox();
            _levelRepository.AllowHtmlDraw = DefaultBoolean.True;

            _objectType = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            _objectType.AddColumn("Name");

            _communicationServer = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID", 0);
            _communicationServer.AddColumn("Name");

            _events = RepositoryItemHelper.CreateItemLookUpEdit("DisplayName", "Code", 0);
            _events.AddColumn("DisplayName");

            _securityScenarioStatus = RepositoryItemHelper.CreateItemLookUpEdit("Name", "Value", 0);
            _securityScenarioStatus.AddColumn("Name");

            _openSecurityScenarioToolbarItem = ListControlToolbar.AddBarButton("securityScenarioToolbarItem", string.Empty, 7);
            _openSecurityScenarioToolbarItem.ImageOptions.SvgImage = SystemImageService["security_scenario"];
            _openSecurityScenarioToolbarItem.ImageOptions.SvgImageSize = new Size(16, 16);
            _openSecurityScenarioToolbarItem.ItemClick += OnOpenSecurityScenarioClick;
            // Starts disabled; only SetCommandState for OPEN_SECURITY_SCENARIO_COMMAND_CODE
            // switches it on.
            _openSecurityScenarioToolbarItem.Enabled = false;

            gridView.MouseDown += GridView_MouseDown;
            gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;

            CreateSelectFilterToolbarItem();
        }

        private void OnOpenSecurityScenarioClick(object sender, ItemClickEventArgs e)
        {
            OnOpenSecurityScenarioCommand();
        }

        /// <summary>
        /// Caption properties are read here and copied into the columns, so setting a caption
        /// afterwards does not change a column that already exists.
        /// </summary>
        protected override void InitGridColumns()
        {
            base.HideNotificationColumn();

            // Create a collection of svg images
            var svgImages = new SvgImageCollection();
            svgImages.Add(SystemImageService["cctv_playback"]);
            // add another SVG image
            svgImages.Add(SystemImageService["camera"]);

            // Items map the unbound Boolean value to an image: false shows no glyph (index -1) and
            // true shows the first SVG, cctv_playback.
            var imageCombobox = RepositoryItemHelper.CreateItemImageComboBox(svgImages);
            imageCombobox.NullText = " ";
            imageCombobox.GlyphAlignment = HorzAlignment.Center;
            imageCombobox.Items.Add(new ImageComboBoxItem(string.Empty, false, -1));
            imageCombobox.Items.Add(new ImageComboBoxItem(string.Empty, true, 0));

            // Unbound Boolean column whose value comes from GridView_CustomUnboundColumnData. Its
            // width is pinned at 32 and moving, sorting, filtering and hiding are all turned off,
            // so it stays a fixed icon slot.
            _cctvPlaybackColumn = GridControlHelper
                .CreateColumn("CctvPlayback", 0)
                .ShowCaption(false)
                .Width(32)
                .MinWidth(32)
                .MaxWidth(32)
                .ShowCaption(false)
                .UnboundType(UnboundColumnType.Boolean)
                .AllowMove(false)
                .AllowFilter(false)
                .AllowSort(false)
                .AllowShowHide(false)
                .RepositoryItem(imageCombobox);

            _cctvPlaybackColumn.ImageAlignment = StringAlignment.Center;
            // The gray icon in the header marks the column, because the caption is hidden.
            _cctvPlaybackColumn.Image = SystemImageService["cctv_playback_gray"].ToBitmap(
                new Size(16, 16), LookAndFeel);

            AddColumnToGrid(_cctvPlaybackColumn);

            AddColumnToGrid(GridControlHelper
                .CreateColumn(EVENT_LEVEL_FIELD_NAME, 1)
                .Caption(GridColumnEventLevel)
                .Width(80)
                .RepositoryItem(_levelRepository));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("SourceDeviceName", 2)
                .Caption(GridColumnDevice)
                .Width(120));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(SOURCE_OBJECT_NAME_FIELD_NAME, 3)
                .Caption(GridColumnObject)
                .Width(75));

            // Lookup editors show the ListItem Name for a stored value. GridColumnNull is shown
            // when the value has no match or is null.
            _objectType.NullText(GridColumnNull);
            _objectType.Columns["Name"].Caption = GridColumnObjectType;
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ObjectType", 4)
                .Caption(GridColumnObjectType)
                .Width(75)
                .RepositoryItem(_objectType));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("ObjectID", 5)
                .Caption(GridColumnObjectID)
                .Width(35));

            _events.NullText(GridColumnNull);
            _events.Columns["DisplayName"].Caption = GridColumnEventLevel;
            AddColumnToGrid(GridControlHelper
                .CreateColumn("EventCode", 6)
                .Caption(GridColumnEventCode)
                .Width(75)
                .RepositoryItem(_events));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("EventLogEntryID", 7)
                .Caption(GridColumnEventLogEntryID)
                .Width(75));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("LoggedOnLocalTime", 8)
                .DisplayFormatString("G", FormatType.DateTime)
                .Caption(GridColumnLoggedOn)
                .Width(120));

            // Newest confirmation first. Value sort mode orders by the DateTime itself rather than
            // the formatted text.
            AddColumnToGrid(GridControlHelper
                .CreateColumn("ConfirmedDateLocalTime", 9)
                .Caption(GridColumnConfirmedDate)
                .DisplayFormatString("G", FormatType.DateTime)
                .SortOrder(ColumnSortOrder.Descending)
                .SortIndex(0)
                .SortMode(ColumnSortMode.Value)
                .Width(120));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("ConfirmedByName", 10)
                .Caption(GridColumnConfirmedByName)
                .Width(120));

            AddColumnToGrid(GridControlHelper
                .CreateColumn("Canceled", 11)
                .Caption(GridColumnCanceled)
                .Width(120));

            _securityScenarioStatus.NullText(GridColumnNull);
            _securityScenarioStatus.Columns["Name"].Caption = GridColumnSecurityScenarioStatus;

            AddColumnToGrid(GridControlHelper
                .CreateColumn("SecurityScenarioStatus", 11)
                .Caption(GridColumnSecurityScenarioStatus)
                .Width(75)
                .RepositoryItem(_securityScenarioStatus));

            // Sort 
            gridView.SortInfo.ClearAndAddRange(new[]
            {
                new GridColumnSortInfo(gridView.Columns["ConfirmedDateLocalTime"], ColumnSortOrder.Descending),
            });
        }

        /// <summary>
        /// Pressing any button on a data row updates _selectAlarmForCctv, including a right-click.
        /// A press outside a row keeps the previous alarm. Playback starts only on a left-click in
        /// the playback cell whose computed value is true.
        /// </summary>
        void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            // RowHandle is negative for group or special rows and for misses, so those never
            // replace the stored alarm.
            GridHitInfo info = gridView.CalcHitInfo(e.Location);

            if (info.RowHandle >= 0)
                _selectAlarmForCctv = gridView.GetRow(info.RowHandle) as Alarm;
            if (info.InRowCell)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (_selectAlarmForCctv == null)
                    {
                        return;
                    }

                    if (info.Column == _cctvPlaybackColumn &&
                        Convert.ToBoolean(gridView.GetRowCellValue(info.RowHandle, _cctvPlaybackColumn)))
                    {
                        OnShowCctvPlaybackCommand();
                    }
                }
            }
        }

        public void OnShowCctvPlaybackCommand()
        {
            // The handler is expected to read SelectedAlarmForCctv, which has already been set by
            // GridView_MouseDown.
            EventsHandler?.OnShowCctvPlaybackCommand();
        }

        public void OnOpenSecurityScenarioCommand()
        {
            EventsHandler?.OnOpenSecurityScenarioCommand();
        }

        /// <summary>
        /// The grid asks for unbound values per row on demand. For CctvPlayback or CctvPreview the
        /// value is recomputed from the current _videoLinks on each request, with nothing cached.
        /// </summary>
        void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
            {
                var alarm = e.Row as Alarm;
                if (alarm == null)
                {
                    return;
                }

                if (e.Column.FieldName == "CctvPlayback" || e.Column.FieldName == "CctvPreview")
                {
                    e.Value = ObjectHasCctvLink(alarm.ObjectID, alarm.ObjectType);
                }
            }
        }

        /// <summary>
        /// Linear scan that needs both ID and type to match. Example: an alarm with ObjectID 5 and
        /// ObjectType 2 returns true only if some link has ObjectID 5 and ObjectType 2; a link with
        /// ObjectID 5 and type 3 does not count.
        /// </summary>
        private bool ObjectHasCctvLink(int objectId, short objectType)
        {
            return _videoLinks != null &&
                   _videoLinks.Any(item => item.ObjectID == objectId && item.ObjectType == objectType);
        }

        /// <summary>
        /// The add command always hides the add button, whatever its state. The open-scenario
        /// command only toggles this view's own toolbar item. Codes 1 and 7 are dropped so the base
        /// view never applies them. Every other code falls through to the base behaviour.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ADD_COMMAND_CODE:
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                case OPEN_SECURITY_SCENARIO_COMMAND_CODE:
                    _openSecurityScenarioToolbarItem.Enabled = IsEnabled(commandState);
                    break;
                case IGNORED_COMMAND_CODE_1:
                case IGNORED_COMMAND_CODE_7:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region Filter items helpers

        private void CreateSelectFilterToolbarItem()
        {
            // The new item's Edit is cast to a lookup repository item. If that cast fails, the
            // filter editor gets no columns, buttons or click handler.
            _filtersBarItem = ListControlToolbar.AddBarLookUpEdit(
                "lueFilters",
                string.Empty,
                2,
                null,
                true,
                BarItemLinkAlignment.Left,
                250);

            _filtersBarItem.EditValueChanged += LueFiltersEditValueChanged;

            _lueFilters = _filtersBarItem.Edit as RepositoryItemLookUpEdit;

            if (_lueFilters != null)
            {
                _lueFilters.DisplayMember = "DisplayName";
                _lueFilters.ValueMember = "ID";
                _lueFilters.NullText = string.Empty;
                _lueFilters.ShowHeader = false;
                _lueFilters.Columns.Add(new LookUpColumnInfo("DisplayName"));
                // The add and edit buttons are appended after the editor's existing dropdown
                // button. That is why LueFiltersButtonClick and the enable/disable methods address
                // them as indexes 1 and 2.
                _lueFilters.Buttons.Add(CreateAddFilterButton());
                _lueFilters.Buttons.Add(CreateEditFilterButton());
                _lueFilters.ButtonClick += LueFiltersButtonClick;
            }
        }

        private EditorButton CreateAddFilterButton()
        {
            return new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, SystemImageService["add_circle"].ToBitmap(), new KeyShortcut(Keys.None), new SerializableAppearanceObject(), string.Empty, null, null, true);
        }

        private EditorButton CreateEditFilterButton()
        {
            return new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, SystemImageService["edit"].ToBitmap(), new KeyShortcut(Keys.None), new SerializableAppearanceObject(), string.Empty, null, null, true);
        }

        private void LueFiltersButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the add glyph and index 2 the edit glyph; a click on any other button,
            // such as the dropdown, is ignored here.
            if (e.Button.Index == 1)
            {
                OnShowFilterAddView();
            }
            else if (e.Button.Index == 2)
            {
                OnShowFilterEditView();
            }
        }

        /// <summary>
        /// Raised by user selection and by AddFilterAndSelectIt, but not by FillFilters, which
        /// detaches this handler while it sets the value.
        /// </summary>
        private void LueFiltersEditValueChanged(object sender, EventArgs e)
        {
            OnChangeFilter();
        }

        #endregion

        public void OnChangeFilter()
        {
            EventsHandler?.OnChangeFilter();
        }

        public void OnShowFilterAddView()
        {
            EventsHandler?.OnShowFilterAddView();
        }

        public void OnShowFilterEditView()
        {
            EventsHandler?.OnShowFilterEditView();
        }


        #region Objects logic

        /// <summary>
        /// Returns the focused alarm's ID, or -7000 when the focused row is not an Alarm or no row
        /// is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var alarm = FocusedRow as Alarm;
            if (alarm != null)
            {
                return alarm.ID;
            }

            // Ovaj broj se koristi kao default vrednost ako se nalazimo u tzv emty modulu
            return -7000;
        }

        /// <summary>
        /// Single throws unless exactly one stored alarm has the same ID. The match is then
        /// replaced in place by index, so the row keeps its position in the collection.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Alarm))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var ret = (Alarm)data;

            _alarmsCollection[_alarmsCollection.IndexOf(_alarmsCollection.Single(ap => ap.ID == ret.ID))] = ret;
        }

        /// <summary>
        /// A non-Alarm argument throws before the collection is touched. MoveLast is called after
        /// the append.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Alarm))
                throw new ArgumentException("Invalid param type", nameof(data));

            _alarmsCollection.Add(data as Alarm);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // FocusedRow cast with as, so a non-Alarm focused row passes null to Remove.
            _alarmsCollection.Remove(FocusedRow as Alarm);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public override void OnEditCommand()
        {
        }

        public override void OnMouseDoubleClick()
        {
        }

        /// <summary>
        /// Add, delete, edit and select-all are hidden from the context menu because this view does
        /// not support those actions.
        /// </summary>
        protected override void HidePopupMenuItems()
        {
            barAdd.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
            barEdit.Visibility = BarItemVisibility.Never;
            barSelectAll.Visibility = BarItemVisibility.Never;
        }

        #endregion

        /// <summary>
        /// Narrows the base handler to the alarm-specific interface. A null handler stays null, so
        /// the ?. calls do nothing, but a handler of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new IAlarmListViewEvents EventsHandler
        {
            get { return (IAlarmListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IAlarmListView members

        public void FillControls(IList<Alarm> alarms)
        {
            // ToList copies the incoming list, so later changes to the caller's list do not reach
            // the grid. Each call replaces the collection and rebinds the grid.
            _alarmsCollection = new AlarmCollection(alarms.ToList());
            base.DataSource = _alarmsCollection;
        }

        public void FillEventLevels(IList<ListItem> eventLevels)
        {
            // Values are added as byte, and the image combo matches each cell value by equality,
            // so they must have the same type as the EventLevel field.
            _levelRepository.AddItemsFromListItems(eventLevels, typeof(byte), true);
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            _objectType.DataSource = objectTypes;
        }

        public void FillSecurityScenarioStatuses(IList<ListItem> securityScenarioStatuses)
        {
            _securityScenarioStatus.DataSource = securityScenarioStatuses;
        }

        public void FillCommunicationServers(List<CommunicationServer> communicationServers)
        {
            _communicationServer.DataSource = communicationServers;
        }

        public void FillEvents(List<Event> events)
        {
            _events.DataSource = events;
        }

        public void FillVideoLinks(IList<VideoLink> videoLinks)
        {
            // Only stores the list. Rows pick up the new links the next time the grid requests
            // unbound data for them.
            _videoLinks = videoLinks;
        }

        public Alarm SelectedAlarmForCctv => _selectAlarmForCctv;

        #region IAlarmListView Filter

        /// <summary>
        /// Current selection of the filter lookup converted to int with AsIntValue.
        /// </summary>
        public int FilterId => _filtersBarItem.EditValue.AsIntValue();

        public void DisableFilterEditButton()
        {
            // Index 2 is the edit glyph added in CreateSelectFilterToolbarItem. Refresh redraws
            // the bar item so the enabled state is shown at once.
            _lueFilters.Buttons[2].Enabled = false;
            _filtersBarItem.Refresh();
        }

        public void EnableFilterEditButton()
        {
            _lueFilters.Buttons[2].Enabled = true;
            _filtersBarItem.Refresh();
        }

        /// <summary>
        /// Does nothing until FillFilters has created _filters. Setting EditValue here fires
        /// LueFiltersEditValueChanged, so the handler is told about the change, unlike in
        /// FillFilters.
        /// </summary>
        public void AddFilterAndSelectIt(EventLogFilter lastAddedFilter)
        {
            if (_filters != null && _filtersBarItem != null)
            {
                _filters.Add(lastAddedFilter);
                _filtersBarItem.EditValue = lastAddedFilter.ID;
            }
        }

        /// <summary>
        /// ResetItem raises a change notification for just that entry so the lookup re-reads its
        /// text. An unknown ID leaves everything unchanged.
        /// </summary>
        public void SetFilterName(int editedFilterId, string editedFilterDisplayName)
        {
            EventLogFilter filter = _filters.FirstOrDefault(f => f.ID == editedFilterId);

            if (filter != null)
            {
                filter.Name = editedFilterDisplayName;
                _filters.ResetItem(_filters.IndexOf(filter));
                _filtersBarItem.Refresh();
            }
        }

        public void FillFilters(IList<EventLogFilter> filters, int selectedFilterId)
        {
            // Wraps the given list instead of copying it, so later adds through _filters also go
            // into the caller's list.
            _filters = new BindingList<EventLogFilter>(filters);
            _lueFilters.DataSource = _filters;

            // The handler is detached around the assignment so that loading the initial selection
            // does not raise OnChangeFilter; it is attached again right after.
            _filtersBarItem.EditValueChanged -= LueFiltersEditValueChanged;
            _filtersBarItem.EditValue = selectedFilterId;
            _filtersBarItem.EditValueChanged += LueFiltersEditValueChanged;
        }

        #endregion

        #region Localizable elements

        /// <summary>
        /// Caption texts set from outside. InitGridColumns copies them into the columns, so they
        /// must be set before it runs.
        /// </summary>
        public string GridColumnObjectID { get; set; }

        public string GridColumnObjectType { get; set; }

        public string GridColumnEventLogEntryID { get; set; }

        public string GridColumnEventCode { get; set; }

        public string GridColumnEventLevel { get; set; }

        public string GridColumnObject { get; set; }

        public string GridColumnDevice { get; set; }

        public string GridColumnConfirmedDate { get; set; }

        public string GridColumnNull { get; set; }

        public string GridColumnLoggedOn { get; set; }

        public string GridColumnConfirmedByName { get; set; }

        public string GridColumnCanceled { get; set; }

        public string GridColumnSecurityScenarioStatus { get; set; }

        public string TabAlarmsText { get; set; }

        /// <summary>
        /// Write-only: goes straight to the toolbar item's caption and is not stored anywhere else.
        /// </summary>
        public string ButtonSecurityScenarioText
        {
            set { _openSecurityScenarioToolbarItem.Caption = value; }
        }

        public string LabelSelectFilterText
        {
            set { _filtersBarItem.Caption = value; }
        }

        #endregion

        #endregion

        #region Cleanup

        /// <summary>
        /// The grid is unbound before the collection is cleared, so the emptying is not shown
        /// through the grid. The collection must exist, so FillControls has to have run first.
        /// </summary>
        public override void DisposeView()
        {
            gridControl.DataSource = null;

            _alarmsCollection.Clear();

            base.DisposeView();
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

        /// <summary>
        /// Designer-generated layout for controls inherited from the base list view. It is wrapped
        /// in BeginInit/EndInit and Suspend/ResumeLayout so the settings are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmListView));
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(792, 28);
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new System.Drawing.Size(792, 380);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = System.Drawing.Color.White;
            toolTipController.Appearance.BackColor2 = System.Drawing.Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new System.Drawing.Size(792, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", (byte)4, 3) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // AlarmListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AlarmListView";
            Size = new System.Drawing.Size(792, 400);
            ((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

    }
}
