/*
 * Stores an element's pixel position as a Point inside a MapItemAttribute named SCREEN_LOCATION in
 * its Attributes, so the position stays with the element next to its geo Location.
 * SetScreenLocation adds the attribute the first time and overwrites its value after that.
 * GetScreenLocation returns (0,0) when none was ever set. Both lookups use Single, so two
 * attributes with this name on one element cause an exception on every read and write.
 */
namespace Dratara.Presentation.Components
{
    using System;
    using System.Linq;
    using System.Windows;
    using DevExpress.Xpf.Map;

    public static class MapCustomElementExtension
    {
        private const string SCREEN_LOCATION_ATTRIBUTE_NAME = "SCREEN_LOCATION";

        public static void SetScreenLocation(this MapCustomElement element, Point point)
        {
            if (!HasElementScreenLocationAttribute(element))
                AddScreenLocationAttributeToElement(element);

            SetElementScreenLocationAttributeValue(element, point);
        }

        private static void AddScreenLocationAttributeToElement(MapCustomElement element)
        {
            MapItemAttribute screenLocationAttribute = new MapItemAttribute();
            screenLocationAttribute.Name = SCREEN_LOCATION_ATTRIBUTE_NAME;
            element.Attributes.Add(screenLocationAttribute);
        }

        private static void SetElementScreenLocationAttributeValue(MapCustomElement element, Point point)
        {
            // The existence check in SetScreenLocation ensures there is an attribute to assign
            // here.
            element.Attributes.Single(attribute => attribute.Name == SCREEN_LOCATION_ATTRIBUTE_NAME).Value = point;
        }

        public static Point GetScreenLocation(this MapCustomElement element)
        {
            if (HasElementScreenLocationAttribute(element))
                return GetElementScreenLocationAttributeValue(element);
            else
                return new Point(0, 0);
        }

        private static bool HasElementScreenLocationAttribute(MapCustomElement element)
        {
            return element.Attributes.Any(attribute => attribute.Name == SCREEN_LOCATION_ATTRIBUTE_NAME);
        }

        private static Point GetElementScreenLocationAttributeValue(MapCustomElement element)
        {
            // The cast throws if something other than a Point was stored under this name.
            return (Point)element.Attributes.Single(attribute => attribute.Name == SCREEN_LOCATION_ATTRIBUTE_NAME).Value;
        }
    }
}
