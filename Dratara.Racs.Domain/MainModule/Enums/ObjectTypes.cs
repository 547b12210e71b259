/*
 * Object codes of event log locations and users. These share the system object numbers: 1069 is
 * AlarmZone in ApplicationObjectType, and 1026 to 1028 are the user codes of
 * AccessSystemObjectCodes.
 */
namespace Dratara.Racs.Domain.MainModule.Enums
{
    public enum ObjectTypes
    {
        EventLogLocationAccessDoor = 1042,
        EventLogLocationAccessPoint = 1031,
        EventLogLocationAccessZone = 1030,
        EventLogLocationAlarmZone = 1069,
        EventLogLocationAutomationPoint = 1077,
        EventLogLocationFunctionKey = 1076,
        EventLogLocationInput = 1049,
        EventLogUserAsset = 1028,
        EventLogUserGroup = 1026,
        EventLogUserPerson = 1027,
    }
}
