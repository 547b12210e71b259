/*
 * Hosts a map editor in which objects listed in a tree on the left are dragged onto a map and then
 * edited in a property panel on the right. A plain left press on a droppable tree node builds a
 * MapElement2D through the MapElementCreator and remembers the node. The next mouse move starts
 * the drag. A drop inside the map bounds is stored as LastDroppedMapElement before the events
 * handler is notified, and AddAreaElement and AddPointerElement are the public entry points that
 * place such an element. Map events flow back into the tree: a deletion makes a node droppable
 * again, a drop marks it as placed, and a find focuses it. InitMapElementCreatorAndFillElements
 * must run before any drag or add, and the Elements property turns the map's items back into
 * ObjectMapElement records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraMap;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Components;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Threading.Tasks;
using System.ComponentModel;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions.Nummeric;
using static Dratara.Presentation.Components.Map.AreaMapElementGeometryParser;
using Dratara.Presentation.Utils.Helpers;
using System.Collections.Concurrent;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit view that implements IObjectMapElementsEditView on top of the shared EditView base,
    /// combining a map design control, an object tree and a property panel.
    /// </summary>
    public class ObjectMapElementsEditView : EditView, IObjectMapElementsEditView
    {
        /// <summary>
        /// Element built on a left press over a droppable tree node. The next mouse move hands it
        /// to DoDragDrop and resets it to null, so each press starts at most one drag.
        /// </summary>
        private MapElement2D _currentElement;
        /// <summary>
        /// Tree node last pressed for a drag, or last right-clicked while already on the map.
        /// FindOnMap reads it, and a map drop marks it AlreadyDropped.
        /// </summary>
        private TreeListNode _lastHitTreeListNode;
        /// <summary>
        /// Built in InitMapElementCreatorAndFillElements. Dragging from the tree, AddAreaElement
        /// and AddPointerElement all use it, so it must be set first.
        /// </summary>
        private MapElementCreator _mapElementCreator;
        /// <summary>
        /// Passed to the creator for each pointer element started from the tree; set through
        /// DefaultMapItemAlarmAnimationEffect.
        /// </summary>
        private byte _defaultMapItemAlarmAnimationEffect;
        /// <summary>
        /// State images of the tree, kept so that DisposeView can clear and dispose them.
        /// </summary>
        private SvgImageCollection _treeListSvgImageCollection;
        /// <summary>
        /// Used by MarkObjectAsDeletedIfNecessary to run tree updates through InvokeOrRun.
        /// </summary>
        private readonly Invoker _invoker;
        /// <summary>
        /// Element and screen point of the most recent accepted drop; exposed as
        /// LastDroppedMapElement for the events handler.
        /// </summary>
        private ObjectMapElementsEditViewDroppedElementData _lastDroppedMapElement;

        /// <summary>
        /// Builds the designer controls, hooks map and tree events, assigns the tree's state images
        /// and wires a toolbar zoom bar to the map control.
        /// </summary>
        public ObjectMapElementsEditView()
        {
            InitializeComponent();

            // Focus starts in the property panel.
            ActiveControl = editMapItemControl;

            _invoker = new Invoker(this);

            InitMapControl();
           
            editMapItemControl.CustomTypeChanged += MapControlElementCustomTypeChanged;

            _treeListSvgImageCollection = GetSvgImageCollection();

            treeList.StateImageList = _treeListSvgImageCollection;

            treeList.PopupMenuShowing += OnPopupMenuShowing;

            // The focused cell gets the skin's highlight colour, but UseBackColor stays off until
            // TreeNodeElementFind turns it on. A press in the tree turns it off again, so the
            // highlight shows only for a node found from the map.
            treeList.Appearance.FocusedCell.BackColor = CommonSkins.GetSkin(treeList.LookAndFeel.ActiveLookAndFeel).Colors.GetColor("Highlight");
            treeList.Appearance.FocusedCell.Options.UseBackColor = false;
            // Keeps the find panel shown so users can search the object tree.
            treeList.OptionsFind.AlwaysVisible = true;
            
            // Adds a zoom track bar to the toolbar and hands it to the map control.
            mapDesignControl.InitializeZoomTrackBar(detailControlToolbar1.AddBarZoomTrackBar("Zoom", string.Empty, 1, null, true, DevExpress.XtraBars.BarItemLinkAlignment.Left, 300));
        }

        /// <summary>
        /// Adds a find-on-map item to a node's context menu only when the row under the cursor is
        /// already on the map, and remembers that node for FindOnMap.
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu is TreeListNodeMenu)
            {
                if (e.HitInfo.InRow)
                {
                    TreeListNode node = treeList.GetNodeAt(e.Point);
                    // AddDropped is unboxed as bool here, so every bound row must carry a boolean
                    // AlreadyDropped value.
                    if (node != null && (bool)node.GetValue("AlreadyDropped"))
                    {
                        AddFindItem(e.Menu);
                        _lastHitTreeListNode = node;
                    }
                }
                // The menu is allowed for any node menu, even when no item was added.
                e.Allow = true;
            }
        }

        /// <summary>
        /// The caption comes from FindOnMapButtonCaption and the icon from the system image
        /// service. A click is handled by FindOnMap.
        /// </summary>
        private void AddFindItem(TreeListMenu menu)
        {
            DXMenuItem menuItem = new DXMenuItem();
            menuItem.Caption = FindOnMapButtonCaption;
            menuItem.ImageOptions.SvgImage = SystemImageService["find_on_map"];
            menuItem.Click += FindOnMap;
            menu.Items.Add(menuItem);
        }

        /// <summary>
        /// Reads the identifying values of the remembered node and asks the map control to locate
        /// the matching element.
        /// </summary>
        private void FindOnMap(object sender, EventArgs e)
        {
            if (_lastHitTreeListNode != null) {

                // The values are unboxed with exact types, so rows must supply an int ObjectID and
                // short ObjectCode and ObjectMapElementType.
                int objectId = (int)_lastHitTreeListNode.GetValue("ObjectID");
                short objectCode = (short)_lastHitTreeListNode.GetValue("ObjectCode");
                short objectMapElementType = (short)_lastHitTreeListNode.GetValue("ObjectMapElementType");
                string tag = _lastHitTreeListNode.GetValue("Tag")?.ToString();
                
                // OK and Cancel are disabled while the map control searches, and re-enabled once
                // the call returns.
                btnOK.Enabled = false;
                btnCancel.Enabled = false;

                mapDesignControl.FindElement(objectId, objectCode, objectMapElementType, tag);

                btnOK.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        /// <summary>
        /// Subscribes the handlers that connect map events to the tree and the property panel, and
        /// tree mouse events to the drag logic.
        /// </summary>
        private void InitMapControl()
        {
            mapDesignControl.Map.DragDrop += MapDragDrop;
            mapDesignControl.Map.DragOver += MapDragOver;
            mapDesignControl.MapElementDeleted += MapControlMapElementDeleted;
            mapDesignControl.OnTreeMapElementFind += TreeNodeElementFind;
            mapDesignControl.MapElementDropped += MapControlMapElementDropped;

            mapDesignControl.Map.MapEditor.MapItemEdited += OnMapItemEdited;
            mapDesignControl.SelectedItemChanged += OnSelectedItemChanged;
            mapDesignControl.ElementLocationChanged += OnElementLocationChanged;

            treeList.MouseDown += TreeListMouseDown;
            treeList.MouseMove += TreeListMouseMove;
            treeList.NodeCellStyle += NodeCellStyle;
        }

        /// <summary>
        /// Styles tree rows by state. Deleted objects are gray and struck through, objects already
        /// on the map are gray and italic, and all others are regular. Deleted is checked first, so
        /// a node that is both deleted and dropped shows as deleted.
        /// </summary>
        private void NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node != null)
            {
                if ((bool)e.Node.GetValue("Deleted"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                }
                else if ((bool)e.Node.GetValue("AlreadyDropped"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                }
                else
                {
                    e.Appearance.Options.UseBackColor = false;
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Regular;
                }     
            }
        }

        /// <summary>
        /// Accepts a drag only when it carries a MapElement2D and the cursor lies inside the map
        /// bounds; otherwise the cursor shows that no drop is possible.
        /// </summary>
        private void MapDragOver(object sender, DragEventArgs e)
        {

            if (e.Data.GetData(typeof(MapElement2D)) is MapElement2D && mapDesignControl.IsCursorInsideMapBounds(e.X, e.Y))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void MapDragDrop(object sender, DragEventArgs e)
        {
            // Repeats the MapDragOver test, so a drop that does not meet it is ignored.
            if (!(e.Data.GetData(typeof(MapElement2D)) is MapElement2D mapElement2D && mapDesignControl.IsCursorInsideMapBounds(e.X, e.Y))) 
                    return;

            // Stored before the handler is notified, so that LastDroppedMapElement holds this drop
            // while OnNewAreaElementDropped or OnNewPointerElementDropped runs. The point is in
            // screen coordinates, as DragEventArgs supplies them.
            _lastDroppedMapElement = new ObjectMapElementsEditViewDroppedElementData()
            {
                MapElement = mapElement2D,
                Point = new System.Drawing.Point(e.X, e.Y)
            };

            // Area elements raise the area notification; every other element type is treated as a
            // pointer.
            if (mapElement2D.MapElementType == (short)MapElementType.Area)
                OnNewAreaElementDropped();
            else
                OnNewPointerElementDropped();
        }

        /// <summary>
        /// Creates an area element around the given screen point through the creator, adds it to
        /// the area storage, selects it and attaches the map's animator.
        /// </summary>
        public void AddAreaElement(ObjectMapElement element, System.Drawing.Point point)
        {
            var mapElement = _mapElementCreator.CreateAreaMapElementFromMousePosition(element, point.X, point.Y);
            mapDesignControl.AreaItemsStorage.Items.Add(mapElement);
            mapDesignControl.SetSelectedItem(mapElement);
            mapElement.SetAnimator(mapDesignControl.Animator);
        }

        /// <summary>
        /// Places a pointer element at a screen point. The point is converted to map client
        /// coordinates and then to map coordinates, and those coordinates are written into the
        /// element before it is built.
        /// </summary>
        public void AddPointerElement(ObjectMapElement element, System.Drawing.Point point)
        {
            var coordPoint = mapDesignControl.Map.ScreenPointToCoordPoint(mapDesignControl.Map.PointToClient(point));
            element.PositionX = coordPoint.GetX();
            element.PositionY = coordPoint.GetY();
            // Size defaults to 16 unless the property panel remembers a non-zero size. For
            // example, a last size of 24 gives ElementSize 24, while 0 keeps 16.
            var size = 16;
            if (editMapItemControl.LastSetElementSize != 0)
                size = editMapItemControl.LastSetElementSize;
            element.ElementSize = (short)size;
            
            // Created at the map's current zoom level. The animator is given the pointer storage
            // as well as the element.
            var mapElement = _mapElementCreator.CreatePointerMapElement(element, mapDesignControl.Map.ZoomLevel, true);
            mapElement.ParentMapControl = mapDesignControl.Map;
            mapDesignControl.PointerItemsStorage.Items.Add(mapElement);
            mapElement.SetAnimator(mapDesignControl.Animator, mapDesignControl.PointerItemsStorage);
            mapDesignControl.SetSelectedItem(mapElement);
        }

        /// <summary>
        /// Entry point that may be called from outside the UI flow; the update runs through the
        /// invoker. Nothing happens if the invoker is null.
        /// </summary>
        public void MarkObjectAsDeletedIfNecessary(short objectCode, int? objectId, string objDetails)
        {
            _invoker?.InvokeOrRun(delegate
            {
                MarkObjectAsDeletedIfNecessaryInternal(objectCode, objectId, objDetails);
            });
        }
        
        /// <summary>
        /// Marks the tree nodes of a removed object as deleted by setting their Deleted value and
        /// the deleted-object image.
        /// </summary>
        public void MarkObjectAsDeletedIfNecessaryInternal(short objectCode, int? objectId, string objDetails)
        {
            // CctvCamera codes are matched to a Camera pointer node whose tag is the second
            // colon-separated part of objDetails. For example, "A:B" looks up tag "B". objectId
            // must have a value and objDetails must contain a colon. This branch returns without
            // the pointer and area lookup below.
            if (objectCode == (int)RacsSystemObjectCodes.CctvCamera)
            {
                var zoneName = objDetails.Split(':')[1];
                var zone = FindNode(objectId.Value, (short)RacsSystemObjectCodes.Camera, (short)MapElementType.Pointer, zoneName);
                if (zone != null)
                {
                    zone.SetValue("Deleted", true.ToString());
                    zone.StateImageIndex = (int)TreeListElementImageKeys.ObjectDeleted;
                }

                return;
            }
            
            // For other codes, both the pointer node and the area node are looked up. The empty
            // tag does not matter, because FindNode compares tags only for Camera codes.
            TreeListNode pointerNode = FindNode(objectId.Value, objectCode, (short)MapElementType.Pointer, string.Empty);
            TreeListNode areaNode = FindNode(objectId.Value, objectCode, (short)MapElementType.Area, string.Empty);
            if (pointerNode != null)
            {
                pointerNode.SetValue("Deleted", true.ToString());
                pointerNode.StateImageIndex = (int)TreeListElementImageKeys.ObjectDeleted;
            }
            if (areaNode != null)
            {
                areaNode.SetValue("Deleted", true.ToString());
                areaNode.StateImageIndex = (int)TreeListElementImageKeys.ObjectDeleted;
                // An area node's parent is marked deleted as well.
                areaNode.ParentNode.SetValue("Deleted", true.ToString());
                areaNode.ParentNode.StateImageIndex = (int)TreeListElementImageKeys.ObjectDeleted;
            }
        }

        /// <summary>
        /// Called when an element is removed from the map. The matching node becomes droppable
        /// again and the handler is notified; a missing node is skipped.
        /// </summary>
        private void MapControlMapElementDeleted(object sender, MapElementEventArgs eventArgs)
        {
            TreeListNode node = FindNode(eventArgs.ObjectId, eventArgs.ObjectType, eventArgs.MapElementType, eventArgs.Tag);
            node?.SetValue("AlreadyDropped", false.ToString());
            OnMapElementDeleted();
        }

        /// <summary>
        /// Focuses the tree node that matches a map element and turns on the focused-cell
        /// highlight. If no node matches, focus is set to null.
        /// </summary>
        private void TreeNodeElementFind(object sender, MapElementEventArgs e)
        {
            TreeListNode node = FindNode(e.ObjectId, e.ObjectType, e.MapElementType, e.Tag);
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            treeList.FocusedNode = node;
        }

        /// <summary>
        /// Returns the first tree node with the given object id, code and element type. The tag is
        /// compared only for the Camera code; other codes match regardless of tag. Values are
        /// unboxed with exact types, so each node must carry an int ObjectID and short code and
        /// type.
        /// </summary>
        private TreeListNode FindNode(int objectId, short objectCode, short mapElementType, string tag)
        {
            return objectCode == (int)RacsSystemObjectCodes.Camera ?
                treeList.NodesIterator.All.FirstOrDefault(node => 
                    (int)node.GetValue("ObjectID") == objectId 
                    && (short)node.GetValue("ObjectCode") == objectCode
                    && (short)node.GetValue("ObjectMapElementType") == mapElementType
                    && node.GetValue("Tag")?.ToString() == tag) :
                treeList.NodesIterator.All.FirstOrDefault(node => 
                    (int)node.GetValue("ObjectID") == objectId  
                    && (short)node.GetValue("ObjectCode") == objectCode
                    && (short)node.GetValue("ObjectMapElementType") == mapElementType);
        }

        /// <summary>
        /// Set from the selected pointer element in MapControlElementCustomTypeChanged, before the
        /// handler is notified.
        /// </summary>
        public int? LastSelectedMapElementCustomTypeId { get; private set; }

        /// <summary>
        /// Always false in this view.
        /// </summary>
        public bool IsCctvDevicesTabSelected()
        {
            return false;
        }

        /// <summary>
        /// Only a selected pointer element updates the id and raises the notification; any other
        /// selection leaves the last id unchanged and raises nothing.
        /// </summary>
        private void MapControlElementCustomTypeChanged(object sender, EventArgs e)
        {
            if (mapDesignControl.SelectedMapElement is PointerMapElement selectedElement)
            {
                LastSelectedMapElementCustomTypeId = selectedElement.CustomElementTypeId;
                OnMapElementCustomTypeChanged();
            }
        }

        /// <summary>
        /// Marks the node remembered from the last tree press as placed, which greys it in
        /// NodeCellStyle and enables the find menu for it.
        /// </summary>
        private void MapControlMapElementDropped(object sender, EventArgs eventArgs)
        {
            _lastHitTreeListNode.SetValue("AlreadyDropped", true.ToString());
        }

        /// <summary>
        /// When removing a vertex leaves an area with fewer than three points, the selected map
        /// item is deleted, since fewer points cannot enclose an area. For example, removing one
        /// vertex from a triangle leaves 2 points and deletes it.
        /// </summary>
        private void OnMapItemEdited(object sender, MapItemEditedEventArgs e)
        {
            if (e.Action == MapEditorAction.RemoveVertex)
            {
                var item = e.Items.LastOrDefault(mapItem => mapItem is AreaMapElement) as AreaMapElement;
                if (item != null && item.Points.Count < 3)
                    mapDesignControl.DeleteSelectedMapItem();
            }
        }

        /// <summary>
        /// Shows the map's selected element in the property panel.
        /// </summary>
        private void OnSelectedItemChanged(object sender, EventArgs e)
        {
            editMapItemControl.SelectedObject = mapDesignControl.SelectedMapElement;
        }

        /// <summary>
        /// Refreshes the position fields after an element moves on the map.
        /// </summary>
        private void OnElementLocationChanged(object sender, EventArgs e)
        {
            editMapItemControl.SetElementLocationOnTextControls();
        }

        /// <summary>
        /// Prepares a drag from the tree. On a plain left press over a node whose element may be
        /// dropped, is not on the map yet and is not deleted, it builds the matching MapElement2D
        /// and remembers the node. Any held modifier key stops this.
        /// </summary>
        private void TreeListMouseDown(object sender, MouseEventArgs e)
        {
            var treeListSender = sender as TreeList;
            // Pressing in the tree hides the highlight shown for a node found from the map.
            treeListSender.Appearance.FocusedCell.Options.UseBackColor = false;
            if (Control.ModifierKeys != Keys.None)
                return;
            if (treeListSender == null)
                return;

            // Cleared first, so that a press on a non-droppable node cannot leave an earlier
            // element ready to drag.
            _currentElement = null;
            var info = treeListSender.CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left && info.Node != null)
            {
                if (treeListSender.GetDataRecordByNode(info.Node) is MapEditorTreeElement selectedElement && selectedElement.AllowDropOnMap && !selectedElement.AlreadyDropped && !selectedElement.Deleted)
                {
                    _lastHitTreeListNode = info.Node;
                    if (selectedElement.IsArea)
                    {
                        // Area codes: alarm system zones and fire protection system zones pass the
                        // parent object id as the creator's fifth argument, while the others pass
                        // an empty string. Any other area code throws.
                        switch (selectedElement.ObjectCode)
                        {
                            case (short)RacsSystemObjectCodes.AttendanceZone:
                                _currentElement = _mapElementCreator.Create(selectedElement.ObjectCode, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Area, string.Empty, string.Empty);
                                break;
                            case (short)RacsSystemObjectCodes.AlarmZone:
                                _currentElement = _mapElementCreator.Create((short)RacsSystemObjectCodes.AlarmZone, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Area, string.Empty, string.Empty);
                                break;
                            case (short)RacsSystemObjectCodes.AlarmSystemZone:
                                _currentElement = _mapElementCreator.Create((short)RacsSystemObjectCodes.AlarmSystemZone, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Area, selectedElement.ParentObjectID.ToString(), string.Empty);
                                break;
                            case (short)RacsSystemObjectCodes.FireProtectionSystemZone:
                                _currentElement = _mapElementCreator.Create((short)RacsSystemObjectCodes.FireProtectionSystemZone, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Area, selectedElement.ParentObjectID.ToString(), string.Empty);
                                break;
                            case (short)RacsSystemObjectCodes.GraphicMap:
                                _currentElement = _mapElementCreator.Create((short)RacsSystemObjectCodes.GraphicMap, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Area, string.Empty, string.Empty);
                                break;
                            default:
                                throw new ArgumentException("object type is not supported");
                        }
                    }
                    else
                    {
                        // Pointer codes: the first group passes the node's tag, while alarm and
                        // fire protection system zones, inputs and outputs pass the parent object
                        // id instead. Any other code leaves _currentElement null, so no drag
                        // starts.
                        switch (selectedElement.ObjectCode)
                        {
                            case (short)RacsSystemObjectCodes.AccessZone:
                            case (short)RacsSystemObjectCodes.AccessPoint:
                            case (short)RacsSystemObjectCodes.AccessDoor:
                            case (short)RacsSystemObjectCodes.Camera:
                            case (short)RacsSystemObjectCodes.GraphicMap:
                            case (short)RacsSystemObjectCodes.AlarmZone:
                            case (short)RacsSystemObjectCodes.AttendanceZone:
                            case (short)RacsSystemObjectCodes.AutomationPoint:
                            case (short)RacsSystemObjectCodes.CompositeCommand:
                            case (short)RacsSystemObjectCodes.FireProtectionSystem:
                                _currentElement = _mapElementCreator.Create(selectedElement.ObjectCode, selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Pointer, selectedElement.Tag, string.Empty, _defaultMapItemAlarmAnimationEffect);
                                break;
                            case (short)RacsSystemObjectCodes.AlarmSystemZone:
                            case (short)RacsSystemObjectCodes.AlarmSystemInput:
                            case (short)RacsSystemObjectCodes.AlarmSystemOutput:
                            case (short)RacsSystemObjectCodes.FireProtectionSystemZone:
                            case (short)RacsSystemObjectCodes.FireProtectionSystemInput:
                            case (short)RacsSystemObjectCodes.FireProtectionSystemOutput:
                                // The object code passes through ConversionHelper.ToEnumValue,
                                // with AlarmSystemInput as its second argument, before being cast
                                // back to short.
                                _currentElement = _mapElementCreator.Create(
                                    (short)ConversionHelper.ToEnumValue<RacsSystemObjectCodes>(selectedElement.ObjectCode, RacsSystemObjectCodes.AlarmSystemInput),
                                    selectedElement.ObjectID,
                                    selectedElement.ObjectName, (short)MapElementType.Pointer, selectedElement.ParentObjectID.ToString(), string.Empty, _defaultMapItemAlarmAnimationEffect);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts the drag prepared by TreeListMouseDown on the first move, so a click without
        /// movement never drags. The prepared element is cleared whether or not the drop succeeds.
        /// </summary>
        private void TreeListMouseMove(object sender, MouseEventArgs e)
        {
            var treeListSender = sender as TreeList;
            if (treeListSender == null)
                return;

            if (_currentElement != null)
            { 
                // DoDragDrop returns only after the drag ends, so MapDragDrop has already run by
                // the time the result is checked. A refused drop marks the mouse event as handled.
                if (treeListSender.DoDragDrop(_currentElement, DragDropEffects.Move) == DragDropEffects.None)
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;

                _currentElement = null;
            }
        }

        /// <summary>
        /// State changes for ADD are ignored, and the state given for EDIT is applied to the DELETE
        /// command instead. All other commands pass through to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Command.ADD:
                    break;
                case (short)CommandCodes.Command.EDIT:
                    base.SetCommandState(new RoutedCommand((short)CommandCodes.Command.DELETE), commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public ObjectMapElementsEditViewDroppedElementData LastDroppedMapElement => _lastDroppedMapElement;

        /// <summary>
        /// This view has no controls to clear.
        /// </summary>
        public override void ClearControls()
        {
        }

        protected override bool CommitOnEnterKeyDown()
        {
            return false;
        }

        public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }

        /// <summary>
        /// Typed view over the base EventsHandler. The getter casts, so any stored non-null handler
        /// must implement IObjectMapElementsEditViewEvents.
        /// </summary>
        public new IObjectMapElementsEditViewEvents EventsHandler
        {
            get => (IObjectMapElementsEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void SetImage(MapBackingLayerData backingLayerData)
        {
            mapDesignControl.SetImageMap(backingLayerData);
        }

        /// <summary>
        /// Write-only; the value is used when pointer elements are created from the tree.
        /// </summary>
        public byte DefaultMapItemAlarmAnimationEffect
        {
            set => _defaultMapItemAlarmAnimationEffect = value;
        }

        /// <summary>
        /// Builds the MapElementCreator from hotel room ids, system colours, the background type
        /// and the custom types keyed by ID. It then creates map items: ElementType 0 entries
        /// become pointers at the current zoom level, and ElementType 1 entries become areas built
        /// from their stored geometry. Pointers come before areas, and entries of any other type
        /// are skipped. For duplicate custom type IDs the first one is kept, since TryAdd does not
        /// replace an existing key.
        /// </summary>
        public void InitMapElementCreatorAndFillElements(IList<int> idsOfHotelRooms, IList<ObjectMapElement> elements, IList<ObjectMapElementCustomType> customTypes, MapBackgroundType backgroundType)
        {
            var customTypesDictionary = new ConcurrentDictionary<int, ObjectMapElementCustomType>();
            customTypes.ForEach(customType => customTypesDictionary.TryAdd(customType.ID, customType));
            _mapElementCreator = new MapElementCreator(idsOfHotelRooms, SystemColorService, backgroundType, customTypesDictionary, null, mapDesignControl.Map);
            var items = new List<MapItem>(elements.Where(element => element.ElementType == 0).Select(element => _mapElementCreator
                    .CreatePointerMapElement(element, mapDesignControl.Map.ZoomLevel, true)).ToList());

            foreach (var mapElement in elements.Where(element => element.ElementType == 1).Select(element => _mapElementCreator.CreateAreaMapElementFromGeometry(element, false))
                         .ToList())
            {
                items.Add(mapElement);
            }
            
            mapDesignControl.FillElements(items);
        }

        public void FillObjectTypes(IList<ListItem> objectTypes)
        {
            editMapItemControl.FIllObjectTypes(objectTypes);
        }

        public void FillAnimationEffects(IList<ListItem> pointerEffects, IList<ListItem> areaEffects)
        {
            editMapItemControl.FillAnimationEffects(pointerEffects, areaEffects);
        }

        public void FillMapElementCustomTypes(IList<ObjectMapElementCustomType> objectMapElementCustomTypes)
        {
            editMapItemControl.FillObjectMapElementsCustomTypes(objectMapElementCustomTypes);
        }

        /// <summary>
        /// Rebuilt from the map on every read, so changing the returned list does not affect the
        /// map. Pointers store their position, their angle rounded to whole degrees (for example,
        /// 44.6 becomes 45), their size and their custom type. Areas store their geometry as a
        /// string and leave position, angle, size and custom type null.
        /// </summary>
        public List<ObjectMapElement> Elements
        {
            get
            {
                var elements = new List<ObjectMapElement>();
                foreach (var element in mapDesignControl.GetElements())
                {
                    if (element is PointerMapElement pointerElement)
                    {
                        elements.Add(ObjectMapElement.CreateNew((short)MapElementType.Pointer, pointerElement.ObjectType, pointerElement.ObjectId,
                            pointerElement.Location.GetX(), pointerElement.Location.GetY(), (short)Math.Round(pointerElement.Angle.ToDegrees()), string.Empty,
                            pointerElement.CustomText, pointerElement.TextVisible, (short)pointerElement.BaseSize, null,
                            pointerElement.Tag?.ToString(), pointerElement.CustomElementTypeId,pointerElement.AlarmAnimationEffect));
                    }
                    else if (element is AreaMapElement areaElement)
                    {
                        elements.Add(ObjectMapElement.CreateNew((short)MapElementType.Area, areaElement.ObjectType,
                            areaElement.ObjectId, null, null, null, ExportAreaElementGeometryToString(areaElement),
                            areaElement.CustomText, areaElement.TextVisible, null, null, areaElement.Tag?.ToString(), null, areaElement.AlarmAnimationEffect));
                    }
                }

                return elements;
            }
        }

        public void SetSelectedElementCustomType(ObjectMapElementCustomType customType)
        {
            mapDesignControl.SetSelectedElementCustomType(customType);
        }
        
        /// <summary>
        /// Order matters: the TreeListElementImageKeys values used as StateImageIndex index into
        /// this collection, so each key's value must equal the position of its image here.
        /// </summary>
        private SvgImageCollection GetSvgImageCollection()
        {
            SvgImageCollection collection = new SvgImageCollection();
            collection.Add(SystemImageService["access_door"]);
            collection.Add(SystemImageService["access_point"]);
            collection.Add(SystemImageService["access_zone"]);
            collection.Add(SystemImageService["alarm_zone"]);
            collection.Add(SystemImageService["automation_point"]);
            collection.Add(SystemImageService["camera"]);
            collection.Add(SystemImageService["map"]);
            collection.Add(SystemImageService["attendance_zone"]);
            collection.Add(SystemImageService["alarm_system_terminal"]);
            collection.Add(SystemImageService["alarm_system_input"]);
            collection.Add(SystemImageService["alarm_system_output"]);
            collection.Add(SystemImageService["alarm_system_zone"]);
            collection.Add(SystemImageService["fire_protection_system_terminal"]);
            collection.Add(SystemImageService["fire_protection_system_input"]);
            collection.Add(SystemImageService["fire_protection_system_output"]);
            collection.Add(SystemImageService["fire_protection_system_zone"]);
            collection.Add(SystemImageService["access_controller"]);
            collection.Add(SystemImageService["map_pointer"]);
            collection.Add(SystemImageService["map_area"]);
            collection.Add(SystemImageService["communication_server"]);
            collection.Add(SystemImageService["composite_command"]);
            collection.Add(SystemImageService["object_deleted"]);
            collection.Add(SystemImageService["virtual_controller"]);
            
            return collection;
        }

        /// <summary>
        /// Maps an object code to a tree state image. For alarm zones, attendance zones, graphic
        /// maps and alarm or fire protection system zones, a positive objectId selects the pointer
        /// or area image by element type, while zero or less shows the object's own image. For
        /// example, an AlarmZone with id 5 and type Area gets MapArea. Unknown codes return -1.
        /// </summary>
        private int GetImageKey(int objectId, short objectCode, short mapElementType)
        {
            switch (objectCode)
            {
                case (int)RacsSystemObjectCodes.AccessDoor:
                    return (int)TreeListElementImageKeys.AccessDoor;
                case (int)RacsSystemObjectCodes.AccessPoint:
                    return (int)TreeListElementImageKeys.AccessPoint;
                case (int)RacsSystemObjectCodes.AccessZone:
                    return (int)TreeListElementImageKeys.AccessZone;
                case (int)RacsSystemObjectCodes.AlarmZone:
                    return objectId > 0
                        ? (mapElementType == (short)MapElementType.Pointer
                            ? (int)TreeListElementImageKeys.MapPointer
                            : (int)TreeListElementImageKeys.MapArea)
                        : (int)TreeListElementImageKeys.AlarmZone;
                case (int)RacsSystemObjectCodes.AutomationPoint:
                    return (int)TreeListElementImageKeys.AutomationPoint;
                case (int)RacsSystemObjectCodes.Camera:
                    return (int)TreeListElementImageKeys.Camera;
                case (int)RacsSystemObjectCodes.GraphicMap:
                    return objectId > 0
                        ? (mapElementType == (short)MapElementType.Pointer
                            ? (int)TreeListElementImageKeys.MapPointer
                            : (int)TreeListElementImageKeys.MapArea)
                        : (int)TreeListElementImageKeys.GraphicMap;
                case (int)RacsSystemObjectCodes.AttendanceZone:
                    return objectId > 0
                        ? (mapElementType == (short)MapElementType.Pointer
                            ? (int)TreeListElementImageKeys.MapPointer
                            : (int)TreeListElementImageKeys.MapArea)
                        : (int)TreeListElementImageKeys.AttendanceZone;
                case (int)RacsSystemObjectCodes.AlarmSystem:
                    return (int)TreeListElementImageKeys.AlarmSystem;
                case (int)RacsSystemObjectCodes.AlarmSystemInput:
                    return (int)TreeListElementImageKeys.AlarmSystemInput;
                case (int)RacsSystemObjectCodes.AlarmSystemOutput:
                    return (int)TreeListElementImageKeys.AlarmSystemOutput;
                case (int)RacsSystemObjectCodes.AlarmSystemZone:
                    return objectId > 0
                        ? (mapElementType == (short)MapElementType.Pointer
                            ? (int)TreeListElementImageKeys.MapPointer
                            : (int)TreeListElementImageKeys.MapArea)
                        : (int)TreeListElementImageKeys.AlarmSystemZone;
                case (int)RacsSystemObjectCodes.FireProtectionSystem:
                    return (int)TreeListElementImageKeys.FireProtectionSystem;
                case (int)RacsSystemObjectCodes.FireProtectionSystemInput:
                    return (int)TreeListElementImageKeys.FireProtectionSystemInput;
                case (int)RacsSystemObjectCodes.FireProtectionSystemOutput:
                    return (int)TreeListElementImageKeys.FireProtectionSystemOutput;
                case (int)RacsSystemObjectCodes.FireProtectionSystemZone:
                    return objectId > 0
                        ? (mapElementType == (short)MapElementType.Pointer
                            ? (int)TreeListElementImageKeys.MapPointer
                            : (int)TreeListElementImageKeys.MapArea)
                        : (int)TreeListElementImageKeys.FireProtectionSystemZone;
                case (int)RacsSystemObjectCodes.AccessController:
                    return (int)TreeListElementImageKeys.AccessController;
                case (int)RacsSystemObjectCodes.CommunicationServer:
                    return (int)TreeListElementImageKeys.CommunicationServer;
                case (int)RacsSystemObjectCodes.CompositeCommand:
                    return (int)TreeListElementImageKeys.CompositeCommand;
                // Both virtual controller codes share one image.
                case (int)RacsSystemObjectCodes.VirtualController:
                case (int)RacsSystemObjectCodes.VirtualAccessController:
                    return (int)TreeListElementImageKeys.VirtualController;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Binds the list, then sets each node's state image from its id, code and element type.
        /// The nodes exist only after binding, so the images are set afterwards.
        /// </summary>
        public void FillTreeList(IList<MapEditorTreeElement> treeElements)
        {
            treeList.DataSource = treeElements;

            foreach (TreeListNode node in treeList.NodesIterator.All)
                node.StateImageIndex = GetImageKey((int)node.GetValue("ObjectID"), (short)node.GetValue("ObjectCode"), (short)node.GetValue("ObjectMapElementType"));
        }

        /// <summary>
        /// Appends only elements whose ID is not in the bound list, then rebinds and refreshes. The
        /// data source must be a List&lt;MapEditorTreeElement&gt;. IDs are compared only against
        /// the existing list, so two new entries with the same ID are both added.
        /// </summary>
        public void AddNodes(IList<MapEditorTreeElement> nodesWithParents)
        {
            var nodes = treeList.DataSource as List<MapEditorTreeElement>;
            var currentNodesIds = nodes.Select(node => node.ID);
            var newNodes = nodesWithParents.Where(node => !currentNodesIds.Contains(node.ID)).ToList();

            nodes?.AddRange(newNodes);
            treeList.DataSource = nodes;
            treeList.RefreshDataSource();
        }

        /// <summary>
        /// Null when the bound source is not a List&lt;MapEditorTreeElement&gt;.
        /// </summary>
        public IList<MapEditorTreeElement> TreeElements => treeList.DataSource as List<MapEditorTreeElement>;

        public void StartAnimator()
        {
            mapDesignControl.StartAnimator();
        }

        public async Task StopAnimatorAsync()
        {
            await mapDesignControl.StopAnimatorAsync();
        }

        public void ShowWarningDialog(string message, string title)
        {
            MessageBoxHelper.ShowWarning(this, message, title);
        }

        /// <summary>
        /// This forwarder and the next three do nothing when no events handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnNewAreaElementDropped()
        {
            EventsHandler?.OnNewAreaElementDropped();
        }

        public void OnNewPointerElementDropped()
        {
            EventsHandler?.OnNewPointerElementDropped();
        }

        public void OnMapElementDeleted()
        {
            EventsHandler?.OnMapElementDeleted();
        }

        public void OnMapElementCustomTypeChanged()
        {
            EventsHandler.OnMapElementCustomTypeChanged();
        }

        /// <summary>
        /// Write-only captions that are pushed straight into the map control, the property panel
        /// and the dock panels.
        /// </summary>
        public string MenuItemLocateOnTreeText
        {
            set => mapDesignControl.MenuItemLocateOnTreeText = value;
        }

        public string MenuItemDeleteElementText
        {
            set => mapDesignControl.MenuItemDeleteElementText = value;
        }

        public string AlarmSystemZonesText { get; set; }
        public string AlarmSystemInputsText { get; set; }
        public string AlarmSystemOutputsText { get; set; }

        public string EditItemControlSelectedItemCaption
        {
            set => editMapItemControl.SelectedItemCaption = value;
        }

        public string EditItemControlTextVisibleCaption
        {
            set => editMapItemControl.TextVisibleCaption = value;
        }

        public string EditItemControlCustomTextCaption
        {
            set => editMapItemControl.CustomTextCaption = value;
        }

        public string EditItemControlCustomTypeCaption
        {
            set => editMapItemControl.ItemCustomTypeCaption = value;
        }

        public string EditItemControlAnimationTypeCaption
        {
            set => editMapItemControl.ItemAnimationTypeCaption = value;
        }

        public string EditItemControlObjectTypeCaption
        {
            set => editMapItemControl.ItemObjectTypeCaption = value;
        }

        public string EdiItemControlCustomTypeNullText
        {
            set => editMapItemControl.CustomTypeNullText = value;
        }

        public string EditItemControlItemSizeCaption
        {
            set => editMapItemControl.ItemSizeCaption = value;
        }

        public string EditItemElementOutOfMapAfterActionWarningMessage
        {
            set => editMapItemControl.ElementOutOfMapAfterActionWarningMessage = value;
        }

        public string EditItemWarningMessageBoxTitle
        {
            set => editMapItemControl.WarningMessageBoxTitle = value;
        }

        public string DockPanelItemPropertiesCaption
        {
            set => dockPanelItemPorperties.Text = value;
        }

        public string DockPanelAvailableItemsCaption
        {
            set => dockPanelAvailableItems.Text = value;
        }

        public string EditItemControlBtnBigCaption
        {
            set => editMapItemControl.BtnBigCaption = value;
        }

        public string EditItemControlBtnMediumCaption
        {
            set => editMapItemControl.BtnMediumCaption = value;
        }

        public string EditItemControlBtnSmallCaption
        {
            set => editMapItemControl.BtnSmallCaption = value;
        }

        public string EditItemControlAngleCaption
        {
            set => editMapItemControl.ItemAngleCaption = value;
        }

        public string EditItemControlPositionXCaption
        {
            set => editMapItemControl.ItemPositionXCaption = value;
        }

        public string EditItemControlPositionYCaption
        {
            set => editMapItemControl.ItemPositionYCaption = value;
        }

        /// <summary>
        /// Read by AddFindItem each time the find menu item is built, so it must be set before the
        /// context menu first opens.
        /// </summary>
        public string FindOnMapButtonCaption { private get; set; }

        /// <summary>
        /// When disposing, the event handlers are detached before the designer components are
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                UnassignEvents();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tears down the child controls, the image collection and the creator, and drops the
        /// references to the map and property controls. Start and end markers are written to the
        /// console.
        /// </summary>
        public override void DisposeView()
        {
            Console.WriteLine("ObjectMapElementsEditView.DisposeView.Start");
            mapDesignControl?.DisposeView();
            editMapItemControl?.Dispose();
            _treeListSvgImageCollection?.Clear();
            _treeListSvgImageCollection?.Dispose();
            treeList?.Dispose();
            Elements?.Clear();
            _mapElementCreator?.Dispose();
            _mapElementCreator = null;
            mapDesignControl = null;
            editMapItemControl = null;
            base.DisposeView();
            Console.WriteLine("ObjectMapElementsEditView.DisposeView.End");
        }

        /// <summary>
        /// Detaches the drag, map and tree handlers. Each control is null-checked because
        /// DisposeView sets mapDesignControl to null.
        /// </summary>
        private void UnassignEvents()
        {
            if (mapDesignControl != null)
            {
                if (mapDesignControl.Map != null)
                {
                    mapDesignControl.Map.DragDrop -= MapDragDrop;
                    mapDesignControl.Map.DragOver -= MapDragOver;
                }
                mapDesignControl.MapElementDeleted -= MapControlMapElementDeleted;
                mapDesignControl.OnTreeMapElementFind -= TreeNodeElementFind;
                mapDesignControl.MapElementDropped -= MapControlMapElementDropped;
                mapDesignControl.SelectedItemChanged -= OnSelectedItemChanged;
                mapDesignControl.ElementLocationChanged -= OnElementLocationChanged;
            }
            
            if (treeList != null)
            {
                treeList.PopupMenuShowing -= OnPopupMenuShowing;
                treeList.MouseDown -= TreeListMouseDown;
                treeList.MouseMove -= TreeListMouseMove;
                treeList.NodeCellStyle -= NodeCellStyle;
            }
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private Dratara.Presentation.Components.Map.MapDesignControl mapDesignControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelAvailableItems;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Object tree; its single column shows the Name field of each bound element.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelItemPorperties;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private Dratara.Presentation.Components.Map.EditMapItemControl editMapItemControl;
        private DetailControlToolbar detailControlToolbar1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Designer layout: the toolbar and the map fill the centre, the object tree docks left and
        /// the property panel docks right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapElementsEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.detailControlToolbar1 = new Dratara.Presentation.WindowsForms.StandardView.Core.DetailControlToolbar();
            this.mapDesignControl = new Dratara.Presentation.Components.Map.MapDesignControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelAvailableItems = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dockPanelItemPorperties = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.editMapItemControl = new Dratara.Presentation.Components.Map.EditMapItemControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelAvailableItems.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.dockPanelItemPorperties.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, "753bd6cc-ffb3-43d7-9764-7cf79227f478");
            this.btnOK.Location = new System.Drawing.Point(878, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "b4b436d4-b366-44e8-91d0-ef702081e201");
            this.btnCancel.Location = new System.Drawing.Point(968, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "8490af28-807e-46c7-9dcb-e8a350b925f1");
            this.layoutControlBase.Location = new System.Drawing.Point(258, 890);
            this.layoutControlBase.Size = new System.Drawing.Size(1056, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(1056, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(876, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(876, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(966, 0);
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
            this.lblError.Location = new System.Drawing.Point(258, 0);
            this.lblError.Size = new System.Drawing.Size(1056, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, "a90699b2-46a9-4e6a-b9e8-331f20d96957");
            this.layoutControl1.Controls.Add(this.detailControlToolbar1);
            this.layoutControl1.Controls.Add(this.mapDesignControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(258, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(368, 121, 1178, 881);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1056, 918);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // detailControlToolbar1
            // 
            this.controlIdExtender.SetControlId(this.detailControlToolbar1, "4da896e8-9ac3-41e4-922b-7d26c8b9ee6c");
            this.detailControlToolbar1.DeleteButtonCaption = "Delete";
            this.detailControlToolbar1.DeleteButtonGlyph = null;
            this.detailControlToolbar1.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.EditButtonCaption = "Edit";
            this.detailControlToolbar1.EditButtonGlyph = null;
            this.detailControlToolbar1.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.HelpButtonCaption = "";
            this.detailControlToolbar1.HelpButtonGlyph = null;
            this.detailControlToolbar1.HelpButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.Location = new System.Drawing.Point(4, 4);
            this.detailControlToolbar1.MaximumSize = new System.Drawing.Size(0, 27);
            this.detailControlToolbar1.MinimumSize = new System.Drawing.Size(0, 27);
            this.detailControlToolbar1.Name = "detailControlToolbar1";
            this.detailControlToolbar1.PrintButtonGlyph = null;
            this.detailControlToolbar1.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.RefreshButtonCaption = "Refresh";
            this.detailControlToolbar1.RefreshButtonGlyph = null;
            this.detailControlToolbar1.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.detailControlToolbar1.ReportButtonCaption = "Report";
            this.detailControlToolbar1.Size = new System.Drawing.Size(1048, 27);
            this.detailControlToolbar1.TabIndex = 5;
            // 
            // mapDesignControl
            // 
            this.mapDesignControl.AllowDrop = true;
            this.controlIdExtender.SetControlId(this.mapDesignControl, "f0c1b403-3d23-47e4-a7f0-612b52a849b1");
            this.mapDesignControl.Location = new System.Drawing.Point(4, 35);
            this.mapDesignControl.Name = "mapDesignControl";
            this.mapDesignControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 24);
            this.mapDesignControl.Size = new System.Drawing.Size(1048, 879);
            this.mapDesignControl.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1056, 918);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.mapDesignControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1052, 883);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.detailControlToolbar1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1052, 31);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // dockManager
            // 
            this.dockManager.AutoHiddenPanelShowMode = DevExpress.XtraBars.Docking.AutoHiddenPanelShowMode.MouseHover;
            this.dockManager.DockingOptions.FloatPanelsAlwaysOnTop = DevExpress.Utils.DefaultBoolean.True;
            this.dockManager.DockModeVS2005FadeFramesCount = 25;
            this.dockManager.DockModeVS2005FadeSpeed = 1000;
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelAvailableItems,
            this.dockPanelItemPorperties});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockPanelAvailableItems
            // 
            this.controlIdExtender.SetControlId(this.dockPanelAvailableItems, "758b97a7-5ec7-4e97-895c-c551ebb04544");
            this.dockPanelAvailableItems.Controls.Add(this.dockPanel1_Container);
            this.dockPanelAvailableItems.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelAvailableItems.ID = new System.Guid("cba5e7db-311a-4222-9cb2-e2fc89ae74f9");
            this.dockPanelAvailableItems.Location = new System.Drawing.Point(0, 0);
            this.dockPanelAvailableItems.Name = "dockPanelAvailableItems";
            this.dockPanelAvailableItems.Options.ShowCloseButton = false;
            this.dockPanelAvailableItems.OriginalSize = new System.Drawing.Size(258, 200);
            this.dockPanelAvailableItems.Size = new System.Drawing.Size(258, 918);
            this.dockPanelAvailableItems.Text = "dockPanelAvailableItems";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, "a008e4c8-6461-4704-8965-7b5c680ad899");
            this.dockPanel1_Container.Controls.Add(this.treeList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 46);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(251, 869);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.controlIdExtender.SetControlId(this.treeList, "9b97ce56-7953-4ef3-a118-cf23769db460");
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.CellFocus;
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowHorzLines = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.Size = new System.Drawing.Size(251, 869);
            this.treeList.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.ShowInExpressionEditor = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // dockPanelItemPorperties
            // 
            this.controlIdExtender.SetControlId(this.dockPanelItemPorperties, "70ca684b-c391-47b1-b5ad-78cc736390a1");
            this.dockPanelItemPorperties.Controls.Add(this.dockPanel2_Container);
            this.dockPanelItemPorperties.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelItemPorperties.ID = new System.Guid("7ba2a8c3-0498-414b-a96b-3acf124361db");
            this.dockPanelItemPorperties.Location = new System.Drawing.Point(1314, 0);
            this.dockPanelItemPorperties.Name = "dockPanelItemPorperties";
            this.dockPanelItemPorperties.Options.ShowCloseButton = false;
            this.dockPanelItemPorperties.OriginalSize = new System.Drawing.Size(305, 200);
            this.dockPanelItemPorperties.Size = new System.Drawing.Size(305, 918);
            this.dockPanelItemPorperties.Text = "dockPanelItemPorperties";
            // 
            // dockPanel2_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel2_Container, "7d3c3397-61e1-47f5-9e2c-6b3f4a0a4e0c");
            this.dockPanel2_Container.Controls.Add(this.editMapItemControl);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 46);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(298, 869);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // editMapItemControl
            // 
            this.controlIdExtender.SetControlId(this.editMapItemControl, "32cc4ca2-0968-49ff-a738-7b4441112f85");
            this.editMapItemControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editMapItemControl.Location = new System.Drawing.Point(0, 0);
            this.editMapItemControl.Name = "editMapItemControl";
            this.editMapItemControl.SelectedObject = null;
            this.editMapItemControl.Size = new System.Drawing.Size(298, 869);
            this.editMapItemControl.TabIndex = 0;
            // 
            // ObjectMapElementsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "0f439775-160a-4610-9354-7c4f507aed84");
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanelItemPorperties);
            this.Controls.Add(this.dockPanelAvailableItems);
            this.Name = "ObjectMapElementsEditView";
            this.ParentHeight = 918;
            this.ParentWidth = 1619;
            this.Size = new System.Drawing.Size(1619, 918);
            this.Controls.SetChildIndex(this.dockPanelAvailableItems, 0);
            this.Controls.SetChildIndex(this.dockPanelItemPorperties, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelAvailableItems.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.dockPanelItemPorperties.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
