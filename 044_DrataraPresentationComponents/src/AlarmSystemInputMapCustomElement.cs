/*
 * Mirrors the eight boolean states of an alarm system input into the state grid shown by this map
 * element. SetAllStates reads an AlarmSystemInput into cached BooleanObjectState fields and
 * chooses the alarm appearance. It then pushes each cached field to the grid through the per-state
 * Update methods. The Get methods read the same cached fields, so they report what was last set,
 * not what the grid shows. Before the first SetAllStates call every state is Unknown.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Dratara.Domain.Core.Enumerations;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Presentation.Components
{
public class AlarmSystemInputMapCustomElement : WithStateGridMapCustomElement
{
    public AlarmSystemInputMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    protected override UserControl StateGrid => _alarmSystemInputStateGrid;
    /// <summary>
    /// Created with the element and returned by StateGrid, so the base class and the Update methods
    /// work on the same grid instance.
    /// </summary>
    private readonly AlarmSystemInputStateGrid _alarmSystemInputStateGrid = new AlarmSystemInputStateGrid();

    /// <summary>
    /// All eight cached states start as Unknown and change only in SetAllStates.
    /// </summary>
    private BooleanObjectState _violationState = BooleanObjectState.Unknown;
    private BooleanObjectState _tamperState = BooleanObjectState.Unknown;
    private BooleanObjectState _alarmState = BooleanObjectState.Unknown;
    private BooleanObjectState _tamperAlarmState = BooleanObjectState.Unknown;
    private BooleanObjectState _alarmMemoryState = BooleanObjectState.Unknown;
    private BooleanObjectState _tamperMemoryState = BooleanObjectState.Unknown;
    private BooleanObjectState _blockState = BooleanObjectState.Unknown;
    private BooleanObjectState _faultState = BooleanObjectState.Unknown;

    /// <summary>
    /// Works in two passes: first the entity is read into the fields, then the appearance and grid
    /// are driven from the fields alone, so the grid never receives a mix of old and new values
    /// from one call.
    /// </summary>
    public void SetAllStates(AlarmSystemInput input)
    {
        // The unknown flag takes priority over the individual booleans: when it is set, their
        // values are ignored and all eight fields become Unknown.
        if (input.UnknownAlarmSystemStates)
        {
            _violationState = BooleanObjectState.Unknown;
            _tamperState = BooleanObjectState.Unknown;
            _alarmState = BooleanObjectState.Unknown;
            _tamperAlarmState = BooleanObjectState.Unknown;
            _alarmMemoryState = BooleanObjectState.Unknown;
            _tamperMemoryState = BooleanObjectState.Unknown;
            _blockState = BooleanObjectState.Unknown;
            _faultState = BooleanObjectState.Unknown;
        }
        else
        {
            // Each boolean maps directly, true to True and false to False, so Unknown cannot arise
            // on this branch.
            _violationState = input.Violation ? BooleanObjectState.True : BooleanObjectState.False;
            _tamperState = input.Tamper ? BooleanObjectState.True : BooleanObjectState.False;
            _alarmState = input.Alarm ? BooleanObjectState.True : BooleanObjectState.False;
            _tamperAlarmState = input.TamperAlarm ? BooleanObjectState.True : BooleanObjectState.False;
            _alarmMemoryState = input.AlarmMemory ? BooleanObjectState.True : BooleanObjectState.False;
            _tamperMemoryState = input.TamperMemory ? BooleanObjectState.True : BooleanObjectState.False;
            _blockState = input.Block ? BooleanObjectState.True : BooleanObjectState.False;
            _faultState = input.Fault ? BooleanObjectState.True : BooleanObjectState.False;
        }

        // Only Alarm and TamperAlarm decide the alarm appearance; Violation, Tamper, the memories,
        // Block and Fault do not. Any other outcome, including all Unknown, clears the alarm
        // appearance on every call, even when it was not set before.
        if (_alarmState == BooleanObjectState.True ||
            _tamperAlarmState == BooleanObjectState.True)
            SetAppearanceForAlarm();
        else
            ClearAppearanceWhichWasSetForAlarm();

        // Each call below pushes one cached field to the grid. They can also be called alone to
        // re-send a value without reading a new entity.
        UpdateAlarmSystemInputViolationState();
        UpdateAlarmSystemInputTamperState();
        UpdateAlarmSystemInputAlarmState();
        UpdateAlarmSystemInputTamperAlarmState();
        UpdateAlarmSystemInputAlarmMemoryState();
        UpdateAlarmSystemInputTamperMemoryState();
        UpdateAlarmSystemInputBlockState();
        UpdateAlarmSystemInputFaultState();
    }

    /// <summary>
    /// Re-sends the cached value; it does not read the entity again.
    /// </summary>
    public void UpdateAlarmSystemInputViolationState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputViolationState(_violationState);
    }

    /// <summary>
    /// Returns the cached value, which is Unknown until SetAllStates has run.
    /// </summary>
    public BooleanObjectState GetAlarmSystemInputViolationState()
    {
        return _violationState;
    }

    public void UpdateAlarmSystemInputTamperState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputTamperState(_tamperState);
    }

    public BooleanObjectState GetAlarmSystemInputTamperState()
    {
        return _tamperState;
    }

    public void UpdateAlarmSystemInputAlarmState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputAlarmState(_alarmState);
    }

    public BooleanObjectState GetAlarmSystemInputAlarmState()
    {
        return _alarmState;
    }

    public void UpdateAlarmSystemInputTamperAlarmState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputTamperAlarmState(_tamperAlarmState);
    }

    public BooleanObjectState GetAlarmSystemInputTamperAlarmState()
    {
        return _tamperAlarmState;
    }

    public void UpdateAlarmSystemInputAlarmMemoryState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputAlarmMemoryState(_alarmMemoryState);
    }

    public BooleanObjectState GetAlarmSystemInputAlarmMemoryState()
    {
        return _alarmMemoryState;
    }

    public void UpdateAlarmSystemInputTamperMemoryState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputTamperMemoryState(_tamperMemoryState);
    }

    public BooleanObjectState GetAlarmSystemInputTamperMemoryState()
    {
        return _tamperMemoryState;
    }

    public void UpdateAlarmSystemInputBlockState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputBlockState(_blockState);
    }

    public BooleanObjectState GetAlarmSystemInputBlockState()
    {
        return _blockState;
    }

    public void UpdateAlarmSystemInputFaultState()
    {
        _alarmSystemInputStateGrid.UpdateAlarmSystemInputFaultState(_faultState);
    }

    public BooleanObjectState GetAlarmSystemInputFaultState()
    {
        return _faultState;
    }
}
}
