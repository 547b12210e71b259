/*
 * Lets a map element report its alarm zone's arming state.
 */
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneMapElement
    {
        AlarmZoneArmingState GetArmStateValue();
    }
}
