/*
 * Caches the single Active state of an alarm system output and pushes it to its state grid.
 * SetAllStates maps the entity to Unknown, True or False, then calls
 * UpdateAlarmSystemZoneArmState, which sends that cached value to the grid as the output's active
 * state. No alarm appearance is set or cleared here.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using Dratara.Domain.Core.Enumerations;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Entities;



namespace Dratara.Presentation.Components
{
public class AlarmSystemOutputMapCustomElement : WithStateGridMapCustomElement
{
    public AlarmSystemOutputMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    protected override UserControl StateGrid => _alarmSystemOutputStateGrid;
    private readonly AlarmSystemOutputStateGrid _alarmSystemOutputStateGrid = new AlarmSystemOutputStateGrid();

    private BooleanObjectState _activeState = BooleanObjectState.Unknown;

    public void SetAllStates(AlarmSystemOutput output)
    {
        // The unknown flag takes priority over Active.
        if (output.UnknownAlarmSystemStates)
        {
            _activeState = BooleanObjectState.Unknown;
        }
        else
        {
            _activeState = output.Active ? BooleanObjectState.True : BooleanObjectState.False;
        }

        UpdateAlarmSystemZoneArmState();
    }

    public void UpdateAlarmSystemZoneArmState()
    {
        _alarmSystemOutputStateGrid.UpdateAlarmSystemOutputActiveState(_activeState);
    }

    /// <summary>
    /// Returns the cached Active state, which is Unknown until SetAllStates runs.
    /// </summary>
    public BooleanObjectState GetAlarmSystemInputActiveState()
    {
        return _activeState;
    }
}
}
