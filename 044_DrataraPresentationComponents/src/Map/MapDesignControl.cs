/*
 * Turns the embedded map control into an editor for pointer markers and areas. SetImageMap loads
 * the background, adds three layers (pointers, areas, border) backed by the three public storages,
 * and attaches the mouse, keyboard and editor handlers; it has to run before any interaction
 * works. Pointers are dragged by this class's own handlers. MouseDown selects and starts a 200 ms
 * hold timer, and MouseMove then shifts the pointer by the mouse's screen offset, refusing
 * positions outside the map. Areas are moved and resized by the map editor, with edits that leave
 * the map undone. Selection, deletion, find and drop raise events for the hosting view, and
 * DisposeView tears everything down.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Text;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraMap;
using DevExpress.XtraMap.Native;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils.Native;
using Dratara.Application.Services.Images;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using DevExpress.Map.Native;
using MapElementEventArgs = Dratara.Presentation.Components.MapElementEventArgs;
using IMapElement = Dratara.Racs.Application.Views.StandardView.IMapElement;
using Dratara.Application.Services.Colors;
using DevExpress.Map;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Функционал вьюхи-вкладки с картой - перетаскивание элементов, создание областей и т.д.
    /// Это вьюха-контейнер для DrataraMapControl и функционал дизайна карты.
    /// </summary>
    public partial class MapDesignControl : XtraUserControl
    {
        #region Private Fields

        #region Map Items and layers

        /// <summary>
        /// Each layer gets its storage, its z-order and its selection rules in SetupEditableLayers;
        /// until then these layers are not attached to the map.
        /// </summary>
        private PointerItemsLayer _pointerItemsLayer = new PointerItemsLayer();
        private VectorItemsLayer _areaItemsLayer = new VectorItemsLayer();
        private VectorItemsLayer _mapBorderLayer = new VectorItemsLayer();

        #endregion Map Items and layers

        /// <summary>
        /// Built in the constructor with its own BarManager, so the menu caption setters are usable
        /// as soon as the control exists.
        /// </summary>
        private PopupMenu _popupMenu;

        private BarButtonItem _btnDelete;
        private BarButtonItem _btnFindElement;

        //for drag and drop implementation
        private CancellationTokenSource _buttonHangOnTestCancellationTokenSource;//helper that working as a man that holds the button
        /// <summary>
        /// Copy of the current source's token, awaited by MouseDown's Task.Delay; a new source and
        /// token are made on every left press on a pointer.
        /// </summary>
        private CancellationToken _buttonHangOnTestCancellationToken;
      
        /// <summary>
        /// Reset on every MouseDown and set by the first real move; MouseDown's cancellation
        /// handler reads it to tell a drag (draw guide lines) from a plain release (do nothing).
        /// </summary>
        private bool _mouseMoved;

        /// <summary>
        /// Last mouse position in control pixels, not map coordinates. Each move measures its
        /// offset from this point, and it is also updated when a move is refused.
        /// </summary>
        private MapPoint _lastMovingPoint;

        // Guide lines — модульные поля
        
        private MapLine _guideBottomLine;   // линия снизу
        /// <summary>
        /// Non-null only while a pointer drag is active; both lines live in PointerItemsStorage so
        /// they draw with the pointers.
        /// </summary>
        private MapLine _guideLeftLine;   // линия слева

        #region Map Border item
        /// <summary>
        /// Null until the map data has loaded, so SetMapBorderStroke does nothing before then.
        /// </summary>
        private MapRectangle _mapBorder; 

        /// <summary>
        /// Picks the border colour: Normal uses the theme colour, Warning uses orange-red while a
        /// move or resize would leave the map.
        /// </summary>
        private enum MapBorderStroke
        {
            /// <summary>
            /// Default state, also restored when an out-of-map area edit is undone.
            /// </summary>
            Normal,
            /// <summary>
            /// Shown while a proposed pointer position or area edit falls outside the map.
            /// </summary>
            Warning
        }
        #endregion

        /// <summary>
        /// Worked out by OnAreaEditing for each area edit step and read by OnAreaEdited to decide
        /// between undo and accept.
        /// </summary>
        private bool _isNewAreaLocationOutOfMap;
        #endregion Private Fields

        #region Events

        /// <summary>
        /// Raised before the item is removed from its storage, so handlers still see it as
        /// selected.
        /// </summary>
        public event EventHandler<MapElementEventArgs> MapElementDeleted;
        /// <summary>
        /// Raised for every drop on the map, with no payload; the handler must read the drop data
        /// itself.
        /// </summary>
        public event EventHandler<EventArgs> MapElementDropped;
        /// <summary>
        /// Raised from the context menu's find item, carrying the selected element's identity.
        /// </summary>
        public event EventHandler<MapElementEventArgs> OnTreeMapElementFind;
        /// <summary>
        /// Raised by SetSelectedItem only when the selection really changes, and by
        /// DeleteSelectedMapItem.
        /// </summary>
        public event EventHandler<EventArgs> SelectedItemChanged;
        /// <summary>
        /// Raised once for every accepted pointer move step, not just at the end of the drag.
        /// </summary>
        public event EventHandler<EventArgs> ElementLocationChanged;
        /// <summary>
        /// Exposed for subscribers; no code in this class raises it.
        /// </summary>
        public event EventHandler<DesignMapZoomChangedEventArgs> ZoomChanged;

        #endregion Events

        #region Public Properties

        /// <summary>
        /// Each storage feeds one layer. DisposeView sets all three to null, which is why
        /// GetElements checks for null.
        /// </summary>
        public MapItemStorage PointerItemsStorage { get; private set; } = new MapItemStorage();
        /// <summary>
        /// Also holds two invisible corner dots added by DrawMapBorder, so its items are not all
        /// AreaMapElements.
        /// </summary>
        public MapItemStorage AreaItemsStorage { get; private set; } = new MapItemStorage();
        /// <summary>
        /// Holds the border rectangle and its two invisible corner dots; it is never returned by
        /// GetElements.
        /// </summary>
        public MapItemStorage BorderItemsStorage { get; private set; } = new MapItemStorage();     

        /// <summary>
        /// Exposes the inner map control; it becomes null after DisposeView.
        /// </summary>
        public DrataraMapControl Map => mapControl;

        /// <summary>
        /// Определяет выбранный элемент. Его объект не только на карте, но и в дерево-вью.
        /// </summary>
        public IMapElement SelectedMapElement { get; private set; }

        #endregion Public Properties

        #region Construct/Destruct

        /// <summary>
        /// InitializeComponent must run first because the popup menu setup and the dock manager
        /// setting below rely on the controls it creates.
        /// </summary>
        public MapDesignControl()
        {
            // Creates mapControl in single-selection mode; SetImageMap later switches it to
            // multiple selection.
            InitializeComponent();
            // Builds the context menu now, so the caption setters work before SetImageMap is
            // called.
            InitializePopupMenu();
            // Auto-hidden dock panels open only on a click, not on hover.
            dockManager.AutoHiddenPanelShowMode = AutoHiddenPanelShowMode.MouseClick; //core to prevent GDIplus errors while clicking on map and focusing on treeview panel
        }

        #endregion Construct/Destruct

        #region Public Methods

        #region Elements/Images governance
        /// <summary>
        /// Returns a new list with the pointer items first, then the area items. The list can
        /// include the two invisible area corner dots, and the guide lines during a drag.
        /// </summary>
        public List<MapItem> GetElements()
        {
            // A fresh list, so a caller that changes it does not change the storages.
            List<MapItem> mapElements = new List<MapItem>();

            // After DisposeView both storages are null and an empty list comes back.
            if (PointerItemsStorage != null)
                mapElements.AddRange(PointerItemsStorage.Items);

            if (AreaItemsStorage != null)
                mapElements.AddRange(AreaItemsStorage.Items);

            // The items themselves are the live map items, not copies.
            return mapElements;
        }

        /// <summary>
        /// Используется для добавления объектов и линий на карту при редактировании схем.
        /// </summary>
        /// <param name="mapElements">Элементы карты</param>
        public void FillElements(IList<MapItem> mapElements)
        {
            // Items that are neither pointers nor areas are skipped silently. The two casts are
            // independent checks, not an if/else.
            foreach (var item in mapElements)
            {
                // Pointers get the storage passed with the animator, so their animations can act
                // on the pointer layer's data.
                var pointer = item as PointerMapElement;
                if (pointer != null)
                {
                    // The item is added before its animator is set.
                    PointerItemsStorage.Items.Add(item);
                    pointer.SetAnimator(mapControl.MapItemAnimator, PointerItemsStorage);
                }

                // Area items go to the area storage and get no storage for animation.
                var area = item as AreaMapElement;
                if (area != null)
                {
                    // Added to the area layer, the editor's active layer, so the map editor can
                    // move and resize it.
                    AreaItemsStorage.Items.Add(item);
                    // Areas current design is not supported animations 
                    area.SetAnimator(mapControl.MapItemAnimator, null);
                }
            }
            // Resumes map rendering once all items are in place.
            mapControl.ResumeRender();
        }

        /// <summary>
        /// Установить тип кастом-иконки(Чтобы менять кастомные иконки в некоторых объектах карт).
        /// </summary>
        /// <param name="customType">Кастомный тип</param>
        public void SetSelectedElementCustomType(ObjectMapElementCustomType customType)
        {
            // Only pointers have custom icons; with an area or no selection this call does
            // nothing.
            if (SelectedMapElement is PointerMapElement)
            {
                PointerMapElement pointElement = SelectedMapElement as PointerMapElement;
                // The icon type is changed first and then the image is redrawn, so the new icon
                // shows at once.
                pointElement.SetElementCustomType(customType);
                // Redraws straight away instead of waiting for the next map refresh.
                pointElement.RedrawImage();
            }
        }

        #endregion Drag & drop

        #region Animation

        /// <summary>
        /// Shared animator used by FillElements, FindElement and the start/stop methods.
        /// </summary>
        public MapItemAnimator Animator
        {
            get { return mapControl.MapItemAnimator; }
        }

        /// <summary>
        /// Write-only; sets the caption of the context menu's find item.
        /// </summary>
        public string MenuItemLocateOnTreeText
        {
            // Works at any time after construction, since the menu item is created in the
            // constructor.
            set { _btnFindElement.Caption = value; }
        }

        /// <summary>
        /// Write-only; sets the caption of the context menu's delete item.
        /// </summary>
        public string MenuItemDeleteElementText
        {
            // Changes only the caption text; the item's glyph stays the same.
            set { _btnDelete.Caption = value; }
        }

        #endregion Animation

        #endregion Public Methods

        #region Public Initialize Methods

        /// <summary>
        /// Установка картинки карты.
        /// Устанавливается ориентация карты установка настроек для слоев-элементов на карте,
        /// ToolTip'ов, MouseClick'ов.
        /// </summary>
        public void SetImageMap(MapBackingLayerData backingLayerData)
        {
            // Layers are set up before the handlers are attached, so handlers never run without
            // the layers in place.
            InitializeLayers(backingLayerData);
            // Replaces the map's tooltip controller with one built for this view.
            InitializeToolTips();

            // Each call of SetImageMap attaches another copy of every handler below.
            mapControl.MouseClick += MapControl_MouseClick;
            // MouseDown starts the press-and-hold logic that MouseMove and MouseUp complete.
            mapControl.MouseDown += MapControl_MouseDown;
            // The Delete key removes the selected element.
            mapControl.KeyDown += MapControlKeyDown;
            // Drops only raise MapElementDropped; this class adds nothing to the map on a drop.
            mapControl.DragDrop += MapDrop;
            // MouseMove does both the pointer dragging and the cursor changes on hover.
            mapControl.MouseMove += MapControl_MouseMove;
            // MouseUp ends a drag and removes the guide lines.
            mapControl.MouseUp += MapControl_MouseUp;

            // Editor events fire only for the active layer, which SetupEditableLayers sets to the
            // area layer.
            mapControl.MapEditor.MapItemEditing += OnAreaEditing;
            // OnAreaEdited decides whether the finished edit is kept or undone.
            mapControl.MapEditor.MapItemEdited += OnAreaEdited;

            // Overrides the designer's Single mode.
            mapControl.SelectionMode = ElementSelectionMode.Multiple;
        }
        #endregion

        #region Private Initialize Methods
        /// <summary>
        /// Sets up the background and the editable layers, and turns on drop support on both this
        /// control and the map.
        /// </summary>
        private void InitializeLayers(MapBackingLayerData backingLayerData)
        {
            #region Hide networks when it's grayscale image to draw white lines only
            // Tooltips are turned on before the background and layers are added.
            mapControl.ShowToolTips = true;

            // Index passed to InitializeBackingLayer; it is 0 only for image backgrounds rendered
            // in grayscale and 1 in every other case.
            int layerIndex = 1;
            if (backingLayerData.SourceType == MapBackgroundType.Image && backingLayerData.RenderMode == MapBackgroundRenderMode.GrayScale)
            {
                // Lowered to 0 only when both conditions hold.
                layerIndex = 0;
            }

            #endregion Hide networks when it's grayscale image to draw white lines only

            #region Map layers

            // The border is drawn later, when MapDataLoaded fires, because it needs the map's
            // loaded coordinate extent.
            mapControl.InitializeBackingLayer(backingLayerData, layerIndex);
            // Subscribed here; DrawMapBorder runs on each load after this point.
            mapControl.MapDataLoaded += OnMapDataLoaded;

            // Adds the pointer, area and border layers and makes the area layer editable.
            SetupEditableLayers();

            // Drop must be allowed on both this container and the inner map for MapDrop to be
            // reached.
            AllowDrop = true;
            // Lets drops land on the map itself, where MapDrop handles them.
            mapControl.AllowDrop = true;

            #endregion Map layers
        }

        /// <summary>
        /// Draws the border after each data load.
        /// </summary>
        private void OnMapDataLoaded(object sender, EventArgs e)
        {
            // Only called from here, once the map data has loaded.
            DrawMapBorder();
        }

        /// <summary>
        /// Draws a fixed, non-interactive rectangle around the whole map, from map unit (0,0) to
        /// (1,1), and adds invisible corner dots to the border and area storages.
        /// </summary>
        private void DrawMapBorder()
        {
            // Zero margin so the map fills the control edge to edge.
            mapControl.Margin = new System.Windows.Forms.Padding(0);

            // Получаем координаты углов карты в CoordPoint
            var topLeft = mapControl.MapUnitToCoordPoint(new MapUnit(0, 0));
            // Map unit (1,1) is the opposite corner of the map from (0,0), so the two points span
            // the full extent.
            var bottomRight = mapControl.MapUnitToCoordPoint(new MapUnit(1, 1));

            // Built in the map's own coordinate system, so it stays aligned with the background
            // when the view zooms or pans.
            _mapBorder = MapRectangle.FromLeftTopRightBottom(mapControl.CoordinateSystem, topLeft, bottomRight);

            // Uses the same theme colour that SetMapBorderStroke restores as Normal.
            _mapBorder.StrokeWidth = 3;
            // Same colour as SetMapBorderStroke's Normal case.
            _mapBorder.Stroke = ViewServicesCache.SystemColorService.GetCommonColor(CommonColors.TitleChrome2);
            // A transparent fill leaves the map visible inside the border.
            _mapBorder.Fill = Color.Transparent;
            // Shown as soon as it is added.
            _mapBorder.Visible = true;

            // Locked and excluded from hit-testing, so clicks and editor actions pass through to
            // the items underneath.
            _mapBorder.CanResize = false;
            // Cannot be dragged.
            _mapBorder.CanMove = false;
            // No highlight when the mouse is over it.
            _mapBorder.EnableHighlighting = DefaultBoolean.False;
            // Clicks go through it to the items below, so it never becomes the hit object.
            _mapBorder.IsHitTestVisible = false;
            //Region to hitTest to resolve base element tooltips (GDIPlus tooltips does not work without it.)
            var gdipTooltipsSubstrate = new MapDot() { Visible = false, Location = topLeft };
            // The second dot sits at the opposite corner, so the two dots span the map.
            var gdipTooltipsSubstrate2 = new MapDot() { Visible = false, Location = bottomRight };

            // The border layer has selection and editing turned off, so none of these items can be
            // picked.
            BorderItemsStorage.Items.Add(_mapBorder);
            // The first corner dot goes into the border storage.
            BorderItemsStorage.Items.Add(gdipTooltipsSubstrate);
            // The second corner dot goes into the border storage.
            BorderItemsStorage.Items.Add(gdipTooltipsSubstrate2);
            // The same pair of dot positions is added to the area storage, so GetElements returns
            // these invisible dots too.
            AreaItemsStorage.Items.Add(new MapDot() { Visible = false, Location = topLeft });
            // The opposite corner's dot in the area storage.
            AreaItemsStorage.Items.Add(new MapDot() { Visible = false, Location = bottomRight });           
        }

        /// <summary>
        /// Builds a flyout tooltip controller that shows at once and hides after 12 seconds.
        /// </summary>
        private void InitializeToolTips()
        {
            // A new controller is made on every SetImageMap call.
            var toolTipController = new DevExpress.Utils.ToolTipController();
            //Сделать именно бабл смыл в его "зацеплении " за курсор. Само окно подстраивается на максимально возможное расстояние которое может скорректировать.
            //Если задать положение не ToolTipLocation.Fixed то тултипы будет показываться в точке клика.
            //Более того задать только ToolTipLocation.Fixed недостаточно - нужно особым образом расположить бабл.

            toolTipController.ToolTipType = ToolTipType.Flyout;
            // The tooltip closes even while the cursor is over it.
            toolTipController.KeepWhileHovered = false;
            // 12000 ms, so a tooltip stays up for 12 seconds.
            toolTipController.AutoPopDelay = 12000;
            // Moving to another item shows its tooltip with no wait.
            toolTipController.ReshowDelay = 0;
            // No wait before the first tooltip appears either.
            toolTipController.InitialDelay = 0; //for instant showing
            // The beak points the bubble at its item.
            toolTipController.ShowBeak = true;

            // ToolTip location relative to map item
            toolTipController.ToolTipLocation = DevExpress.Utils.ToolTipLocation.Fixed;

            // Replaces any controller already on the map.
            mapControl.ToolTipController = toolTipController;
        }

        /// <summary>
        /// Builds the two-item context menu shown on right-click when something is selected.
        /// </summary>
        private void InitializePopupMenu()
        {
            // The menu owns its BarManager; the designer's Dispose hides the menu, then disposes
            // that manager before the menu.
            _popupMenu = new PopupMenu();
            // The manager is needed before the buttons can be created on it.
            _popupMenu.Manager = new BarManager();

            // Bar items must be created on the menu's manager before they are added to the menu.
            _btnFindElement = new BarButtonItem(_popupMenu.Manager, "Find");
            // Icons come from the shared image service by key and are scaled to 16x16 pixels.
            _btnFindElement.Glyph = ViewServicesCache.SystemImageService["find_on_tree"].ToBitmap(new Size(16, 16));
            // Clicking it raises OnTreeMapElementFind for the current selection.
            _btnFindElement.ItemClick += OnFindTreeElement;
            // Find is listed first.
            _popupMenu.AddItem(_btnFindElement);

            // The default caption can be replaced with MenuItemDeleteElementText.
            _btnDelete = new BarButtonItem(_popupMenu.Manager, "Delete");
            // Also scaled to 16x16 pixels.
            _btnDelete.Glyph = ViewServicesCache.SystemImageService["delete"].ToBitmap(new Size(16, 16));
            // Deletes through the same path as the Delete key.
            _btnDelete.ItemClick += DeleteMapItem;
            // Delete is listed second.
            _popupMenu.AddItem(_btnDelete);

        }

        #endregion Private Initialize Methods

        #region Edit Handlers, actions

        #region MouseClick and context menu
        /// <summary>
        /// Re-selects on click except in area edit mode, so editing an area does not lose its
        /// selection. It then shows or hides the menu.
        /// </summary>
        private void MapControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Console trace with a time stamp, used to follow the order of mouse events.
            Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseClick.Start");

            // In area edit mode, clicks belong to the editor and must not change the selection.
            if (mapControl.MapEditor.EditMode != MapEditMode.Area)
                SelectItem(e);

            // The menu opens only on a right-click with a selection; every other click closes it.
            if (e.Button == MouseButtons.Right && (SelectedMapElement != null))
            {
                // The click point is relative to the map, so it is converted to screen coordinates
                // for the popup.
                _popupMenu.ShowPopup(mapControl.PointToScreen(e.Location));
            }
            else
            {
                // Any other click closes the menu.
                _popupMenu.HidePopup();
            }
        }

        //Select
        private async void MapControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Console trace only.
            Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseDown.Start");

            // Cleared on every press, so the drag state never carries over from an earlier press.
            _mouseMoved = false;

            // Only the left button selects and can start a drag.
            if (e.Button == MouseButtons.Left)
            {
                // Removes guide lines left from a drag that got no MouseUp.
                DestroyGuideLines();

                // Selection must be known before the pointer check below.
                SelectItem(e);

                // A left press always closes the context menu.
                _popupMenu.HidePopup();

                // Use 'await' 200ms task delay to implement time for user to make decision if map elements are going to be moved.
                // In perfect concept after 200ms new behaviour starts and user action is acute detecttion (holding the element) to prevent
                // accidental wrong elements moving.

                if (SelectedMapElement is PointerMapElement)
                {
                    // A new semaphore with count 0; MouseMove waits on it until guide lines exist.
                    _buttonHangOnTestSemaphore = new SemaphoreSlim(0, 1);

                    // A new source on each press; MouseMove and MouseUp cancel it to end the 200
                    // ms wait early.
                    _buttonHangOnTestCancellationTokenSource = new CancellationTokenSource();
                    // Copied before the await, so Task.Delay still uses this token if the field is
                    // changed or set to null later.
                    _buttonHangOnTestCancellationToken = _buttonHangOnTestCancellationTokenSource.Token;

                    // Scrolling is off for the whole press and is restored in MouseUp.
                    mapControl.EnableScrolling = false; //To prevent map moving during map item location change

                    // A hand cursor shows that the pointer can be dragged.
                    Cursor = CursorCreator.GetCursor(CursorCore.Hand).Cursor;
                    // Turned back on in MouseUp.
                    mapControl.EnableVectorLayerItemsEnumeration(false); //Faster as default

                    // Baseline for the first move offset.
                    _lastMovingPoint = e.Location.ToMapPoint();

                    // Ends in one of three ways. Held still for 200 ms, guide lines appear. Moved
                    // first, MouseMove cancels and the catch draws the lines. Released first,
                    // MouseUp cancels and, with _mouseMoved false, nothing is drawn.
                    try
                    {
                        // Console trace only.
                        Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] HangOnDelay.Before");
                        // Returns on the UI thread, so the code after it can touch the map safely.
                        await Task.Delay(200, _buttonHangOnTestCancellationToken);
                        // Console trace only.
                        Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] HangOnDelay.After");
                        // Releasing the semaphore here lets a later first move go ahead at once.
                        CreateGuideLinesAndReleaseMoveSemaphore();
                    }
                    catch (TaskCanceledException)
                    {
                        // Tells cancellation by a move apart from cancellation by MouseUp.
                        if (_mouseMoved)
                        {
                            // Console trace only.
                            Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] HangOnDelay.Cancelled");
                            // The first MouseMove is waiting up to 200 ms on the semaphore that
                            // this call releases.
                            CreateGuideLinesAndReleaseMoveSemaphore();
                        }
                    }
                }
            }
        }

        // Обработчик нажатия клавиш на карте
        private void MapControlKeyDown(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled; every other key passes through.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // Marked handled so the map does not process the key as well.
                e.Handled = true;
                // Does nothing when nothing is selected.
                DeleteSelectedMapItem();
            }
        }

        //Move
        private SemaphoreSlim _mouseMoveSemaphoreSlim = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Starts at 0 and is replaced on each press. WaitAsync(200) in MouseMove returns when this
        /// is released, or after 200 ms if it never is.
        /// </summary>
        private SemaphoreSlim _buttonHangOnTestSemaphore = new SemaphoreSlim(0,1);

        /// <summary>
        /// Moves the selected pointer by the mouse offset while the left button is held. With no
        /// button held it only updates the cursor.
        /// </summary>
        private async void MapControl_MouseMove(object sender, MouseEventArgs e)
        {
            // The finally below releases the gate on every exit, including the early returns.
            try
            {
                // Gate with a count of 1: a move event that arrives while an earlier one is paused
                // at an await waits here, so moves are applied one at a time and in order.
                await _mouseMoveSemaphoreSlim.WaitAsync();

                // Left button held: drag logic. Otherwise: hover cursor only.
                if (e.Button == MouseButtons.Left)
                {
                    // Areas are moved by the map editor, not here.
                    if (SelectedMapElement != null && (!(SelectedMapElement is AreaMapElement)))
                    {
                        // Console trace only.
                        Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseMove");

                        // Mouse position in control pixels, the same space as _lastMovingPoint.
                        MapPoint newLocationMapPoint = e.Location.ToMapPoint();

                        // No offset, so there is nothing to apply.
                        if ((_lastMovingPoint == newLocationMapPoint))
                            return;

                        // Console trace only.
                        Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseMove.NewLocation");
                        // Any exception thrown while moving is caught below, so one bad event does
                        // not end the drag.
                        try
                        {
                            // Only the first real move of a press runs this block.
                            if (!_mouseMoved)
                            {
                                // Set before cancelling, because MouseDown's catch reads it to
                                // decide whether to draw guide lines.
                                _mouseMoved = true;
                                // Console trace only.
                                Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseMove.MouseMoved");

                                // Console trace only.
                                Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] ButtonHangOnTestCancellationTokenSource.BeforeCancel");
                                // Ends MouseDown's 200 ms wait early; if the wait already
                                // finished, cancelling has no effect.
                                _buttonHangOnTestCancellationTokenSource?.CancelAfter(0);
                                // Console trace only.
                                Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] ButtonHangOnTestCancellationTokenSource.AfterCancel");
                                // Cleared so this press is not cancelled again.
                                _buttonHangOnTestCancellationTokenSource = null;
                                // Waits for MouseDown to draw the guide lines, at most 200 ms, so
                                // UpdateGuideLines below normally finds them.
                                await _buttonHangOnTestSemaphore.WaitAsync(200);
                            }

                            // The selection can change during the await above.
                            if (SelectedMapElement == null)
                                return;

                            // Console trace only.
                            Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] MapControl_MouseMove.BeforeLocationChange");

                            // 1) Определяем смещение (в пикселях) от старой точки до новой
                            var screenOffset = new MapPoint(
                                newLocationMapPoint.X - _lastMovingPoint.X,   // сдвиг по экрану по X
                                newLocationMapPoint.Y - _lastMovingPoint.Y    // сдвиг по экрану по Y
                            );

                            // 2) Вычисляем новую координату пойнтера на экране
                            var elementScreenLocation = mapControl.CoordPointToScreenPoint(((PointerMapElement)SelectedMapElement).Location);
                            // Example: mouse moved from (100,100) to (105,98), an offset of
                            // (5,-2). With the pointer drawn at (300,200), its new screen spot is
                            // (305,198).
                            var newElementLocationScreenPoint = new MapPoint(
                                elementScreenLocation.X + screenOffset.X,
                                elementScreenLocation.Y + screenOffset.Y
                            );
                            // Converted back to map coordinates, because the pointer's Location is
                            // stored in map coordinates.
                            var newLocationCoordPoint = mapControl.ScreenPointToCoordPoint(newElementLocationScreenPoint);

                            // Bounds the pointer would have at the new spot, checked before the
                            // move is applied.
                            var newLocationBounds = ((PointerMapElement)SelectedMapElement).GetBoundsByLocation(newLocationCoordPoint);
                            // If any part would leave the map, the move is refused and the pointer
                            // stays where it is.
                            if (MapElementsGeometryHelper.IsBoundsOutOfMap(newLocationBounds))
                            {
                                // The pointer keeps its old spot; only the border colour changes.
                                SetMapBorderStroke(MapBorderStroke.Warning);
                            }
                            else
                            {
                                // Clears a warning left from an earlier refused move.
                                SetMapBorderStroke(MapBorderStroke.Normal);
                                ((PointerMapElement)SelectedMapElement).Location = newLocationCoordPoint;

                                // Call location changed event
                                ElementLocationChanged?.Invoke(this, EventArgs.Empty);

                                // 3) Сдвигаем направляющие линии на то же экранное смещение
                                UpdateGuideLines(screenOffset);
                            }

                            // Join up scroll with freeze point                            
                            _lastMovingPoint = newLocationMapPoint;


                        }
                        catch (TaskCanceledException) { }
                        catch (OperationCanceledException) { }
                        catch (Exception) { }
                    }
                }
                else
                {
                    // Changing cursor depending on map hit object 
                    var hitInfo = mapControl.CalcHitInfo(e.Location);
                    // With no button held, a hand cursor over custom elements hints that they can
                    // be dragged.
                    Cursor = hitInfo.InMapCustomElement ? DragCursors.HandCursor : Cursors.Arrow;
                    // The cursor is set on the map as well as on this control, since the map shows
                    // its own cursor.
                    mapControl.Cursor = Cursor;
                }
            }
            finally
            {
                // Разблокируем для следующего события
                _mouseMoveSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Ends a press: cancels a hold wait that is still pending, turns scrolling back on and
        /// removes the guide lines.
        /// </summary>
        private void MapControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Scrolling and enumeration are restored only when something is selected.
            if (SelectedMapElement != null)
            {
                // If the 200 ms wait is still pending, MouseDown's catch runs with _mouseMoved
                // false and draws nothing.
                _buttonHangOnTestCancellationTokenSource?.Cancel();//start canceling token on MouseDown implementation Task.Delay
                // Turns back on what MouseDown switched off.
                mapControl.EnableVectorLayerItemsEnumeration(true);//return to default
                // Scrolling switched off by MouseDown is restored here.
                mapControl.EnableScrolling = true;
            }
            // Runs whatever the button or selection, so no guide line outlives a press.
            DestroyGuideLines();
            // Resets the hand cursor set by MouseDown.
            Cursor = Cursors.Arrow;
        }


        /// <summary>
        /// Removes each guide line from the pointer storage and clears its field. A field is
        /// cleared only if its line was found in the storage.
        /// </summary>
        private void DestroyGuideLines()
        {
            // The Contains check makes a second call harmless.
            if (_guideBottomLine != null && PointerItemsStorage.Items.Contains(_guideBottomLine))
            {
                // Removing the line from the storage takes it off the pointer layer.
                PointerItemsStorage.Items.Remove(_guideBottomLine);
                // Cleared so UpdateGuideLines stops using it.
                _guideBottomLine = null;
            }

            // The left line is checked on its own, apart from the bottom line.
            if (_guideLeftLine != null && PointerItemsStorage.Items.Contains(_guideLeftLine))
            {
                // Removing the left line from the pointer storage.
                PointerItemsStorage.Items.Remove(_guideLeftLine);
                // Cleared as well.
                _guideLeftLine = null;
            }
        }

        #endregion MouseClick and context menu

        #region Area edit

        // Fired when the user finishes editing a shape in the active layer.
        private void OnAreaEdited(object sender, MapItemEditedEventArgs e)
        {
            // Only area edits are checked, matching OnAreaEditing.
            if (SelectedMapElement is AreaMapElement)
            {
                // Set by the last OnAreaEditing call for this edit.
                if (_isNewAreaLocationOutOfMap)
                {
                    // The border goes back to normal because the edit is reverted.
                    SetMapBorderStroke(MapBorderStroke.Normal);

                    // Reverts the edit just finished. Because accepted edits clear the saved
                    // actions, this undo only reaches that one edit.
                    mapControl.MapEditor.Undo();
                }
                else
                {
                    // An accepted edit leaves no undo history behind it.
                    mapControl.MapEditor.ClearSavedActions();
                }
            }
        }

        // Fired when the user starts editing a shape in the active layer.
        private void OnAreaEditing(object sender, MapItemEditingEventArgs e)
        {
            // Checks every editor step for area selections and sets the border colour and the
            // out-of-map flag.
            AreaMapElement areaElement = SelectedMapElement as AreaMapElement;
            // Steps on other selections leave the flag and the border as they are.
            if (areaElement != null)
            {
                // Reset on every step; ResizeImplicitly keeps it false.
                _isNewAreaLocationOutOfMap = false;
                switch (e.Action)
                {
                    // Changes item position.
                    case MapEditorAction.Move:
                        // For a move, AdditionalInfo carries the offset as a MapPoint; any other
                        // payload leaves the flag false.
                        if (e.AdditionalInfo is MapPoint)
                        {
                            // Unboxes the offset to apply to the area's current bounds.
                            MapPoint offset = (MapPoint) e.AdditionalInfo;

                            #region VirtualRectangle way
                            //Need to make virtual rectangle to determine if outbound - Easiest way

                            //1)Make virtual rectangle with current element location
                            //then add offset + absolute values SUBSTRATIVE
                            //Compare it to map bound 

                            MapRect virtualRect = MapElementsGeometryHelper.CreateMapRectFromRectPlusOffset(mapControl, areaElement.GetBoundsMapRect(), offset);

                            // The area's bounds shifted by the offset. Example: bounds from x 0.2
                            // to 0.5 moved by +0.6 give 0.8 to 1.1, past the edge at 1, so the
                            // flag is set.
                            _isNewAreaLocationOutOfMap = MapElementsGeometryHelper.IsBoundsOutOfMap(virtualRect);

                            #endregion Virtual Rectangle
                        }

                        // The move case ends here; the border colour is set after the switch.
                        break;

                    // Both resize kinds are judged by the cursor position alone.
                    case MapEditorAction.ResizeWithMouse:
                    // Explicit resizing takes the same cursor-based path.
                    case MapEditorAction.ResizeExplicitly:
                        //get cursor location
                        Point cursorPosition = mapControl.PointToClient(Cursor.Position);
                        // The cursor, converted to map units, must stay inside the map.
                        _isNewAreaLocationOutOfMap = MapElementsGeometryHelper.IsPointsOutOfMap(new MapUnit[]
                            {mapControl.ScreenPointToMapUnit(new MapPoint(cursorPosition.X, cursorPosition.Y))});

                        // End of the resize cases.
                        break;

                    // Implicit resizes are not checked, so the flag stays false.
                    case MapEditorAction.ResizeImplicitly:
                        // Falls through to set the border back to Normal.
                        break;
                }

                // Shows Warning while the flag is set and Normal otherwise, on every area editing
                // step.
                SetMapBorderStroke(
                    _isNewAreaLocationOutOfMap ? MapBorderStroke.Warning : MapBorderStroke.Normal);
            }
        }
        #endregion Area edit

        #region Selects and deletes
        /// <summary>
        /// Picks what was hit under the mouse. Pointers win over areas, the first hit of each kind
        /// is used, and a click on empty map clears the selection.
        /// </summary>
        private void SelectItem(MouseEventArgs e)
        {
            // Hit test at the click point in map control coordinates.
            MapHitInfo hitInfo = mapControl.CalcHitInfo(e.Location);

            #region CTRL_SHIFT Multiselect
            //implementing Multiselect throug disabling auto Single Selection inside CustomElements layers
            //сheck for custom objects (Pointer and Area) - is it's not empty in the point where we click by LeftMouseBottom
            //then do not change selection to avoid unactubale Multiselect, return inner code in MapControl_MouseClick
            //It's important - because inner code of devexpress lib do not select item in multiselect mode but make it selected
            //in Single Selection Mode reset others selected
            #endregion

            if (hitInfo.InMapCustomElement || hitInfo.InMapPolygon)
            {
                // HitObjects may hold several items where elements overlap; only the kinds this
                // class manages are kept.
                List<object> pointerHitObjects =
                    ((Array) hitInfo.HitObjects).Cast<object>().Where(obj => obj is PointerMapElement).ToList();

                // Area hits are collected the same way.
                List<object> areaHitObjects =
                    ((Array) hitInfo.HitObjects).Cast<object>().Where(obj => obj is AreaMapElement).ToList();

                // When both kinds are hit, the pointer is chosen.
                if (pointerHitObjects.Count > 0)
                    SetSelectedItem(pointerHitObjects[0] as IMapElement);
                else if (areaHitObjects.Count > 0)
                    SetSelectedItem(areaHitObjects[0] as IMapElement);
                else
                    SetSelectedItem(null);
            }
            else
            {
                //Rolls up to base zoomScrollMap item
                if ((hitInfo.MapEditorUiHitInfo == null) && !(hitInfo.InUIElement))
                    SetSelectedItem(null);
            }
        }

        /// <summary>
        /// Выбор на карте с переходом из дерева.
        /// </summary>
        /// <param name="item">Найденный объект</param>
        public void SetSelectedItem(IMapElement item)
        {
            // Console trace only.
            if (item == null)
                Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] SetSelectedItem to NULL");

            // Selecting the current element again does nothing and raises no event.
            if (SelectedMapElement == item)
                return;

            // Clearing the selection also closes the editor panel and leaves any edit mode.
            if (item == null)
            {
                // Closes the area editor panel.
                mapControl.MapEditor.ShowEditorPanel = false;
                // Leaves any area edit mode.
                mapControl.MapEditor.ResetEditMode();
            }

            // Only one layer holds a selection at a time: selecting an item of one kind clears the
            // other layer.
            switch (item)
            {
                // Areas get the editor panel with the default-mode button, so the user can switch
                // between moving and resizing.
                case AreaMapElement _:
                    // Shows the button that switches back to move mode.
                    mapControl.MapEditor.PanelOptions.ShowDefaultModeButton = true; //Allow Move chapes mode switch
                    // Opens the panel for resizing.
                    mapControl.MapEditor.ShowEditorPanel = true; //To resize shapes
                    // The area layer holds the selection.
                    _areaItemsLayer.SelectedItem = item;
                    // The pointer layer is cleared.
                    _pointerItemsLayer.SelectedItem = null;
                    // End of the area case.
                    break;
                // Pointers are dragged by this class, so the editor is reset and hidden.
                case PointerMapElement _:
                    // Leaves any area edit mode.
                    mapControl.MapEditor.ResetEditMode();
                    // Hides the editor panel.
                    mapControl.MapEditor.ShowEditorPanel = false;
                    // The area layer is cleared.
                    _areaItemsLayer.SelectedItem = null;
                    // The pointer layer holds the selection.
                    _pointerItemsLayer.SelectedItem = item;
                    // End of the pointer case.
                    break;
            }

            // Stored after the layers are updated, so handlers of the event below see a consistent
            // state.
            SelectedMapElement = item;
            // Raised on every real change of selection, including clearing it.
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handler for the menu's delete item.
        /// </summary>
        private void DeleteMapItem(object sender, ItemClickEventArgs e)
        {
            // The same path the Delete key uses.
            DeleteSelectedMapItem();
        }

        /// <summary>
        /// Raises the event first, then removes the item from its storage, clears the selection and
        /// leaves edit mode. It does nothing when nothing is selected.
        /// </summary>
        public void DeleteSelectedMapItem()
        {
            // With nothing selected, no event is raised.
            if (SelectedMapElement != null)
            {
                // Raised while SelectedMapElement still points to the item.
                InvokeMapElementDeleted();
                // Anything that is not an area is removed from the pointer storage.
                if (SelectedMapElement is AreaMapElement)
                    AreaItemsStorage.Items.Remove(SelectedMapElement as MapItem);
                else
                    PointerItemsStorage.Items.Remove(SelectedMapElement as MapItem);

                // Cleared directly, so SetSelectedItem's layer updates do not run here.
                SelectedMapElement = null;

                // Raised even though SetSelectedItem is bypassed.
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
                // Closes any area edit on the removed item.
                mapControl.MapEditor.ResetEditMode();
            }
        }

        /// <summary>
        /// Handler for the menu's find item.
        /// </summary>
        private void OnFindTreeElement(object sender, ItemClickEventArgs e)
        {
            // Raises OnTreeMapElementFind for the current selection.
            InvokeMapElementFind();
        }
        #endregion Selects and deletes, shape redrawings
        
        /// <summary>
        /// Raises MapElementDropped for any drop.
        /// </summary>
        private void MapDrop(object sender, DragEventArgs e)
        {
            // The drop data is not read here.
            InvokeMapElementDropped();
        }
        #endregion Edit Handlers, actions

        #region Invokers and helpers

        /// <summary>
        /// Hands the zoom track bar to the map control, which wires it up.
        /// </summary>
        public void InitializeZoomTrackBar(BarEditItem zoomTrackBarEdit)
        {
            // Handled entirely by the map control.
            mapControl.InitializeZoomTrackBar(zoomTrackBarEdit);
        }

        #region Elements find and delete mapping
        /// <summary>
        /// Raises MapElementDeleted with the selection's type, id, element kind and tag text. A
        /// null tag is sent as null.
        /// </summary>
        private void InvokeMapElementDeleted()
        {
            // Taken once into a local, so the same element is used for the null check and the
            // event arguments.
            IMapElement mapElement = SelectedMapElement;
            // No event is raised without a selection.
            if (mapElement != null)
            {
                // The tag is passed as text.
                MapElementDeleted?.Invoke(
                    this, new MapElementEventArgs(mapElement.ObjectType, mapElement.ObjectId,
                        mapElement.ElementType, mapElement.Tag?.ToString()));
            }
        }

        /// <summary>
        /// Same payload as the delete event, sent to OnTreeMapElementFind.
        /// </summary>
        private void InvokeMapElementFind()
        {
            // Taken once into a local.
            IMapElement mapElement = SelectedMapElement;
            // No event is raised without a selection.
            if (mapElement != null)
            {
                // Same arguments as the delete event.
                OnTreeMapElementFind?.Invoke(this,
                    new MapElementEventArgs(mapElement.ObjectType, mapElement.ObjectId, mapElement.ElementType,
                        mapElement.Tag?.ToString()));
            }
        }

        /// <summary>
        /// Raises MapElementDropped with empty arguments.
        /// </summary>
        private void InvokeMapElementDropped()
        {
            // No drop data is passed.
            MapElementDropped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Finds an element by id, object code and kind, centres the map on it and animates it.
        /// Kind 0 searches pointers, kind 1 areas, and any other value does nothing.
        /// </summary>
        public void FindElement(int objectId, short objectCode, short mapElementType, string tag)
        {
            // The element kind chooses which storage is searched.
            switch (mapElementType)
            {
                // Kind 0 means pointers.
                case 0:
                {
                    // The cast yields null for guide lines and other items; the filter below drops
                    // them.
                    IEnumerable<PointerMapElement> pointersCollection =
                        PointerItemsStorage.Items.Select(item => item as PointerMapElement);

                    // Cameras must also match on tag text; other object types match on id, code
                    // and kind alone.
                    PointerMapElement pointer = pointersCollection.FirstOrDefault(item => item != null &&
                                                                                          item.ObjectId == objectId &&
                                                                                          item.ObjectType == objectCode &&
                                                                                          item.ElementType ==
                                                                                          mapElementType &&
                                                                                          (item.ObjectType !=
                                                                                           (short) ObjectType.Camera ||
                                                                                           item?.Tag.ToString() ==
                                                                                           tag));

                    // An element that is not found leaves the map unchanged.
                    if (pointer != null)
                    {
                        // Centres the map on the pointer.
                        mapControl.SetCenterPoint(pointer.Location, true);
                        // Selects on the layer directly, so SelectedMapElement is not changed and
                        // SelectedItemChanged is not raised.
                        pointer.Layer.SelectedItem = pointer;

                        //Set point animation
                        pointer.StartAnimationAsync(
                            MapItemAnimationEffect.Highlighting,
                            ViewServicesCache.SystemColorService.GetCommonColor(CommonColors.TitleChrome2),
                            3);
                    }
                }

                    // End of the pointer case.
                    break;

                // Kind 1 means areas.
                case 1:
                {
                    // The invisible corner dots become null here and are filtered out.
                    IEnumerable<AreaMapElement> areaCollection = AreaItemsStorage.Items.Select(item => item as AreaMapElement);

                    // Areas are matched without the tag.
                    AreaMapElement area = areaCollection.FirstOrDefault(item => item != null &&
                                                                                item.ObjectId == objectId &&
                                                                                item.ObjectType == objectCode &&
                                                                                item.ElementType == mapElementType);

                    // Not found: nothing happens.
                    if (area != null)
                    {
                        // Centres on the area itself; the area is not selected.
                        mapControl.SetCenterPoint(area);

                        //Set area animation
                        area.StartAnimationAsync(AreaItemAnimationEffect.FlashedStroke, Color.White, 3);
                    }

                    // End of the area case.
                    break;
                }
            }
        }

        #endregion Delete and marker find mapping

        #endregion Invokers and helpers

        /// <summary>
        /// Sets the border colour: orange-red for Warning, the theme colour for Normal.
        /// </summary>
        private void SetMapBorderStroke(MapBorderStroke strokeKind)
        {
            // Null until the map data has loaded; nothing to colour before then.
            if (_mapBorder != null)
            {
                // Warning uses orange-red.
                if (strokeKind == MapBorderStroke.Warning)
                    _mapBorder.Stroke = Color.OrangeRed;
                else
                    _mapBorder.Stroke = ViewServicesCache.SystemColorService.GetCommonColor(CommonColors.TitleChrome2);
            }
        }

        /// <summary>
        /// Waits for the animator to stop. Safe to await after DisposeView, since it checks
        /// mapControl for null.
        /// </summary>
        public async Task StopAnimatorAsync()
        {
            // Both the map control and its animator are checked before stopping.
            if (mapControl != null && mapControl.MapItemAnimator != null)
                await mapControl.MapItemAnimator.StopAsync();
        }

        /// <summary>
        /// Unlike StopAsync, this does not check for null, so it must run before DisposeView.
        /// </summary>
        public void StartAnimator()
        {
            // Starts the shared animator.
            mapControl.MapItemAnimator.Start();
        }

        /// <summary>
        /// Takes screen coordinates and returns true when the point lies on the map.
        /// </summary>
        public bool IsCursorInsideMapBounds(int mousePointX, int mousePointY)
        {
            // Screen to map-control client coordinates.
            Point pointInsideForm = mapControl.PointToClient(new Point(mousePointX, mousePointY));

            // Client pixels, the form ScreenPointToMapUnit expects.
            MapPoint newLocationMapPoint = new MapPoint(pointInsideForm.X, pointInsideForm.Y);
            // Map units, the space in which IsPointsOutOfMap tests the point.
            MapUnit newLocationMapUnit = mapControl.ScreenPointToMapUnit(newLocationMapPoint);

            // A single-point array; true means the point is inside the map.
            return !MapElementsGeometryHelper.IsPointsOutOfMap(new MapUnit[] {newLocationMapUnit});
        }

        #region Map layers

        /// <summary>
        /// Order gives z-indexes 0, 1 and 2, so the border draws above areas and areas above
        /// pointers.
        /// </summary>
        private void SetupEditableLayers()
        {
            // Pointer layer, z-index 0.
            InitializePointerLayer();
            // Area layer, z-index 1.
            InitializeAreaLayer();
            // Border layer, z-index 2, locked.
            InitializeMapBorderLayer();

            //Making current current edit layer
            mapControl.MapEditor.ActiveLayer = _areaItemsLayer;
        }

        /// <summary>
        /// Selectable pointer layer at the bottom, showing PointerItemsStorage.
        /// </summary>
        private void InitializePointerLayer()
        {
            // Selection on, so clicks can pick pointers.
            _pointerItemsLayer.EnableSelection = true;
            // The storage becomes the layer's data.
            _pointerItemsLayer.Data = PointerItemsStorage;
            // Lowest of the three.
            _pointerItemsLayer.ZIndex = 0;
            // Added to the map.
            mapControl.Layers.Add(_pointerItemsLayer);
        }

        /// <summary>
        /// Selectable area layer above the pointers, showing AreaItemsStorage.
        /// </summary>
        private void InitializeAreaLayer()
        {
            // Selection on, so clicks can pick areas.
            _areaItemsLayer.EnableSelection = true;
            // The storage becomes the layer's data.
            _areaItemsLayer.Data = AreaItemsStorage;
            // Above the pointer layer.
            _areaItemsLayer.ZIndex = 1;
            // Added to the map.
            mapControl.Layers.Add(_areaItemsLayer);
        }

        /// <summary>
        /// Top layer that only draws the border and its dots: no selection, no editing, no
        /// highlighting.
        /// </summary>
        private void InitializeMapBorderLayer()
        {
            // The border storage becomes the layer's data.
            _mapBorderLayer.Data = BorderItemsStorage;
            // Top of the three.
            _mapBorderLayer.ZIndex = 2;
            // Items on this layer cannot be selected.
            _mapBorderLayer.EnableSelection = false;
            // The editor cannot change them.
            _mapBorderLayer.AllowEditItems = false;
            // No highlight on hover.
            _mapBorderLayer.EnableHighlighting = false;
            // Added to the map.
            mapControl.Layers.Add(_mapBorderLayer);
        }

        #endregion

        /// <summary>
        /// Lines are created before the release, so the MouseMove waiting on the semaphore finds
        /// them for UpdateGuideLines.
        /// </summary>
        private void CreateGuideLinesAndReleaseMoveSemaphore()
        {

            // Timing for the console trace only.
            Stopwatch sw2 = new Stopwatch();
            // Starts timing.
            sw2.Start();

            // Draws both lines for the selected pointer.
            CreateGuideLines();

            // Wakes the first MouseMove of this press, or lets it pass at once later.
            _buttonHangOnTestSemaphore.Release();

            // Stops timing.
            sw2.Stop();
            // Console trace only.
            Console.WriteLine($"[{DateTime.Now:HH:mm:ss.ffff}] CreateGuideLinesAndReleaseMoveSemaphore in: {sw2.ElapsedMilliseconds} ms");

        }
        /// <summary>
        /// Рисует две линии—по горизонтали и вертикали—по нижней и левой границам пойнтера.
        /// </summary>
        private void CreateGuideLines()
        {
            // Nothing is added when the selection has been cleared.
            if(SelectedMapElement == null)
                return;

            if(SelectedMapElement is PointerMapElement pointer)
            {
                // The pointer's bounds in map units at its current spot, used only to measure its
                // size on screen.
                MapRect measureRect = pointer.GetBoundsByLocation(pointer.Location);

                // а) Вычисляем координаты (в MapUnit) границ пойнтера
              
                MapPoint center = pointer.GetScreenCenterPoint();
                
                // Height on screen: the bottom corner's screen Y minus the top corner's screen Y.
                double markerHeight = mapControl.MapUnitToScreenPoint(new MapUnit(measureRect.Right, measureRect.Bottom)).Y -
                                      mapControl.MapUnitToScreenPoint(new MapUnit(measureRect.Left, measureRect.Top)).Y;

                // Width on screen, measured the same way along X.
                double markerWidth = mapControl.MapUnitToScreenPoint(new MapUnit(measureRect.Right, measureRect.Bottom)).X -
                                      mapControl.MapUnitToScreenPoint(new MapUnit(measureRect.Left, measureRect.Top)).X;

                // Horizontal line across the control's bounds at the pointer's bottom edge.
                // Example: centre Y 150 and height 40 give Y 170.
                MapPoint leftPoint = new MapPoint(mapControl.Bounds.X, center.Y + markerHeight/2);
                // The right end sits at the far edge of the control's bounds.
                MapPoint rightPoint = new MapPoint(mapControl.Bounds.X + mapControl.Bounds.Width, center.Y + markerHeight / 2);
                // Stored so UpdateGuideLines and DestroyGuideLines can reach it.
                _guideBottomLine = CreateGuideLine(leftPoint, rightPoint);

                // в) Вертикальная линия — от верхней до нижней границы карты у левого края пойнтера
                MapPoint topPoint = new MapPoint(center.X - markerWidth/2 - 1, mapControl.Bounds.Top);
                // One pixel left of the pointer's left edge. Example: centre X 200 and width 32
                // give 200 - 16 - 1 = 183.
                MapPoint bottomPoint = new MapPoint(center.X - markerWidth/2 - 1, mapControl.Bounds.Bottom);
                // Stored for the same reason.
                _guideLeftLine = CreateGuideLine(topPoint, bottomPoint);
            }

            // г) Добавляем обе линии в слой
            PointerItemsStorage.Items.Add(_guideBottomLine);
            // Putting them in the pointer storage puts them on the pointer layer.
            PointerItemsStorage.Items.Add(_guideLeftLine);
        }

        /// <summary>
        /// Вспомогательный метод: создаёт MapLine по заданным экранным точкам и возвращает его.
        /// </summary>
        private MapLine CreateGuideLine(MapPoint startScreenPoint, MapPoint endScreenPoint)
        {
            // A new line for each call; the caller stores it.
            MapLine line = new MapLine();
                      
            // Stored in map coordinates, so the line stays in place on the map when the view pans.
            line.Point1 = mapControl.ScreenPointToCoordPoint(startScreenPoint);
            // Second end, converted the same way.
            line.Point2 = mapControl.ScreenPointToCoordPoint(endScreenPoint);
            // 2 pixels wide.
            line.StrokeWidth = 2;
            // Blue at alpha 150 of 255, so the map shows through.
            line.Stroke = Color.FromArgb(150, Color.Blue);
            // Shown as soon as it is added.
            line.Visible = true;

            // The line is not added to any storage here.
            return line;
        }

        /// <summary>
        /// Сдвигает обе линии на экранное смещение screenOffset, переводя результат в CoordPoint.
        /// </summary>
        private void UpdateGuideLines(MapPoint screenOffset)
        {
            // Without lines, for example when the 200 ms wait timed out, the move still happens
            // and only the lines are skipped.
            if (_guideBottomLine == null || _guideLeftLine == null)
                return;

            // Current ends of the bottom line in map coordinates.
            CoordPoint oldBottomPointCoord1 = _guideBottomLine.Point1;
            // Its other end.
            CoordPoint oldBottomPointCoord2 = _guideBottomLine.Point2;

            // Converted to screen pixels so the screen offset can be added.
            var scrPoint1 = mapControl.CoordPointToScreenPoint(oldBottomPointCoord1);
            // Its other end in screen pixels.
            var scrPoint2 = mapControl.CoordPointToScreenPoint(oldBottomPointCoord2);

            // Only Y moves for the bottom line, and its ends are stretched again to the control's
            // left and right edges. Example: Y 170 with offset Y -2 becomes 168.
            var newScreenBottomUnit1 = new MapPoint(mapControl.Bounds.Left, scrPoint1.Y + screenOffset.Y);
            // The right end keeps the same Y shift.
            var newScreenBottomUnit2 = new MapPoint(mapControl.Bounds.Right, scrPoint2.Y + screenOffset.Y);

            // Back to map coordinates for storage.
            _guideBottomLine.Point1 = mapControl.ScreenPointToCoordPoint(newScreenBottomUnit1);
            // Its other end, converted back.
            _guideBottomLine.Point2 = mapControl.ScreenPointToCoordPoint(newScreenBottomUnit2);

            // Current ends of the left line.
            CoordPoint oldLeftPointCoord1 = _guideLeftLine.Point1;
            // Its other end.
            CoordPoint oldLeftPointCoord2 = _guideLeftLine.Point2;


            // Converted to screen pixels.
            var scrPointLeft1 = mapControl.CoordPointToScreenPoint(oldLeftPointCoord1);
            // Its other end in screen pixels.
            var scrPointLeft2 = mapControl.CoordPointToScreenPoint(oldLeftPointCoord2);

            // Only X moves for the left line, and its ends are stretched again to the control's
            // top and bottom. Example: X 183 with offset X 5 becomes 188.
            var newScreenLeftUnit1 = new MapPoint(scrPointLeft1.X + screenOffset.X, mapControl.Bounds.Top);
            // The bottom end keeps the same X shift.
            var newScreenLeftUnit2 = new MapPoint(scrPointLeft2.X + screenOffset.X, mapControl.Bounds.Bottom);

            // Back to map coordinates.
            _guideLeftLine.Point1 = mapControl.ScreenPointToCoordPoint(newScreenLeftUnit1);
            // Its other end, converted back.
            _guideLeftLine.Point2 = mapControl.ScreenPointToCoordPoint(newScreenLeftUnit2);
        }

        #region Editor panel disposals
        /// <summary>
        /// Releases map content: empties and disposes the storages, detaches layer data, disposes
        /// the layers and sets the fields to null. After this, most members of the control can no
        /// longer be used.
        /// </summary>
        public void DisposeView()
        {
            #region Clearing storages
            // Items are cleared before each storage is disposed.
            PointerItemsStorage?.Items?.Clear();
            // The pointer storage is disposed.
            PointerItemsStorage?.Dispose();

            // Same for the area storage.
            AreaItemsStorage?.Items?.Clear();
            // The area storage is disposed.
            AreaItemsStorage?.Dispose();

            // Same for the border storage.
            BorderItemsStorage?.Items?.Clear();
            // The border storage is disposed.
            BorderItemsStorage?.Dispose();

            // Only these two events lose their subscribers here; the others keep theirs.
            MapElementDeleted = null;
            // Drop subscribers are detached as well.
            MapElementDropped = null;
            #endregion

            #region Reset editing layers, remove map additional lines from data
            if (_pointerItemsLayer != null)
            {
                // The selection is cleared before the data is detached.
                _pointerItemsLayer.SelectedItem = null;
                // Detaches the pointer storage from its layer.
                _pointerItemsLayer.Data = null;
            }

            if (_areaItemsLayer != null)
            {
                // The same for the area layer; the border layer's data is left attached.
                _areaItemsLayer.SelectedItem = null;
                // Detaches the area storage.
                _areaItemsLayer.Data = null;
            }
            #endregion

            #region Disposing layers
            // The layers are disposed after their data has been detached.
            _pointerItemsLayer?.Dispose();
            // The area layer is disposed.
            _areaItemsLayer?.Dispose();
            // The border layer is disposed as well.
            _mapBorderLayer?.Dispose();
            #endregion

            #region Dereferencing to GC
            // Fields and properties are set to null so later calls see null instead of disposed
            // objects.
            _pointerItemsLayer = null;
            // Area layer reference dropped.
            _areaItemsLayer = null;
            // Border layer reference dropped.
            _mapBorderLayer = null;
            // GetElements then returns an empty list.
            PointerItemsStorage = null;
            // Area storage reference dropped.
            AreaItemsStorage = null;
            // Border storage reference dropped.
            BorderItemsStorage = null;
            // SetMapBorderStroke then does nothing.
            _mapBorder = null;
            // Map and StopAnimatorAsync then see null; the control itself is disposed by the
            // designer's Dispose, not here.
            mapControl = null;
            #endregion

        }
        #endregion Editor panel disposals
    }
}
