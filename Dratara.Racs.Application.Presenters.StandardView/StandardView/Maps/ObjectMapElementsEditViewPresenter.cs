/*
 * The map editor dialog. FillView loads the map, its elements and all custom types, then sets up
 * the background, the lists, the placed elements and a tree of placeable objects, and starts the
 * animator. Dropping a tree node on the map makes a new pointer or area element, stamped with the
 * map's alarm animation effect. OK stores the view's whole element set through UpdateElements and
 * stops the animator; Cancel also stops it. The animator is stopped on success and on cancel, but
 * not when storing fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The map editor: shows the map's background with its elements and a tree of the objects that can be placed on
    /// it (a zone or a map also as an area); objects dropped from the tree become elements; OK stores the elements.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementsEditViewPresenter : EditViewPresenter<IObjectMapElementsEditView>, IObjectMapElementsEditViewPresenter,
        IObjectMapElementsEditViewEvents
    {
        /// <summary>
        /// Starts empty so the custom type lookup finds nothing before FillView loads the list.
        /// </summary>
        private IList<ObjectMapElementCustomType> _customTypes = new List<ObjectMapElementCustomType>();
        /// <summary>
        /// The map's alarm animation effect, copied onto every element created by a drop.
        /// </summary>
        private byte _alarmAnimationEffect;

        public ObjectMapElementsEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        private IObjectMapProxyService Maps
        {
            get { return this.DataService<IObjectMapProxyService>(); }
        }

        protected override bool FillView()
        {
            ObjectMap map;
            IList<ObjectMapElement> elements;
            try
            {
                // The map, its elements and the custom types are all read inside one try, so any
                // failed read sets LastException and leaves the view unfilled.
                map = Maps.GetById(EditedRowId);
                if (map == null)
                {
                    // An unknown map id yields an unfilled view before any elements are read.
                    return false;
                }
                elements = Maps.GetElements(EditedRowId);
                _customTypes = this.DataService<IObjectMapElementCustomTypeProxyService>().GetAll();
            }
            catch (Exception e)
            {
                LastException = e;
                return false;
            }
            // A map with no source still gets an empty byte array, so the view never receives null
            // as its background.
            DialogView.SetImage(new MapBackingLayerData
            {
                Source = map.MapSource ?? new byte[0],
                SourceType = map.MapBackgroundType,
                RenderMode = (MapBackgroundRenderMode)map.BackgroundRenderMode
            });
            _alarmAnimationEffect = map.AlarmAnimationEffect;
            // The view also gets the effect as the default for elements it creates itself.
            DialogView.DefaultMapItemAlarmAnimationEffect = map.AlarmAnimationEffect;
            DialogView.FillObjectTypes(PlacedKinds.Select(code => new ListItem
            {
                ID = code, Name = SystemObjectNames.GetSystemObjectName(code), Value = code.ToString()
            }).ToList());
            // no list of the animation effects' names stands in the tree: the lists stay empty
            DialogView.FillAnimationEffects(new List<ListItem>(), new List<ListItem>());
            DialogView.FillMapElementCustomTypes(_customTypes);
            // The first argument is always an empty list; the map's stored elements and the custom
            // types go in alongside the background type.
            DialogView.InitMapElementCreatorAndFillElements(new List<int>(), elements, _customTypes, map.MapBackgroundType);
            // The tree is built from the same elements just shown, so its dropped marks match the
            // map as loaded.
            DialogView.FillTreeList(BuildTree(elements));
            // Started last, after the view holds the background and the elements.
            DialogView.StartAnimator();
            return true;
        }

        /// <summary>
        /// The eight kinds of object that can be placed on a map. BuildTree adds folders in this
        /// same order, and the custom type presenters use this list for their object type names.
        /// </summary>
        internal static readonly short[] PlacedKinds =
        {
            (short)RacsSystemObjectCodes.AccessDoor, (short)RacsSystemObjectCodes.AccessPoint, (short)RacsSystemObjectCodes.AccessZone,
            (short)RacsSystemObjectCodes.AlarmZone, (short)RacsSystemObjectCodes.AttendanceZone, (short)RacsSystemObjectCodes.AutomationPoint,
            (short)RacsSystemObjectCodes.CompositeCommand, (short)RacsSystemObjectCodes.GraphicMap
        };

        /// <summary>
        /// A folder a kind, under it a node an object (its pointer) and, for zones and maps, the object's area under
        /// its pointer. A node whose element stands on the map is marked as dropped.
        /// </summary>
        private IList<MapEditorTreeElement> BuildTree(IList<ObjectMapElement> elements)
        {
            // Reads each kind's objects in turn. Access zones are read with the session token.
            // Alarm zones, attendance zones and maps also get area nodes.
            var tree = new List<MapEditorTreeElement>();
            Add(tree, elements, (short)RacsSystemObjectCodes.AccessDoor, false,
                this.DataService<IAccessDoorProxyService>().GetAll().Select(d => Tuple.Create(d.ID, d.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.AccessPoint, false,
                this.DataService<IAccessPointProxyService>().GetAll().Select(p => Tuple.Create(p.ID, p.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.AccessZone, false,
                this.DataService<IAccessZoneProxyService>().GetAll(CurrentSessionToken).Select(z => Tuple.Create(z.ID, z.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.AlarmZone, true,
                this.DataService<IAlarmZoneProxyService>().GetAll().Select(z => Tuple.Create(z.ID, z.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.AttendanceZone, true,
                this.DataService<IAttendanceZoneProxyService>().GetAll().Select(z => Tuple.Create(z.ID, z.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.AutomationPoint, false,
                this.DataService<IAutomationPointProxyService>().GetAll().Select(p => Tuple.Create(p.ID, p.Name)));
            Add(tree, elements, (short)RacsSystemObjectCodes.CompositeCommand, false,
                this.DataService<ICompositeCommandProxyService>().GetAll().Select(c => Tuple.Create(c.ID, c.Name)));
            // The edited map is left out, so a map can never be placed on itself.
            Add(tree, elements, (short)RacsSystemObjectCodes.GraphicMap, true,
                Maps.GetAllListItems().Where(m => m.ID != EditedRowId).Select(m => Tuple.Create(m.ID, m.Name)));
            return tree;
        }

        private static void Add(List<MapEditorTreeElement> tree, IList<ObjectMapElement> elements, short code, bool hasArea,
            IEnumerable<Tuple<int, string>> objects)
        {
            // Every folder and every object node carries the pointer element type; only area nodes
            // carry the area type.
            var pointer = (short)MapElementType.Pointer;
            var area = (short)MapElementType.Area;
            var folderId = code.ToString();
            // The folder itself can't be dropped; its id is just the kind code as text.
            tree.Add(new MapEditorTreeElement(folderId, null, 0, code, 0, pointer, SystemObjectNames.GetSystemObjectName(code), allowDropOnMap: false));
            foreach (var item in objects)
            {
                // Node ids combine kind and object: for kind code c and object 7 the ids are "c"
                // for the folder, "c:7" for the pointer, and "c:7:area" for the area, which sits
                // under the pointer.
                var pointerId = folderId + ":" + item.Item1;
                tree.Add(new MapEditorTreeElement(pointerId, folderId, item.Item1, code, 0, pointer, item.Item2)
                {
                    AlreadyDropped = IsPlaced(elements, code, item.Item1, pointer)
                });
                if (hasArea)
                {
                    tree.Add(new MapEditorTreeElement(pointerId + ":area", pointerId, item.Item1, code, 0, area, item.Item2, isArea: true)
                    {
                        AlreadyDropped = IsPlaced(elements, code, item.Item1, area)
                    });
                }
            }
        }

        private static bool IsPlaced(IList<ObjectMapElement> elements, short code, int id, short elementType)
        {
            // Matches kind, object id and element type, so an object's pointer and its area are
            // marked as placed independently of each other.
            return elements.Any(e => e.ObjectType == code && e.ObjectID == id && e.ElementType == elementType);
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                // Sends the whole element set from the view; false is passed as the third
                // argument.
                Maps.UpdateElements(EditedRowId, DialogView.Elements, false);
                // Runs only after the store succeeds; on failure the animator keeps running and
                // the error is kept in LastException.
                DialogView.StopAnimatorAsync();
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return EditViewDialogResult.Error;
            }
        }

        public override void OnCancelCommand()
        {
            // Stops the animator before the base closes the dialog.
            DialogView.StopAnimatorAsync();
            base.OnCancelCommand();
        }

        public void OnNewAreaElementDropped()
        {
            // The view records the last dropped node and its point; this handler reads them right
            // after the drop.
            var dropped = DialogView.LastDroppedMapElement;
            DialogView.AddAreaElement(NewElement(dropped.MapElement, MapElementType.Area), dropped.Point);
        }

        public void OnNewPointerElementDropped()
        {
            var dropped = DialogView.LastDroppedMapElement;
            DialogView.AddPointerElement(NewElement(dropped.MapElement, MapElementType.Pointer), dropped.Point);
        }

        private ObjectMapElement NewElement(MapElement2D dropped, MapElementType elementType)
        {
            // The new element takes its kind, object, position, geometry, text, name and tag from
            // the dropped item. Its element type comes from the handler that called, and its alarm
            // animation effect is the map's.
            return ObjectMapElement.CreateNew((short)elementType, dropped.ObjectType, dropped.ObjectId, dropped.X, dropped.Y, null,
                dropped.MapGeometry, dropped.CustomText, true, null, dropped.ObjectName, dropped.Tag?.ToString(), null, _alarmAnimationEffect);
        }

        public void OnMapElementDeleted()
        {
        }

        public void OnMapElementCustomTypeChanged()
        {
            var id = DialogView.LastSelectedMapElementCustomTypeId;
            // With no id, or an id not among the loaded custom types, the selected element's
            // custom type is set to null.
            DialogView.SetSelectedElementCustomType(id == null ? null : _customTypes.FirstOrDefault(t => t.ID == id.Value));
        }

        public void OnTestCommand()
        {
        }
    }
}
