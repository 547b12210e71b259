/*
 * Shows CCTV device channels in a WinForms grid built on a shared list-view base. The constructor
 * adds a Preview toolbar button and popup-menu item and loads the synchronization-error image.
 * OnViewLoaded registers a warning image for the DeviceObjectNotExistOnPhysicalSide state and
 * connects both preview items to the events handler. InitGridColumns builds a narrow, locked
 * sync-state icon column plus five data columns. ApplyStyleFormatConditions reuses that icon
 * column to draw matching rows in red strikeout. FillControls swaps in a new backing collection,
 * and the row update, removal and deleted-by-another-user operations all work on that collection
 * through the focused row.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Cytabex.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Cytabex.Domain.MainModule.Collections;
using Dratara.Cytabex.Domain.MainModule.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class CctvDeviceChannelListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ICctvDeviceChannelListView
    {
        #region Fields

        /// <summary>
        /// Starts as an empty collection so that DisposeView and the row operations have something
        /// to act on before FillControls is first called.
        /// </summary>
        private CctvDeviceChannelCollection _cctvDeviceChannelCollection = 
            new CctvDeviceChannelCollection(new List<CctvDeviceChannel>());
        private BarItem _popupMenuItemPreviewChannel;
        private BarButtonItem _toolbarItemPreviewChannel;
        private System.ComponentModel.IContainer components;
        private GridColumn _syncStateColumn;
        private SvgImageCollection _svgImageList;

        #endregion

        #region Constructors

        public CctvDeviceChannelListView()
        {
            // Creates the components container, which Dispose releases later.
            InitializeComponent();

            CreateShowPreviewItems();
            // Fills the image list that InitGridColumns assigns to the sync-state editor.
            InitializeImageList();
        }

        private void InitializeImageList()
        {
            _svgImageList = new SvgImageCollection();

            // This becomes image index 0, which the combo item added in InitGridColumns refers to.
            _svgImageList.Add(SystemImageService["synchronization_error"]);
        }

        private void CreateShowPreviewItems()
        {
            // "Preview" is only the initial text; setting BtnShowPreviewCaption overwrites the
            // caption on both preview items at once.
            _toolbarItemPreviewChannel = ListControlToolbar.AddBarButton(
                "toolbarItemPreviewChannel",
                "Preview",
                4,
                null,
                true,
                BarItemLinkAlignment.Left);

            _toolbarItemPreviewChannel.SetSvgImage(CytabexCommands.ShowPreviewCommandId);

            _popupMenuItemPreviewChannel = AddBarItemToPopUpMenu(
                "popupMenuItemPreviewChannel",
                "Preview",
                4,
                null,
                true);

            _popupMenuItemPreviewChannel.SetSvgImage(CytabexCommands.ShowPreviewCommandId);
        }
        #endregion

        #region Implementation of IView

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // The enum is converted to a byte because the sync-state column holds byte values;
            // ApplyStyleFormatConditions compares against the same byte.
            SetNotificationImageForValue(
                Convert.ToByte(CctvDeviceStates.DeviceObjectNotExistOnPhysicalSide),
                "DeviceObjectNotExistOnPhysicalSide",
                SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Warning));

            // Both items share one handler, so a click on either raises the same preview command.
            _toolbarItemPreviewChannel.ItemClick += ToolbarButtonShowPreviewClick;
            _popupMenuItemPreviewChannel.ItemClick += ToolbarButtonShowPreviewClick;
        }

        private void ToolbarButtonShowPreviewClick(object sender, ItemClickEventArgs e)
        {
            OnShowPreviewCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CytabexCommandCode.ShowPreviewCode:
                    // The chained assignment gives the popup item and the toolbar button the same
                    // Enabled state, and the next line does the same for Visibility.
                    _popupMenuItemPreviewChannel.Enabled = _toolbarItemPreviewChannel.Enabled = IsEnabled(commandState);
                    _toolbarItemPreviewChannel.Visibility = _popupMenuItemPreviewChannel.Visibility = IsVisible(commandState);
                    break;
                case CytabexCommandCode.AddCode:
                    // The Add button is hidden whatever commandState says, so this view offers no
                    // way to add channels; AddRowAndSelectIt is also empty.
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                default:
                    // Every other command falls back to the base list view's handling.
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        protected override void InitGridColumns()
        {
            var imageComboBox = new RepositoryItemImageComboBox()
            {
                GlyphAlignment = HorzAlignment.Center,
                SmallImages = _svgImageList
            };

            // Maps a cell value of 1 to image index 0, the synchronization-error image, with empty
            // text; any other value has no item, so no icon is drawn.
            imageComboBox.Items.Add("", (byte)1, 0);

            _syncStateColumn = GridControlHelper.CreateColumn(
                name: "SynchronizationState",
                index: 1,
                visible: false,
                width: 20,
                caption: "",
                imageIndex: -1);

            _syncStateColumn.ColumnEdit = imageComboBox;

            // Fixed width, no caption, and disabled filtering, sorting, hiding, moving and
            // resizing together keep this a locked 20-pixel indicator column.
            _syncStateColumn.OptionsColumn.FixedWidth = true;
            _syncStateColumn.Width = 20;
            _syncStateColumn.ShowCaption(false);
            _syncStateColumn.AllowFilter(false);
            _syncStateColumn.OptionsFilter.AllowAutoFilter = false;
            _syncStateColumn.AllowSort(false);
            _syncStateColumn.AllowShowHide(false);
            _syncStateColumn.AllowMove(false);
            _syncStateColumn.OptionsColumn.ShowInCustomizationForm = false;
            _syncStateColumn.OptionsColumn.AllowSize = false;

            AddColumnToGrid(_syncStateColumn);

            // Each caption string is read at the moment this method runs, so the localizable
            // caption properties must be set before the columns are built for text to appear.
            AddColumnToGrid(GridControlHelper
                .CreateColumn(
                    name: "ChannelID",
                    index: 2,
                    visible: false,
                    width: 0,
                    caption: "",
                    imageIndex: -1)
                .Caption(GridColumnChannelIDCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(
                    name: "Name",
                    index: 3,
                    visible: false,
                    width: 0,
                    caption: "",
                    imageIndex: -1)
                .Caption(GridColumnNameCaption)
                .Width(250));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(
                    name: "ChannelName",
                    index: 4,
                    visible: false,
                    width: 0,
                    caption: "",
                    imageIndex: -1)
                .Caption(GridColumnChannelNameCaption)
                .Width(150));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(
                    name: "Description",
                    index: 5,
                    visible: false,
                    width: 0,
                    caption: "",
                    imageIndex: -1)
                .Caption(GridColumnDescriptionCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper
                .CreateColumn(
                    name: "PtzSupport",
                    index: 6,
                    visible: false,
                    width: 0,
                    caption: "",
                    imageIndex: -1)
                .Caption(GridColumnPtzSupportCaption)
                .Width(70));
        }

        protected override void ApplyStyleFormatConditions()
        {
            // Matches rows whose sync-state cell equals the DeviceObjectNotExistOnPhysicalSide
            // byte, and ApplyToRow styles the entire row. _syncStateColumn must already exist from
            // InitGridColumns; otherwise the condition has no column to compare.
            var invalidDeviceCondition = new StyleFormatCondition(
                            FormatConditionEnum.Equal,
                            _syncStateColumn,
                            null,
                            Convert.ToByte(CctvDeviceStates.DeviceObjectNotExistOnPhysicalSide))
            {
                ApplyToRow = true
            };

            invalidDeviceCondition.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
            invalidDeviceCondition.Appearance.ForeColor = Color.Red;
            AddStyleFormatCondition(invalidDeviceCondition);
        }

        #region Event
        public ICctvDeviceChannelListViewEvents EventsHandler
        {
            // The as-cast yields null when the base handler does not implement this interface,
            // which is why OnShowPreviewCommand calls it with ?.
            get { return base.EventsHandler as ICctvDeviceChannelListViewEvents; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Implementation of IListView
        public override object GetSelectedRowId()
        {
            // When no row is focused, or the focused row is not a channel, the fixed value -7000
            // is returned instead of an ID.
            var device = FocusedRow as CctvDeviceChannel;
            if (device != null)
                return device.ChannelID;
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // Rejects any other type before casting, so the lookup below never sees a null plugin.
            if (!(data is CctvDeviceChannel))
                throw new ArgumentException("Invalid param type", "data");

            var plugin = data as CctvDeviceChannel;

            // Single throws if no channel, or more than one, has the ID. The match is replaced in
            // place at its own index, so the row keeps its position. Example: IDs [3, 5, 8] and
            // incoming ID 5 give index 1, and slot 1 is replaced.
            _cctvDeviceChannelCollection[_cctvDeviceChannelCollection.IndexOf(_cctvDeviceChannelCollection.Single(
                channel => channel.ChannelID.Equals(plugin.ChannelID)))] = plugin;
        }

        public override void AddRowAndSelectIt(object data)
        {

        }

        public override void RemoveSelectedRow()
        {
            // Removes the focused channel object from the bound collection rather than looking it
            // up by ID.
            _cctvDeviceChannelCollection.Remove(FocusedRow as CctvDeviceChannel);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var plugin = FocusedRow as CctvDeviceChannel;
            if (plugin != null)
            {
                // Marks the focused channel as deleted by another thread; ResetBindings then asks
                // the bound grid to refresh so the new state is shown.
                plugin.State = (byte)StateOfPersistentObject.WasDeletedByAnotherThread;
                _cctvDeviceChannelCollection.ResetBindings();
            }
        }
        #endregion

        public void FillControls(IList<CctvDeviceChannel> channels)
        {
            // Copies the incoming list into a new List, so later edits to the collection leave the
            // caller's list untouched; a null list throws here. Row operations after this act on
            // the new collection.
            _cctvDeviceChannelCollection = 
                new CctvDeviceChannelCollection(new List<CctvDeviceChannel>(channels));
            // Rebinding is required because the grid still points at the old collection instance.
            DataSource = _cctvDeviceChannelCollection;
        }

        public override void DisposeView()
        {
            // Empties the bound collection before the base view is disposed.
            _cctvDeviceChannelCollection.Clear();
            base.DisposeView();
        }

        public void OnShowPreviewCommand()
        {
            EventsHandler?.OnShowPreviewCommand();
        }

        #region Implementation of ICctvDeviceChannelListViewLocalizableElements

        public string GridColumnChannelNameCaption { get; set; }

        public string GridColumnChannelIDCaption { get; set; }

        public string GridColumnPtzSupportCaption { get; set; }

        public string BtnShowPreviewCaption
        {
            set
            {
                // Write-only; one value sets the caption of both the toolbar and popup preview
                // items.
                _toolbarItemPreviewChannel.Caption = _popupMenuItemPreviewChannel.Caption = value;
            }
        }

        #endregion

        #region Other

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
