/*
 * Specifies the map element editor. A background image is set through SetImage, and
 * InitMapElementCreatorAndFillElements loads hotel room ids, existing elements, custom types and
 * the background type. Fill methods supply object types, animation effects, custom types and tree
 * nodes. Dropping a new area or pointer element raises a callback, and the handler can then read
 * LastDroppedMapElement and place the element with AddAreaElement or AddPointerElement. Edited
 * elements come back through Elements, and StartAnimator and StopAnimatorAsync control the
 * animation.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;

using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementsEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// These callbacks carry no arguments, so any data about the drop has to be read back from
        /// the view, for example through LastDroppedMapElement.
        /// </summary>
        void OnNewAreaElementDropped();
        void OnNewPointerElementDropped();
        void OnMapElementDeleted();
        void OnMapElementCustomTypeChanged();
    }

    public interface IObjectMapElementsEditViewLocalizableElements
    {
        string MenuItemLocateOnTreeText { set; }

        string MenuItemDeleteElementText { set; }

        string AlarmSystemZonesText { get; set; }
        string AlarmSystemInputsText { get; set; }
        string AlarmSystemOutputsText { get; set; }

        string EditItemControlSelectedItemCaption { set; }
        string EditItemControlTextVisibleCaption { set; }
        string EditItemControlCustomTextCaption { set; }
        string EditItemControlCustomTypeCaption { set; }
        string EditItemControlAnimationTypeCaption { set; }
        string EditItemControlObjectTypeCaption { set; }
        string EdiItemControlCustomTypeNullText { set; }
        string EditItemControlItemSizeCaption { set; }

        string EditItemElementOutOfMapAfterActionWarningMessage { set; }
        string EditItemWarningMessageBoxTitle { set; }

        string DockPanelItemPropertiesCaption { set; }
        string DockPanelAvailableItemsCaption { set; }

        string EditItemControlBtnBigCaption { set; }
        string EditItemControlBtnMediumCaption { set; }
        string EditItemControlBtnSmallCaption { set; }

        string EditItemControlAngleCaption { set; }
        string EditItemControlPositionXCaption { set; }
        string EditItemControlPositionYCaption { set; }

        string FindOnMapButtonCaption { set; }
    }

    public interface IObjectMapElementsEditView : IEditView, IObjectMapElementsEditViewLocalizableElements
    {
        IObjectMapElementsEditViewEvents EventsHandler { get; set; }

        void SetImage(MapBackingLayerData backingLayerData);
        /// <summary>
        /// Set-only: callers can assign the default but cannot read it back.
        /// </summary>
        byte DefaultMapItemAlarmAnimationEffect { set; }
        void InitMapElementCreatorAndFillElements(IList<int> idsOfHotelRooms, IList<ObjectMapElement> elements, IList<ObjectMapElementCustomType> customTypes, MapBackgroundType backgroundType);

        void FillObjectTypes(IList<ListItem> objectTypes);
        void FillAnimationEffects(IList<ListItem> pointerEffects, IList<ListItem> areaAnimationEffects);

        void FillMapElementCustomTypes(IList<ObjectMapElementCustomType> objectMapElementCustomTypes);
        /// <summary>
        /// Nullable int, so callers must handle the case where there is no selection.
        /// </summary>
        int? LastSelectedMapElementCustomTypeId { get; }

        bool IsCctvDevicesTabSelected();

        List<ObjectMapElement> Elements { get; }

        void SetSelectedElementCustomType(ObjectMapElementCustomType customType);

        void FillTreeList(IList<MapEditorTreeElement> treeElements);
        void AddNodes(IList<MapEditorTreeElement> createNodeWithParents);
        IList<MapEditorTreeElement> TreeElements { get; }

        void StartAnimator();
        /// <summary>
        /// Stopping returns a Task that can be awaited, while StartAnimator returns nothing.
        /// </summary>
        Task StopAnimatorAsync();

        ObjectMapElementsEditViewDroppedElementData LastDroppedMapElement { get; }

        void AddAreaElement(ObjectMapElement element, Point point);
        void AddPointerElement(ObjectMapElement element, Point point);
        /// <summary>
        /// objectId is nullable while objectCode is not, so callers must pass a code even when no
        /// id exists.
        /// </summary>
        void MarkObjectAsDeletedIfNecessary(short objectCode, int? objectId, string objDetails);
        /// <summary>
        /// The message comes first and the title second; both are strings, so swapping them still
        /// compiles.
        /// </summary>
        void ShowWarningDialog(string message, string title);
    }
}
