/*
 * Chooses the map element subclass for a MapElement2D from its object type and hotel room flag,
 * then calls Init on it before returning.
 */
namespace Dratara.Presentation.Components
{
internal static class ObjectMapCustomElementFactory
{
    public static ObjectMapCustomElement CreateFromMapElement2DByObjectType(MapElement2D mapElement2D)
    {
        ObjectMapCustomElement objectMapCustomElement;

        // Checks run in order, so type 1042 gives a door element even when IsHotelRoom is set.
        // Types 1069 and 1077 share the single-state element, and any type not listed gets a plain
        // ObjectMapCustomElement.
        if (mapElement2D.ObjectType == 1042)
            objectMapCustomElement = new DoorMapCustomElement(mapElement2D);
        else if (mapElement2D.IsHotelRoom)
            objectMapCustomElement = new HotelRoomMapCustomElement(mapElement2D);
        else if (mapElement2D.ObjectType == 1069 ||
                 mapElement2D.ObjectType == 1077)
            objectMapCustomElement = new SingleStateMapCustomElement(mapElement2D);
        else if (mapElement2D.ObjectType == 2116)
            objectMapCustomElement = new AlarmSystemZoneMapCustomElement(mapElement2D);
        else if (mapElement2D.ObjectType == 2121)
            objectMapCustomElement = new AlarmSystemInputMapCustomElement(mapElement2D);
        else if (mapElement2D.ObjectType == 2122)
            objectMapCustomElement = new AlarmSystemOutputMapCustomElement(mapElement2D);
        else
            objectMapCustomElement = new ObjectMapCustomElement(mapElement2D);

        objectMapCustomElement.Init();

        return objectMapCustomElement;
    }
}
}
