/*
 * Numeric type codes for RACS object kinds, from 1030 to 1077.
 */
namespace SeldeVia.Client
{
    public enum RacsCommandTypes
    {
        ACCESS_ZONE = 1030,
        ACCESS_POINT = 1031,
        ACCESS_DOOR = 1042,
        ALARM_ZONE = 1069,
        AUTOMATION_NODE = 1077
    }
}
