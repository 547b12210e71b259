/*
 * Places, moves and deletes object markers on a map layer drawn over a background image.
 * Dragged-in MapElement2D data is turned into an ObjectMapCustomElement by the factory, clamped to
 * the map bounds and checked by the overlap helper before being added both to the item storage
 * bound to pointLayer and to a parallel list. A left-button drag moves an existing element, and it
 * snaps back to where it was grabbed if it still overlaps another element on release; a
 * right-click opens a delete popup hosted by a Windows Forms BarManager, so Init must run before
 * that menu or MenuItemDeleteElementText is used. Each element keeps its pixel position in an
 * attribute and gets a geo Location derived from it, and FillElements and GetElements scale
 * between that position and a 1024x768 reference size.
 */
namespace Dratara.Presentation.Components
{
    using DevExpress.Map;
    using DevExpress.Xpf.Map;
    using DevExpress.XtraBars;
    using Helpers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class DrataraMapDesignControl : UserControl
    {
        /// <summary>
        /// Built with this control. Its LastOverlapingElements list decides whether a finished move
        /// is reverted, and drops are rejected when it reports an overlap.
        /// </summary>
        private readonly OverlapingHelper _overlapingHelper = null;

        public event EventHandler<MapElementDeletedEventArgs> MapElementDeleted;
        public event EventHandler<EventArgs> MapElementDropped;

        /// <summary>
        /// Kept in step with _itemStorage.Items by AddItemToMapAndList and
        /// RemoveItemFromMapAndList, and exposed internally through AllMapElements.
        /// </summary>
        private readonly IList<ObjectMapCustomElement> _allMapElements = new List<ObjectMapCustomElement>();

        /// <summary>
        /// The element under a left-button press, and the target of every mouse move until
        /// HandleCurrentElementStopedMoving or a delete sets it back to null.
        /// </summary>
        private ObjectMapCustomElement _currentElement;

        /// <summary>
        /// The element last right-clicked. The delete menu item removes it, and MapElementDeleted
        /// reads its ObjectType, ObjectId and Tag.
        /// </summary>
        private ObjectMapCustomElement _currentContextMenuElement;

        private PopupMenu _contextMenu;

        private BarButtonItem _deleteItem;

        /// <summary>
        /// The element collection shown on the map. It is assigned back to pointLayer.Data after
        /// each change to its Items.
        /// </summary>
        private MapItemStorage _itemStorage = new MapItemStorage();

        /// <summary>
        /// These are the reference size for saved coordinates. FillElements multiplies by the
        /// current size divided by these values and GetElements divides by it, so a control 2048
        /// wide turns a stored X of 100 into 200 on screen.
        /// </summary>
        private const double INITIAL_MAP_WIDTH = 1024;
        private const double INITIAL_MAP_HEIGHT = 768;

        /// <summary>
        /// The screen location of the dragged element when it was grabbed.
        /// HandleCurrentElementStopedMoving moves the element back here if it ends over another
        /// element.
        /// </summary>
        private Point _lastGripPointOfMovedElement;

        private Point _lastMouseMoveLocation;

        public DrataraMapDesignControl()
        {
            this.InitializeComponent();

            // Created after InitializeComponent, so the control passed in already has its XAML
            // parts built.
            _overlapingHelper = new OverlapingHelper(this);
        }

        /// <summary>
        /// Must be called with the hosting Windows Forms control before a right-click menu is shown
        /// or the delete caption is set, because both use objects created here.
        /// </summary>
        public void Init(System.Windows.Forms.Control parentControl)
        {
            InitializeContextMenu(parentControl);
        }

        private void InitializeContextMenu(System.Windows.Forms.Control parentControl)
        {
            // The popup menu and its delete item both belong to this manager, which is attached to
            // the Windows Forms parent.
            BarManager barManager = new BarManager();
            barManager.Form = parentControl;

            _deleteItem = CreateDeleteBarButtonItem(barManager);

            _contextMenu = CreateContextMenu(barManager, _deleteItem);
        }

        private BarButtonItem CreateDeleteBarButtonItem(BarManager barManager)
        {
            // "DELETE" stays the caption until MenuItemDeleteElementText assigns another one.
            var deleteBarButtonItem = new BarButtonItem(barManager, "DELETE");
            deleteBarButtonItem.Glyph = global::Dratara.Presentation.Components.Properties.Resources.remove_16x16;
            deleteBarButtonItem.ItemClick += DeleteItemItemClick;
            return deleteBarButtonItem;
        }

        /// <summary>
        /// Does nothing unless an element was right-clicked. Otherwise it removes that element,
        /// clears the drag target and then raises MapElementDeleted, so handlers run after the
        /// element has left the map.
        /// </summary>
        private void DeleteItemItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_currentContextMenuElement != null)
            {
                RemoveItemFromMapAndList(_currentContextMenuElement);

                _currentElement = null;

                InvokeMapElementDeleted();
            }
        }

        private void RemoveItemFromMapAndList(ObjectMapCustomElement mapElement)
        {
            _itemStorage.Items.Remove(mapElement);

            // The same storage object is given back to the layer after its Items change.
            pointLayer.Data = _itemStorage;

            _allMapElements.Remove(mapElement);
        }

        private void InvokeMapElementDeleted()
        {
            // Copying the delegate to a local before the null check keeps a handler that
            // unsubscribes in between from causing a null call.
            EventHandler<MapElementDeletedEventArgs> h = MapElementDeleted;
            if (h != null)
                h(this, new MapElementDeletedEventArgs(
                    _currentContextMenuElement.ObjectType, _currentContextMenuElement.ObjectId, _currentContextMenuElement.Tag));
        }

        private PopupMenu CreateContextMenu(BarManager barManager, BarButtonItem deleteItem)
        {
            var menu = new PopupMenu(barManager);
            menu.AddItems(new BarItem[] { deleteItem });
            return menu;
        }

        private void MapControlSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps the map's InitialMapSize equal to the control's current size.
            pointLayer.Map.InitialMapSize = new Size(e.NewSize.Width, e.NewSize.Height);
        }

        /// <summary>
        /// Moves every element in proportion to the layer resize and recomputes its geo Location
        /// from the new screen point.
        /// </summary>
        private void PointLayerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            foreach (MapCustomElement mapElement in _itemStorage.Items.Cast<MapCustomElement>())
            {
                Point newLocation = GetNewLocationForLayerSizeChange(mapElement, e);

                SetMapElementScreenLocation(mapElement, newLocation);
            }
        }

        private Point GetNewLocationForLayerSizeChange(MapCustomElement mapElement, SizeChangedEventArgs e)
        {
            var previousSize = e.PreviousSize;
            var newSize = e.NewSize;

            // Each axis is scaled on its own. A width going from 800 to 1000 gives a ratio of
            // 1.25, so an X of 80 becomes 100.
            var xRatio = newSize.Width / previousSize.Width;
            var yRatio = newSize.Height / previousSize.Height;

            // An element without a stored screen location reads as (0,0), so it stays at the
            // origin.
            Point newPoint = mapElement.GetScreenLocation();
            newPoint.X *= xRatio;
            newPoint.Y *= yRatio;

            return newPoint;
        }

        /// <summary>
        /// Hit-tests at the press point. A left press on a custom element starts a drag, a right
        /// press on one opens the delete menu, and presses on empty map do nothing.
        /// </summary>
        private void MapControlMouseDown(object sender, MouseButtonEventArgs e)
        {
            _lastMouseMoveLocation = e.GetPosition(mapControl);
            MapHitInfo info = mapControl.CalcHitInfo(_lastMouseMoveLocation);

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (info.InCustomElement)
                {
                    _currentElement = info.CustomElement as ObjectMapCustomElement;
                    // Saved so the move can be reverted if it ends overlapping.
                    _lastGripPointOfMovedElement = _currentElement.GetScreenLocation();
                }
            }
            else if(e.RightButton == MouseButtonState.Pressed)
            {
                if (info.InCustomElement)
                {
                    _currentContextMenuElement = info.CustomElement as ObjectMapCustomElement;

                    ShowContextMenu();
                }
            }
        }

        private void ShowContextMenu()
        {
            // Control.MousePosition is in device pixels, and TransformFromDevice converts it to
            // device-independent units. At a 1.5 scale factor a pixel position of 300 becomes 200,
            // which is then truncated to int for ShowPopup.
            var m = System.Windows.PresentationSource.FromVisual(this).CompositionTarget.TransformFromDevice;

            var p = m.Transform(new System.Windows.Point(System.Windows.Forms.Control.MousePosition.X,
                System.Windows.Forms.Control.MousePosition.Y));

            _contextMenu.ShowPopup(new System.Drawing.Point((int)p.X, (int)p.Y));
        }

        private void MapControlMouseMove(object sender, MouseEventArgs e)
        {
            // The element follows the cursor only while the left button is held and a drag target
            // exists. The cursor is treated as the element's top-left corner, and overlap is
            // re-evaluated at each new spot.
            if (e.LeftButton != MouseButtonState.Released && _currentElement != null)
            {
                Point mouseLocation = e.GetPosition(mapControl);
                Point itemLocation = GetItemLocationInBoundsOfMap(_currentElement, mouseLocation);

                ChangeCurrentElementLocation(itemLocation);

                _overlapingHelper.DoOverlapForMovingExistingElement(_currentElement, itemLocation);
            }
        }

        /// <summary>
        /// Keeps the element's top-left corner such that the whole element fits within the map
        /// control's actual size.
        /// </summary>
        private Point GetItemLocationInBoundsOfMap(ObjectMapCustomElement mapElement, Point upperLeftCornerLocation)
        {
            Point screenLocation = new Point(upperLeftCornerLocation.X, upperLeftCornerLocation.Y);

            if (IsMovingElementOutOfLeftBorder(upperLeftCornerLocation))
                screenLocation.X = 0;

            if (IsMovingElementOutOfTopBorder(upperLeftCornerLocation))
                screenLocation.Y = 0;

            // The bottom and right clamps run after the top and left ones, so they decide the
            // result when an element is larger than the map. On a map 1000 wide, an element 50
            // wide dropped at X 980 gives 980+50 >= 1000, so X becomes 950.
            if (IsMovingElementOutOfBottomBorder(mapElement, upperLeftCornerLocation))
                screenLocation.Y = this.mapControl.ActualHeight - mapElement.Height;

            if (IsMovingElementOutOfRightBorder(mapElement, upperLeftCornerLocation))
                screenLocation.X = this.mapControl.ActualWidth - mapElement.Width;

            return screenLocation;
        }

        private bool IsMovingElementOutOfLeftBorder(Point currentCursorLocation)
        {
            return currentCursorLocation.X < 0;
        }

        private bool IsMovingElementOutOfTopBorder(Point currentCursorLocation)
        {
            return currentCursorLocation.Y < 0;
        }

        private bool IsMovingElementOutOfBottomBorder(ObjectMapCustomElement mapElement, Point currentCursorLocation)
        {
            return (currentCursorLocation.Y + mapElement.Height) >= this.mapControl.ActualHeight;
        }

        private bool IsMovingElementOutOfRightBorder(ObjectMapCustomElement mapElement, Point currentCursorLocation)
        {
            return (currentCursorLocation.X + mapElement.Width) >= this.mapControl.ActualWidth;
        }

        private void ChangeCurrentElementLocation(Point screenLocation)
        {
            SetMapElementScreenLocation(_currentElement, screenLocation);
        }

        /// <summary>
        /// Releasing the mouse ends any drag in progress.
        /// </summary>
        private void MapControlMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (_currentElement != null)
                HandleCurrentElementStopedMoving();
        }

        private void MapControlOnGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Gaining keyboard focus also ends a drag, so the element does not stay in its moving
            // state.
            if (_currentElement != null)
                HandleCurrentElementStopedMoving();
        }

        private void HandleCurrentElementStopedMoving()
        {
            // If the helper still reports overlapped elements, the element goes back to its grab
            // point and the helper state is reset. In every case the selection border is cleared
            // and the drag target dropped.
            if (_overlapingHelper.LastOverlapingElements.Any())
            {
                SetMapElementScreenLocation(_currentElement, _lastGripPointOfMovedElement);
                _overlapingHelper.RestoreAppearanceAndClearLastOverlapingElements();
            }

            _currentElement.ClearSelectBorder();

            _currentElement = null;
        }

        private void MapDragOver(object sender, DragEventArgs e)
        {
            // Only MapElement2D payloads are accepted; anything else gets DragDropEffects.None.
            if (e.Data.GetDataPresent(typeof(MapElement2D)))
            {
                e.Effects = DragDropEffects.Move;

                // A new element is built from the payload on every DragOver event, to give the
                // size used for clamping and the overlap check.
                ObjectMapCustomElement mapCustomElement = GetMapElementFromEventArgs(e);

                //Uzima se lokacija misa, koja odgovara gornjem levom uglu objekta
                Point mouseLocation = e.GetPosition(this.mapControl);
                Point itemLocation = GetItemLocationInBoundsOfMap(mapCustomElement, mouseLocation);

                _overlapingHelper.DoOverlap(mapCustomElement, itemLocation);
            }
            else
                e.Effects = DragDropEffects.None;
        }

        private void MapDrop(object sender, DragEventArgs e)
        {
            ObjectMapCustomElement mapCustomElement = GetMapElementFromEventArgs(e);

            //Uzima se lokacija misa, koja odgovara gornjem levom uglu objekta
            Point location = GetItemLocationInBoundsOfMap(mapCustomElement, e.GetPosition(this.mapControl));

            // A drop that would overlap another element is rejected: the helper state is reset and
            // no element is added and no event is raised.
            if (_overlapingHelper.IsMapElementOverlapingAnyOtherElementOnMap(mapCustomElement, location))
            {
                _overlapingHelper.RestoreAppearanceAndClearLastOverlapingElements();
            }
            else
            {
                SetScreenLocationAndAddToMap(mapCustomElement, location);

                InvokeMapElementDropped();
            }
        }

        private ObjectMapCustomElement GetMapElementFromEventArgs(DragEventArgs e)
        {
            MapElement2D mapElement = e.Data.GetData(typeof(MapElement2D)) as MapElement2D;

            // The factory picks the element type from the payload's object type.
            return ObjectMapCustomElementFactory.CreateFromMapElement2DByObjectType(mapElement);
        }

        private void SetScreenLocationAndAddToMap(ObjectMapCustomElement mapCustomElement, Point screenLocation)
        {
            mapCustomElement.SetScreenLocation(screenLocation);

            // The geo Location is derived from the screen point so the layer positions the item
            // where it was dropped.
            mapCustomElement.Location = (CoordPoint)(pointLayer.ScreenToGeoPoint(screenLocation));

            AddItemToMapAndList(mapCustomElement);
        }

        private void AddItemToMapAndList(ObjectMapCustomElement mapElement)
        {
            _itemStorage.Items.Add(mapElement);

            pointLayer.Data = _itemStorage;

            _allMapElements.Add(mapElement);
        }

        private void InvokeMapElementDropped()
        {
            EventHandler<EventArgs> h = MapElementDropped;
            if (h != null)
            {
                h(this, new EventArgs());
            }
        }

        private void MapDragLeave(object sender, DragEventArgs e)
        {
            // Overlap feedback is cleared only when the drag had been refused.
            if (e.Effects == DragDropEffects.None)
            {
                _overlapingHelper.RestoreAppearanceAndClearLastOverlapingElements();
            }
        }

        /// <summary>
        /// Shows the DisplayName of the hovered element as the tooltip. Over empty map the previous
        /// content stays.
        /// </summary>
        private void PointLayerSetToolTipContentOnMouseMove(object sender, MouseEventArgs e)
        {
            MapHitInfo hitInfo = mapControl.CalcHitInfo(e.GetPosition(this.mapControl));

            if (hitInfo.InCustomElement)
            {
                var member = hitInfo.CustomElement as ObjectMapCustomElement;

                if (member != null)
                {
                    this.pointLayerToolTip.Content = member.DisplayName;
                }
            }
        }

        /// <summary>
        /// Lets the host reset overlap state when a drag ends outside this control.
        /// </summary>
        public void DropOutsideBoundaries()
        {
            _overlapingHelper.RestoreAppearanceAndClearLastOverlapingElements();
        }

        public void SetImageMap(byte[] imageData)
        {
            this.mapControl.Background = new System.Windows.Media.ImageBrush(Helpers.ImageHelper.GetImageFromByteArray(imageData));
        }

        /// <summary>
        /// Adds the saved elements to whatever is already on the map, converting each element's
        /// reference coordinates to the current size.
        /// </summary>
        public void FillElements(IList<MapElement2D> mapElement2Ds)
        {
            foreach (MapElement2D mapElement2D in mapElement2Ds)
            {
                ObjectMapCustomElement mapCustomElement = CreateMapElementWithProperLocation(mapElement2D);

                AddItemToMapAndList(mapCustomElement);
            }
        }

        private ObjectMapCustomElement CreateMapElementWithProperLocation(MapElement2D mapElement2D)
        {
            ObjectMapCustomElement mapCustomElement = ObjectMapCustomElementFactory.CreateFromMapElement2DByObjectType(mapElement2D);

            // At an actual size of 512x384 both zooms are 0.5, so a stored point of (200,100) is
            // placed at (100,50).
            Point screenLocation = new Point(mapElement2D.X * CurrentWidthZoom, mapElement2D.Y * CurrentHeightZoom);
            SetMapElementScreenLocation(mapCustomElement, screenLocation);

            return mapCustomElement;
        }

        private void SetMapElementScreenLocation(MapCustomElement mapElement, Point screenLocation)
        {
            mapElement.SetScreenLocation(screenLocation);

            mapElement.Location = (CoordPoint)(pointLayer.ScreenToGeoPoint(screenLocation));
        }

        public List<MapElement2D> GetElements()
        {
            // The cast requires every stored item to be an ObjectMapCustomElement. Screen points
            // are divided by the zooms, so at width 2048 a screen X of 400 is saved as 200.
            List<ObjectMapCustomElement> items = _itemStorage.Items.Cast<ObjectMapCustomElement>().ToList();
            return items.ConvertAll(mapCustomElement => MapElement2D.FromMapCustomElement(
                mapCustomElement, CurrentWidthZoom, CurrentHeightZoom));
        }

        public void Clear()
        {
            // Only the displayed storage is emptied here.
            _itemStorage.Items.Clear();

            pointLayer.Data = _itemStorage;
        }

        public byte[] CaptureImage()
        {
            return mapControl.ImageFromControl();
        }

        /// <summary>
        /// The current actual size divided by the reference size. It equals 1 when the control is
        /// exactly 1024x768.
        /// </summary>
        private double CurrentWidthZoom
        {
            get
            {
                return this.mapControl.ActualWidth / INITIAL_MAP_WIDTH;
            }
        }

        private double CurrentHeightZoom
        {
            get
            {
                return this.mapControl.ActualHeight / INITIAL_MAP_HEIGHT;
            }
        }

        /// <summary>
        /// Write-only. It needs Init to have run first, because the delete item is created there.
        /// </summary>
        public string MenuItemDeleteElementText
        {
            set
            {
                _deleteItem.Caption = value;
            }
        }

        internal IList<ObjectMapCustomElement> AllMapElements
        {
            get
            {
                return _allMapElements;
            }
        }

        /// <summary>
        /// Disposes the overlap helper, unsubscribes this control's handlers from the layer and the
        /// map control, and empties both element collections.
        /// </summary>
        public void DisposeView()
        {
            _overlapingHelper?.Dispose();

            this.pointLayer.SizeChanged -= PointLayerSizeChanged;
            this.pointLayer.MouseMove -= PointLayerSetToolTipContentOnMouseMove;

            this.mapControl.SizeChanged -= MapControlSizeChanged;
            this.mapControl.MouseDown -= MapControlMouseDown;
            this.mapControl.MouseMove -= MapControlMouseMove;
            this.mapControl.MouseUp -= MapControlMouseUp;
            this.mapControl.GotKeyboardFocus -= MapControlOnGotKeyboardFocus;
            this.mapControl.Drop -= MapDrop;
            this.mapControl.DragOver -= MapDragOver;
            this.mapControl.DragLeave -= MapDragLeave;

            _allMapElements?.Clear();
            _itemStorage.Items.Clear();
        }
    }
}
