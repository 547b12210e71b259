/*
 * Chooses the tooltip content for a map element based on its ObjectType. Doors, hotel rooms, alarm
 * zones, automation points, and alarm system zones, inputs and outputs each get a dedicated
 * tooltip control; any other element gets just its display name. The result is typed as object
 * because it can be either a control or a plain string, and a WPF tooltip accepts both as content.
 */
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.ToolTips
{
    internal class ToolTipFactory
    {
        public static object Create(ObjectMapCustomElement mapCustomElement,
            ToolTipLocalizationTool toolTipLocalizationTool)
        {
            // Each case casts the element to the class its tooltip needs, so ObjectType must agree
            // with the element's runtime class; a mismatch throws InvalidCastException.
            switch ((MapCustomElementType) mapCustomElement.ObjectType)
            {
                case MapCustomElementType.Door:
                    return new DoorToolTip((DoorMapCustomElement) mapCustomElement, toolTipLocalizationTool);

                case MapCustomElementType.VirtualRoom:
                    // Virtual rooms get the rich tooltip only when IsHotelRoom returns true, and
                    // the cast to object lets both branches of the conditional share one type.
                    return mapCustomElement.IsHotelRoom()
                        ? new HotelRoomToolTip((HotelRoomMapCustomElement) mapCustomElement, toolTipLocalizationTool)
                        : (object) mapCustomElement.DisplayName;

                case MapCustomElementType.AlarmSystemZone:
                    return new AlarmZoneToolTip((SingleStateMapCustomElement) mapCustomElement,
                        toolTipLocalizationTool);

                case MapCustomElementType.AutomationPoint:
                    return new AutomationPointToolTip((SingleStateMapCustomElement) mapCustomElement,
                        toolTipLocalizationTool);

                case MapCustomElementType.AlarmSystemZoneRpdm:
                    return new AlarmSystemZoneToolTip((AlarmSystemZoneMapCustomElement) mapCustomElement,
                        toolTipLocalizationTool);

                case MapCustomElementType.AlarmSystemInput:
                    return new AlarmSystemInputToolTip((AlarmSystemInputMapCustomElement) mapCustomElement,
                        toolTipLocalizationTool);

                case MapCustomElementType.AlarmSystemOutput:
                    return new AlarmSystemOutputToolTip((AlarmSystemOutputMapCustomElement) mapCustomElement,
                        toolTipLocalizationTool);
                // Any type not listed falls back to the display name.
                default:
                    return mapCustomElement.DisplayName;
            }
        }
    }
}
