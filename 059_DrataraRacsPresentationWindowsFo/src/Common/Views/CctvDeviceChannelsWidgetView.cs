/*
 * Shows a table of video tiles, and each tile's preview window handle is the key by which callers
 * and events name it. The Arrangements table drives Arrange, which reuses documents by their index
 * in _documents and creates more when needed, so a document keeps its window across layout
 * changes. Tiles beyond the current count are taken out of the table but kept. Drops, clicks and
 * tile buttons become events that carry a PreviewEventArgs of channel and handle. The presenter
 * answers through the public methods, which map a handle back to its tile, and ActiveChannels is
 * only read here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Presentation.Components;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The tiles of the CCTV monitor, in its plainest form: a tool bar (help, the tiles' arrangement, the
    /// layouts) over a table of tiles, each a channel preview with a caption and its clear, main stream and extra
    /// stream buttons. A channel dropped on a tile (or the tile's buttons) raises the events the monitor hands to
    /// its presenter.
    /// </summary>
    public class CctvDeviceChannelsWidgetView : XtraUserControl
    {
        /// <summary>
        /// Handlers return a Task so the view can await a stop or start before it goes on, as
        /// ChangeViewType and Move do.
        /// </summary>
        public delegate Task PreviewEventHandler(object sender, PreviewEventArgs e);

        /// <summary>
        /// Carries several tiles at once: the tiles that leave the layout, or the tiles whose
        /// channels are about to move.
        /// </summary>
        public delegate Task PreviewsEventHandler(object sender, IList<PreviewEventArgs> e);

        /// <summary>The tiles of each arrangement: rows, columns, and the tiles (row, column, span) in order.</summary>
        private static readonly Dictionary<CctvLiveViewType, int[][]> Arrangements = new Dictionary<CctvLiveViewType, int[][]>
        {
            { CctvLiveViewType.OneOnly, new[] { new[] { 1, 1 }, new[] { 0, 0, 1 } } },
            { CctvLiveViewType.OnePlusOne, new[] { new[] { 1, 2 }, new[] { 0, 0, 1 }, new[] { 0, 1, 1 } } },
            { CctvLiveViewType.TwoPlusTwo, new[] { new[] { 2, 2 }, new[] { 0, 0, 1 }, new[] { 0, 1, 1 }, new[] { 1, 0, 1 }, new[] { 1, 1, 1 } } },
            { CctvLiveViewType.FourPlusFour, new[] { new[] { 2, 4 }, new[] { 0, 0, 1 }, new[] { 0, 1, 1 }, new[] { 0, 2, 1 }, new[] { 0, 3, 1 },
                new[] { 1, 0, 1 }, new[] { 1, 1, 1 }, new[] { 1, 2, 1 }, new[] { 1, 3, 1 } } },
            { CctvLiveViewType.OnePlusSeven, new[] { new[] { 4, 4 }, new[] { 0, 0, 3 }, new[] { 0, 3, 1 }, new[] { 1, 3, 1 }, new[] { 2, 3, 1 },
                new[] { 3, 0, 1 }, new[] { 3, 1, 1 }, new[] { 3, 2, 1 }, new[] { 3, 3, 1 } } }
        };

        private readonly BarManager _barManager = new BarManager();
        private readonly TableLayoutPanel _tiles = new TableLayoutPanel { Dock = DockStyle.Fill };
        /// <summary>
        /// Only grows. Arrange reuses its entries by index and appends new ones, so index i-1
        /// always belongs to arrangement entry i. A tile dropped from the layout keeps its
        /// document, panel and window for later.
        /// </summary>
        private readonly List<Document> _documents = new List<Document>();
        /// <summary>
        /// Every document made by CreateDocument gets an entry here, so the indexer lookups below
        /// find each of them.
        /// </summary>
        private readonly Dictionary<Document, Tile> _tileOf = new Dictionary<Document, Tile>();
        private readonly Dictionary<CctvLiveViewType, BarButtonItem> _modeButtons = new Dictionary<CctvLiveViewType, BarButtonItem>();
        /// <summary>
        /// The constructor builds this layout. ChangeViewType sets a new value before each Arrange.
        /// </summary>
        private CctvLiveViewType _viewType = CctvLiveViewType.TwoPlusTwo;
        /// <summary>
        /// Kept so that tiles created later get the same texts through ApplyLocalizations.
        /// </summary>
        private string _clearPreviewButtonCaption, _mainStreamButtonCaption, _extraStreamButtonCaption;

        public BarButtonItem btnHelp = new BarButtonItem { Caption = "Help" };
        public BarSubItem btnLayoutConfiguration = new BarSubItem { Caption = "Layout" };
        public BarEditItem barEditItemLayout = new BarEditItem();
        public RepositoryItemLookUpEdit repositoryItemLookUpEditLayout = new RepositoryItemLookUpEdit();
        public BarButtonItem btnLayoutAdd = new BarButtonItem(), btnLayoutSave = new BarButtonItem(), btnLayoutDelete = new BarButtonItem();

        /// <summary>
        /// Raised with a channel and the target preview's handle whenever a channel should start in
        /// a tile: on a drop, and for each entry in Move.
        /// </summary>
        public event PreviewEventHandler DeviceChannelDropped;
        public event PreviewEventHandler DeviceChannelStreamChanged;
        /// <summary>
        /// Raised with a null channel, after DeviceChannelHandleEventCleared, when a tile's clear
        /// button is clicked.
        /// </summary>
        public event PreviewEventHandler DeviceChannelPreviewCleared;
        public event EventHandler<PreviewEventArgs> DeviceChannelSelectionChanged;
        public event EventHandler<PreviewEventArgs> DeviceChannelHandleEventCleared;
        /// <summary>
        /// Raised with every tile whose preview must stop before a layout change or a move.
        /// </summary>
        public event PreviewsEventHandler OnStopPreviews;
        public event EventHandler WidgetTilesViewLoaded;

        /// <summary>A tile: its preview, caption and buttons.</summary>
        private class Tile : Panel
        {
            /// <summary>
            /// The preview is the document's Control, so its window handle is the tile's identity
            /// in all events and lookups.
            /// </summary>
            public readonly CctvChannelPreview Preview = new CctvChannelPreview { Dock = DockStyle.Fill };
            public readonly Label Caption = new Label { Dock = DockStyle.Top, Height = 18 };
            /// <summary>
            /// The three buttons stay hidden until the presenter shows them through
            /// ShowClearPreviewButton and ShowChangeStreamButtonsIfNeeded.
            /// </summary>
            public readonly SimpleButton Clear = new SimpleButton { Visible = false, Width = 60, Dock = DockStyle.Right };
            /// <summary>
            /// MainStream and ExtraStream share GroupIndex 1, so checking one unchecks the other.
            /// Main starts checked.
            /// </summary>
            public readonly CheckButton MainStream = new CheckButton { Visible = false, Width = 60, Dock = DockStyle.Right, GroupIndex = 1, Checked = true };
            public readonly CheckButton ExtraStream = new CheckButton { Visible = false, Width = 60, Dock = DockStyle.Right, GroupIndex = 1 };

            public Tile()
            {
                Dock = DockStyle.Fill;
                Margin = new Padding(1);
                // a tile shows as a dark frame until a channel plays in it (the preview's own background is transparent)
                BackColor = SystemColors.ControlDark;
                Preview.BackColor = Color.Black;
                var buttons = new Panel { Dock = DockStyle.Bottom, Height = 22 };
                buttons.Controls.AddRange(new Control[] { Clear, MainStream, ExtraStream });
                // Docking goes in the reverse of add order. Caption takes the top, the button
                // strip takes the bottom, and Preview fills what is left.
                Controls.Add(Preview);
                Controls.Add(buttons);
                Controls.Add(Caption);
            }
        }

        public CctvDeviceChannelsWidgetView()
        {
            ActiveChannels = new Dictionary<Document, CctvDeviceChannelViewInfo>();
            repositoryItemLookUpEditLayout.NullText = string.Empty;
            barEditItemLayout.Edit = repositoryItemLookUpEditLayout;
            barEditItemLayout.EditWidth = 150;
            foreach (var type in Arrangements.Keys)
            {
                var button = new BarButtonItem { Caption = type.ToString() };
                var chosen = type;
                // Each mode button switches to its own arrangement through ChangeViewType.
                button.ItemClick += (s, e) => ChangeViewType(chosen);
                _modeButtons[type] = button;
                btnLayoutConfiguration.AddItem(button);
            }
            Controls.Add(_tiles);
            _barManager.Form = this;
            var bar = new Bar(_barManager, "Tools") { DockStyle = BarDockStyle.Top };
            bar.AddItems(btnLayoutConfiguration, barEditItemLayout, btnLayoutAdd, btnLayoutSave, btnLayoutDelete, btnHelp);
            // Builds the default four tiles, and creates their documents, before the control is
            // shown.
            Arrange();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Raised after the base load, so subscribers find the tiles already in place.
            WidgetTilesViewLoaded?.Invoke(this, EventArgs.Empty);
        }

        public Dictionary<Document, CctvDeviceChannelViewInfo> ActiveChannels { get; }

        public IList<Document> Documents
        {
            // Returns a new list, so a caller may hold it while tiles are added.
            get { return _documents.ToList(); }
        }

        public Document FirstDocument
        {
            get { return _documents.FirstOrDefault(); }
        }

        public Document ActiveDocument { get; private set; }

        public IntPtr LastActiveOrFirstDocumentPreviewHandle
        {
            // Falls back to the first tile when no tile has been selected. Reading Handle creates
            // the preview's window if it has none yet.
            get { return (ActiveDocument ?? FirstDocument).Control.Handle; }
        }

        public string ClearPreviewButtonCaption
        {
            get { return _clearPreviewButtonCaption; }
            // Each caption setter reapplies all three texts to every existing tile.
            set { _clearPreviewButtonCaption = value; SetDocumentButtonLocalizations(); }
        }

        public string MainStreamButtonCaption
        {
            get { return _mainStreamButtonCaption; }
            set { _mainStreamButtonCaption = value; SetDocumentButtonLocalizations(); }
        }

        public string ExtraStreamButtonCaption
        {
            get { return _extraStreamButtonCaption; }
            set { _extraStreamButtonCaption = value; SetDocumentButtonLocalizations(); }
        }

        /// <summary>
        /// Every arrangement has a mode button, so these indexers always find their key.
        /// </summary>
        public Bitmap OneOnlyModeImage { set { _modeButtons[CctvLiveViewType.OneOnly].ImageOptions.Image = value; } }
        public Bitmap OnePlusOneModeImage { set { _modeButtons[CctvLiveViewType.OnePlusOne].ImageOptions.Image = value; } }
        public Bitmap TwoPlusTwoModeImage { set { _modeButtons[CctvLiveViewType.TwoPlusTwo].ImageOptions.Image = value; } }
        public Bitmap FourPlusFourModeImage { set { _modeButtons[CctvLiveViewType.FourPlusFour].ImageOptions.Image = value; } }
        public Bitmap OnePlusSevenModeImage { set { _modeButtons[CctvLiveViewType.OnePlusSeven].ImageOptions.Image = value; } }

        public CctvLiveViewType GetCctvLiveViewType()
        {
            return _viewType;
        }

        /// <summary>
        /// Arranges the tiles anew; the previews of the tiles that go are stopped first.
        /// </summary>
        private async void ChangeViewType(CctvLiveViewType viewType)
        {
            // Documents from index "tile count" onward leave the table, and only those playing a
            // channel are stopped. Example: going from FourPlusFour (eight tiles) to TwoPlusTwo,
            // Skip(4) picks documents five to eight.
            var gone = _documents.Skip(Arrangements[viewType].Length - 1).Where(ActiveChannels.ContainsKey).ToList();
            // The layout changes only after the stop has been awaited, so the channels stop while
            // their windows still sit in the table.
            if (gone.Count > 0 && OnStopPreviews != null)
                await OnStopPreviews(this, gone.Select(d => new PreviewEventArgs(ActiveChannels[d], d.Control.Handle)).ToList());
            _viewType = viewType;
            Arrange();
        }

        private void Arrange()
        {
            // arrangement[0] gives rows and columns, and each later entry places one tile.
            // Example: OnePlusSeven makes a 4 by 4 table. The first tile spans 3 rows and 3
            // columns at the top left, and seven single tiles fill the right column and the bottom
            // row.
            var arrangement = Arrangements[_viewType];
            _tiles.SuspendLayout();
            // only the tiles that go are taken out: the others keep their windows, which their channels play into
            foreach (var gone in _documents.Skip(arrangement.Length - 1))
                _tiles.Controls.Remove(_tileOf[gone]);
            // Styles are rebuilt each time so every row and column gets an equal percentage, for
            // example 25% each in a 4 by 4 table.
            _tiles.RowStyles.Clear();
            _tiles.ColumnStyles.Clear();
            _tiles.RowCount = arrangement[0][0];
            _tiles.ColumnCount = arrangement[0][1];
            for (var row = 0; row < _tiles.RowCount; row++)
                _tiles.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / _tiles.RowCount));
            for (var column = 0; column < _tiles.ColumnCount; column++)
                _tiles.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / _tiles.ColumnCount));
            for (var i = 1; i < arrangement.Length; i++)
            {
                // Entry i uses the document at index i-1 and creates one only when the list is
                // shorter, so switching to a larger layout adds just the missing tiles.
                var document = i - 1 < _documents.Count ? _documents[i - 1] : CreateDocument();
                document.RowIndex = arrangement[i][0];
                document.ColumnIndex = arrangement[i][1];
                // One span value serves both directions, so a tile covers a square block of cells.
                document.RowSpan = document.ColumnSpan = arrangement[i][2];
                var tile = _tileOf[document];
                // Tiles still in the table are repositioned. Tiles taken out earlier, or just
                // created, are added at their cell.
                if (tile.Parent == _tiles)
                    _tiles.SetCellPosition(tile, new TableLayoutPanelCellPosition(document.ColumnIndex, document.RowIndex));
                else
                    _tiles.Controls.Add(tile, document.ColumnIndex, document.RowIndex);
                _tiles.SetRowSpan(tile, document.RowSpan);
                _tiles.SetColumnSpan(tile, document.ColumnSpan);
            }
            _tiles.ResumeLayout();
        }

        private Document CreateDocument()
        {
            var tile = new Tile();
            // The document's Control is the preview, so document.Control.Handle and
            // tile.Preview.Handle name the same window.
            var document = new Document { Control = tile.Preview };
            _documents.Add(document);
            _tileOf[document] = tile;
            tile.Preview.AllowDrop = true;
            // Only data carrying a CctvDeviceChannelViewInfo is accepted. Anything else shows the
            // no-drop effect.
            tile.Preview.DragEnter += (s, e) => e.Effect = e.Data.GetData(typeof(CctvDeviceChannelViewInfo)) != null ? DragDropEffects.Move : DragDropEffects.None;
            tile.Preview.DragDrop += async (s, e) =>
            {
                var channel = e.Data.GetData(typeof(CctvDeviceChannelViewInfo)) as CctvDeviceChannelViewInfo;
                // A drop is ignored when it holds no channel or when nothing listens to
                // DeviceChannelDropped.
                if (channel == null || DeviceChannelDropped == null)
                    return;
                // The dropped channel goes through Clone before the tile's stream choice is
                // written into it.
                channel = Dratara.Infrastructure.Utils.Extensions.ObjectExtension.Clone(channel);
                SetChannelQuality(channel, tile.Preview.Handle);
                await DeviceChannelDropped(this, new PreviewEventArgs(channel, tile.Preview.Handle));
            };
            // Clicking a preview selects its tile and raises DeviceChannelSelectionChanged.
            tile.Preview.Click += (s, e) => SetSelectedChannel(document, true);
            tile.Clear.Click += async (s, e) =>
            {
                // Both clear events carry a null channel, so only the handle says which tile is
                // cleared.
                DeviceChannelHandleEventCleared?.Invoke(this, new PreviewEventArgs(null, tile.Preview.Handle));
                if (DeviceChannelPreviewCleared != null)
                    await DeviceChannelPreviewCleared(this, new PreviewEventArgs(null, tile.Preview.Handle));
            };
            tile.MainStream.Click += async (s, e) => await ChangeStream(document, true);
            tile.ExtraStream.Click += async (s, e) => await ChangeStream(document, false);
            // A new tile gets the captions set so far.
            ApplyLocalizations(tile);
            return document;
        }

        private async Task ChangeStream(Document document, bool mainStream)
        {
            CctvDeviceChannelViewInfo channel;
            // Stream buttons on an idle tile do nothing. So do clicks when
            // DeviceChannelStreamChanged has no subscriber.
            if (!ActiveChannels.TryGetValue(document, out channel) || DeviceChannelStreamChanged == null)
                return;
            // The flag is written into the channel object held in ActiveChannels itself, and then
            // the presenter is asked to switch.
            channel.UseMainStream = mainStream;
            await DeviceChannelStreamChanged(this, new PreviewEventArgs(channel, document.Control.Handle));
        }

        private Tile TileOf(IntPtr handle)
        {
            var document = GetDocumentWhichOwnsControl(handle);
            // Returns null for a handle that no tile owns, which makes each handle-based method
            // below a no-op for that handle.
            return document == null ? null : _tileOf[document];
        }

        public Document GetDocumentWhichOwnsControl(IntPtr controlHandle)
        {
            // IsHandleCreated is tested first so that a search does not create windows for tiles
            // never shown. Those tiles cannot match.
            return _documents.FirstOrDefault(d => d.Control.IsHandleCreated && d.Control.Handle == controlHandle);
        }

        /// <summary>The document whose preview has the handle, or had it when its channel started.</summary>
        public Document GetDocumentWhichOwnsOrOwnedControl(IntPtr controlHandle)
        {
            return GetDocumentWhichOwnsControl(controlHandle)
                ?? ActiveChannels.Keys.FirstOrDefault(d => d.Tag is IntPtr && (IntPtr)d.Tag == controlHandle);
        }

        private IEnumerable<Document> VisibleDocuments
        {
            // The first "tile count" documents are the ones in the table, because Arrange places
            // documents by index.
            get { return _documents.Take(Arrangements[_viewType].Length - 1); }
        }

        public int GetFreeDocumentsCount()
        {
            // A visible tile is free when ActiveChannels has no entry for it. Hidden tiles are
            // never counted.
            return VisibleDocuments.Count(d => !ActiveChannels.ContainsKey(d));
        }

        public IntPtr GetFirstFreeDocumentHandle()
        {
            var free = VisibleDocuments.FirstOrDefault(d => !ActiveChannels.ContainsKey(d));
            // Returns IntPtr.Zero when every visible tile plays a channel.
            return free == null ? IntPtr.Zero : free.Control.Handle;
        }

        public IntPtr GetTopLeftDocumentHandle()
        {
            // Sorts by row, then by column. Each arrangement has at least one tile, so First finds
            // one. In OnePlusSeven it is the large tile at row 0, column 0.
            return VisibleDocuments.OrderBy(d => d.RowIndex).ThenBy(d => d.ColumnIndex).First().Control.Handle;
        }

        public bool IsMainStreamChosen(Document document)
        {
            // Returns false for a null document. Otherwise it reports the tile's toggle, even
            // while the buttons are hidden.
            return document != null && _tileOf[document].MainStream.Checked;
        }

        /// <summary>The channel is asked for in the stream the tile's buttons choose.</summary>
        public void SetChannelQuality(CctvDeviceChannelViewInfo channel, IntPtr controlHandle)
        {
            var tile = TileOf(controlHandle);
            // The buttons become visible only through ShowChangeStreamButtonsIfNeeded. Until then
            // the channel keeps its own UseMainStream.
            if (tile != null && tile.MainStream.Visible)
                channel.UseMainStream = tile.MainStream.Checked;
        }

        public void SetCheckMainStreamButton(IntPtr controlHandle, bool isMainStream)
        {
            var tile = TileOf(controlHandle);
            if (tile == null)
                return;
            // Both buttons are set explicitly, so the pair shows exactly the chosen stream.
            tile.MainStream.Checked = isMainStream;
            tile.ExtraStream.Checked = !isMainStream;
        }

        public void ShowClearPreviewButton(IntPtr controlHandle)
        {
            var tile = TileOf(controlHandle);
            if (tile != null)
                tile.Clear.Visible = true;
        }

        public void ShowChangeStreamButtonsIfNeeded(IntPtr controlHandle)
        {
            var tile = TileOf(controlHandle);
            if (tile != null)
                tile.MainStream.Visible = tile.ExtraStream.Visible = true;
        }

        public void SetActiveCaptionBackColorEmpty(IntPtr controlHandle)
        {
            var tile = TileOf(controlHandle);
            if (tile != null)
                tile.Caption.BackColor = Color.Empty;
        }

        public void SetCaptionBackColorError(IntPtr controlHandle, bool isError)
        {
            var tile = TileOf(controlHandle);
            if (tile != null)
                tile.Caption.BackColor = isError ? Color.IndianRed : Color.Empty;
        }

        public void SetDocumentCaption(CctvDeviceChannelViewInfo channel, IntPtr controlHandle)
        {
            var document = GetDocumentWhichOwnsControl(controlHandle);
            if (document == null)
                return;
            // The handle is kept in Tag so GetDocumentWhichOwnsOrOwnedControl can still find this
            // tile later. Example: device Gate and channel Cam1 give the caption "Gate - Cam1".
            document.Tag = controlHandle;
            document.Caption = channel.DeviceName + " - " + channel.ChannelDescription;
            _tileOf[document].Caption.Text = document.Caption;
        }

        public void ClearAllDocumentsCaptions()
        {
            foreach (var document in _documents)
            {
                // Only the texts are cleared. Buttons and colours stay as they are.
                document.Caption = string.Empty;
                _tileOf[document].Caption.Text = string.Empty;
            }
        }

        /// <summary>A stopped tile: no caption, no buttons, the no-video picture.</summary>
        public void ModifyViewForStopPreviewSuccess(IntPtr controlHandle)
        {
            // Uses the owns-or-owned lookup, so a stop can be shown even after the tile's handle
            // changed.
            var document = GetDocumentWhichOwnsOrOwnedControl(controlHandle);
            if (document == null)
                return;
            var tile = _tileOf[document];
            document.Caption = tile.Caption.Text = string.Empty;
            tile.Caption.BackColor = Color.Empty;
            // With the stream buttons hidden again, the next channel dropped here keeps its own
            // stream choice in SetChannelQuality.
            tile.Clear.Visible = tile.MainStream.Visible = tile.ExtraStream.Visible = false;
            // Repaints the preview now rather than at the next paint.
            tile.Preview.Refresh();
        }

        public void SetSelectedChannel(Document document, bool raiseEvent)
        {
            // A null document clears the selection, so no frame is highlighted.
            ActiveDocument = document;
            // the selected tile's frame is highlighted (a border style change would make Mono recreate the tile's windows,
            // which its channel plays into)
            foreach (var pair in _tileOf)
                pair.Value.BackColor = pair.Key == document ? SystemColors.Highlight : SystemColors.ControlDark;
            CctvDeviceChannelViewInfo channel = null;
            if (document != null)
                ActiveChannels.TryGetValue(document, out channel);
            if (raiseEvent)
                DeviceChannelSelectionChanged?.Invoke(this, channel == null ? null : new PreviewEventArgs(channel, document.Control.Handle));
        }

        /// <summary>The tile's channel moves to the first tile and the first tile's to it.</summary>
        public async Task SwitchPlaceWithFirstDocument(Document document)
        {
            var first = FirstDocument;
            // Nothing happens for a null document or for the first tile itself.
            if (document == null || document == first)
                return;
            var moved = new List<Tuple<CctvDeviceChannelViewInfo, Document>>();
            CctvDeviceChannelViewInfo channel;
            // There are up to two moves: this tile's channel goes to the first tile, and the first
            // tile's channel comes here. If neither tile plays, Move runs with an empty list.
            if (ActiveChannels.TryGetValue(document, out channel))
                moved.Add(Tuple.Create(channel, first));
            if (ActiveChannels.TryGetValue(first, out channel))
                moved.Add(Tuple.Create(channel, document));
            await Move(moved);
        }

        public async Task MovePreviewFromFirstDocumentToAnotherDocument()
        {
            CctvDeviceChannelViewInfo channel;
            // Looks for a free tile among the visible ones after the first. Nothing moves when
            // there is none, or when the first tile is idle.
            var free = VisibleDocuments.Skip(1).FirstOrDefault(d => !ActiveChannels.ContainsKey(d));
            if (free != null && ActiveChannels.TryGetValue(FirstDocument, out channel))
                await Move(new List<Tuple<CctvDeviceChannelViewInfo, Document>> { Tuple.Create(channel, free) });
        }

        /// <summary>Stops the channels' previews, then starts each in its new tile.</summary>
        private async Task Move(IList<Tuple<CctvDeviceChannelViewInfo, Document>> moves)
        {
            // Source tiles are found by the channel objects themselves: each document whose
            // ActiveChannels value is one of the moved channels.
            var from = ActiveChannels.Where(p => moves.Any(m => m.Item1 == p.Value)).Select(p => p.Key).ToList();
            // All sources stop before any start, so in a swap neither target tile is still playing
            // when its new channel arrives.
            if (OnStopPreviews != null)
                await OnStopPreviews(this, from.Select(d => new PreviewEventArgs(ActiveChannels[d], d.Control.Handle)).ToList());
            // Starts run one after another in list order, each one awaited.
            foreach (var move in moves)
                if (DeviceChannelDropped != null)
                    await DeviceChannelDropped(this, new PreviewEventArgs(move.Item1, move.Item2.Control.Handle));
        }

        public void FillViewLayouts(IList<CctvLiveViewLayout> layouts)
        {
            repositoryItemLookUpEditLayout.DataSource = layouts;
        }

        public void SetDocumentButtonLocalizations()
        {
            // Hidden tiles get the texts too, since _tileOf holds every tile ever made.
            foreach (var tile in _tileOf.Values)
                ApplyLocalizations(tile);
        }

        private void ApplyLocalizations(Tile tile)
        {
            tile.Clear.Text = _clearPreviewButtonCaption;
            tile.MainStream.Text = _mainStreamButtonCaption;
            tile.ExtraStream.Text = _extraStreamButtonCaption;
        }

        public void BlockBarButtons()
        {
            SetBarButtonsEnabled(false);
        }

        public void UnblockBarButtons()
        {
            SetBarButtonsEnabled(true);
        }

        private void SetBarButtonsEnabled(bool enabled)
        {
            // A call from another thread is sent to the control's thread, and the caller waits
            // until it has run there.
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetBarButtonsEnabled(enabled)));
                return;
            }
            // The layout menu, the layout lookup and every tile's three buttons follow the flag.
            btnLayoutConfiguration.Enabled = barEditItemLayout.Enabled = enabled;
            foreach (var tile in _tileOf.Values)
                tile.Clear.Enabled = tile.MainStream.Enabled = tile.ExtraStream.Enabled = enabled;
        }
    }
}
