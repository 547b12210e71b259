/*
 * Names the kinds of object or setting a parameter can refer to, from access doors to users.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ParameterType
    {
        /// <summary>
        /// No member sets a number, so each takes its position from 0, and inserting one renumbers
        /// all after it.
        /// </summary>
        AccessDoor,
        AccessDoorGroup,
        AccessPoint,
        AccessRightGroup,
        AccessZone,
        AlarmZone,
        AuthenticationPolicy,
        AuthorizationMode,
        AutomationGroup,
        AutomationPoint,
        Notification,
        OutputLineActivationTime,
        TimeAttendanceMode,
        User,
    }
}
