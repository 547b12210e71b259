namespace Dratara.Racs.Domain.MainModule.Enums
{
    public enum ObjectTypes
    {
        EventLogLocationAccessDoor,
        EventLogLocationAccessPoint,
        EventLogLocationAccessZone,
        EventLogLocationAlarmZone,
        EventLogLocationAutomationPoint,
        EventLogLocationFunctionKey,
        EventLogLocationInput,
        EventLogUserAsset,
        EventLogUserGroup,
        EventLogUserPerson,
    }
}
