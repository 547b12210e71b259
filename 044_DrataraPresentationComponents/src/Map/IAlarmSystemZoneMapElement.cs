/*
 * Internal contract through which a map element reports an alarm system zone's arm state, alarm
 * state and alarm-memory state.
 */
namespace Dratara.Presentation.Components.Map;

using Dratara.Domain.Core.Enumerations;
using Dratara.Racs.Domain.MainModule.Entities;

internal interface IAlarmSystemZoneMapElement
{
    AlarmSystemZoneArmState GetAlarmSystemZoneArmState();

    BooleanObjectState GetAlarmSystemZoneAlarmState();

    BooleanObjectState GetAlarmSystemZoneAlarmMemoryState();
}
