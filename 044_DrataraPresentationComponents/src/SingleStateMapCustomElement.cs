/*
 * Shows a single state value, either an alarm zone arming state or an automation point switching
 * state, on a single state grid.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components
{
public class SingleStateMapCustomElement : WithStateGridMapCustomElement
{
    public SingleStateMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    protected override UserControl StateGrid => _stateGrid;
    private readonly SingleStateGrid _stateGrid = new SingleStateGrid();

    /// <summary>
    /// Holds the last value set by either setter as a byte, so callers must know which kind was
    /// set; it is 0 before any setter runs.
    /// </summary>
    private byte _stateValue;

    public void SetAlarmZoneState(AlarmZoneArmingState armingState)
    {
        _stateValue = (byte)armingState;
        _stateGrid.SetAlarmZoneArmingState(armingState);
    }

    public void SetAutomationPointState(AutomationPointSwitchingState switchingState)
    {
        _stateValue = (byte)switchingState;
        _stateGrid.SetAutomationPointSwitchingState(switchingState);
    }

    public byte GetStateCurrentValue()
    {
        return _stateValue;
    }
}
}
