/*
 * Shows an alarm system zone's arm, alarm and alarm memory states on a state grid. SetAllStates
 * keeps the previous alarm values and reads the zone into cached fields. It then sets or clears
 * the alarm appearance and pushes the three fields to the grid. The arm state is a three-way value
 * built from two booleans.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Dratara.Domain.Core.Enumerations;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Entities;


namespace Dratara.Presentation.Components
{
public class AlarmSystemZoneMapCustomElement : WithStateGridMapCustomElement
{
    public AlarmSystemZoneMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    protected override UserControl StateGrid => _alarmSystemZoneStateGrid;
    private readonly AlarmSystemZoneStateGrid _alarmSystemZoneStateGrid = new AlarmSystemZoneStateGrid();

    private AlarmSystemZoneArmState _armState = AlarmSystemZoneArmState.Unknown;
    private BooleanObjectState _alarmState = BooleanObjectState.Unknown;
    private BooleanObjectState _alarmMemoryState = BooleanObjectState.Unknown;

    /// <summary>
    /// Values from before the latest SetAllStates call, used only to decide whether the alarm
    /// appearance must be cleared.
    /// </summary>
    private BooleanObjectState _previousAlarmState = BooleanObjectState.Unknown;
    private BooleanObjectState _previousAlarmMemoryState = BooleanObjectState.Unknown;

    public void SetAllStates(AlarmSystemZone zone)
    {
        // Copied before the fields are overwritten; reading the zone first would make the previous
        // values equal the current ones.
        _previousAlarmState = _alarmState;
        _previousAlarmMemoryState = _alarmMemoryState;

        if (zone.UnknownAlarmSystemStates)
        {
            _armState = AlarmSystemZoneArmState.Unknown;
            _alarmState = BooleanObjectState.Unknown;
            _alarmMemoryState = BooleanObjectState.Unknown;
        }
        else
        {
            // Armed wins over ExitTime, so a zone with both set shows Armed; with neither set it
            // shows Disarmed.
            if (zone.Armed)
                _armState = AlarmSystemZoneArmState.Armed;
            else if (zone.ExitTime)
                _armState = AlarmSystemZoneArmState.ExitTime;
            else
                _armState = AlarmSystemZoneArmState.Disarmed;

            _alarmState = zone.Alarm ? BooleanObjectState.True : BooleanObjectState.False;
            _alarmMemoryState = zone.AlarmMemory ? BooleanObjectState.True : BooleanObjectState.False;
        }

        // Unlike the input element, the appearance is cleared only on a transition. For example, a
        // previous alarm of True with the alarm now False and the memory False clears it, but if
        // both previous values were already not True nothing is called. A change from True to
        // Unknown also clears it.
        if (_alarmState == BooleanObjectState.True || _alarmMemoryState == BooleanObjectState.True)
            SetAppearanceForAlarm();
        else if (_previousAlarmState == BooleanObjectState.True || _previousAlarmMemoryState == BooleanObjectState.True)
            ClearAppearanceWhichWasSetForAlarm();

        UpdateAlarmSystemZoneArmState();
        UpdateAlarmSystemZoneAlarmState();
        UpdateAlarmSystemZoneAlarmMemoryState();
    }

    public void UpdateAlarmSystemZoneArmState()
    {
        _alarmSystemZoneStateGrid.UpdateAlarmSystemZoneArmState(_armState);
    }

    public AlarmSystemZoneArmState GetAlarmSystemZoneArmState()
    {
        return _armState;
    }

    public void UpdateAlarmSystemZoneAlarmState()
    {
        _alarmSystemZoneStateGrid.UpdateAlarmSystemZoneAlarmState(_alarmState);
    }

    public BooleanObjectState GetAlarmSystemZoneAlarmState()
    {
        return _alarmState;
    }

    public void UpdateAlarmSystemZoneAlarmMemoryState()
    {
        _alarmSystemZoneStateGrid.UpdateAlarmSystemZoneAlarmMemoryState(_alarmMemoryState);
    }

    public BooleanObjectState GetAlarmSystemZoneAlarmMemoryState()
    {
        return _alarmMemoryState;
    }
}
}
