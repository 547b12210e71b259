/*
 * Kinds of custom map element, numbered 0 to 6 in declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum MapCustomElementType
    {
        AlarmSystemInput,
        AlarmSystemOutput,
        AlarmSystemZone,
        AlarmSystemZoneRpdm,
        AutomationPoint,
        Door,
        VirtualRoom,
    }
}
