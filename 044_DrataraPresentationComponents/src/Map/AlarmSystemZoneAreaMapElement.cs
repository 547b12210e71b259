/*
 * Tracks the arm, alarm and alarm-memory state of an alarm system zone drawn as a map polygon and
 * turns them into colours. DrawElementState stores the three states from an AlarmSystemZone.
 * SetCurrentStateColor then paints the fill from the arm state and the outline from the alarm
 * states. While IsInAlarm is set, the states are still stored but not painted; the base class's
 * OnAlarmCancelled later calls SetCurrentStateColor, which paints whatever was stored last.
 */
using Dratara.Application.Services.Colors;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core.Enumerations;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System.Drawing;

namespace Dratara.Presentation.Components.Map;

public class AlarmSystemZoneAreaMapElement : AreaMapElement, IAlarmSystemZoneMapElement
{
    #region Private Fields

    /// <summary>
    /// All three start Unknown, so the getters report Unknown until the first AlarmSystemZone
    /// arrives.
    /// </summary>
    private AlarmSystemZoneArmState _armState = AlarmSystemZoneArmState.Unknown;
    private BooleanObjectState _alarmState = BooleanObjectState.Unknown;
    private BooleanObjectState _alarmMemoryState = BooleanObjectState.Unknown;

    #endregion

    public AlarmSystemZoneAreaMapElement(ObjectMapElement objectMapElement,
        ISystemColorService colorService) : base(objectMapElement, colorService)
    {
        Tag = objectMapElement.Tag;
        ObjectType = ApplicationObjectType.AlarmSystemZone;
        // SetFill does nothing for an element created already deleted, so in that case the two
        // colours below come from Fill as it stands.
        SetFill(ColorService.GetColorForEnum(typeof(MapAreaElementColor), (int)MapAreaElementColor.AlarmSystemZone));

        CurrentStateColor = Fill.Clone();
        DefaultColor = Fill.Clone();
    }

    public override void DrawElementState(IObjectState objectState)
    {
        if (objectState is not AlarmSystemZone zone)
            return;

        // The unknown flag overrides every other field of the zone and resets all three states
        // together.
        if (zone.UnknownAlarmSystemStates)
        {
            _armState = AlarmSystemZoneArmState.Unknown;
            _alarmState = BooleanObjectState.Unknown;
            _alarmMemoryState = BooleanObjectState.Unknown;
        }
        else
        {
            // Armed wins over ExitTime, so a zone reporting both is stored as Armed.
            if (zone.Armed)
                _armState = AlarmSystemZoneArmState.Armed;
            else if (zone.ExitTime)
                _armState = AlarmSystemZoneArmState.ExitTime;
            else
                _armState = AlarmSystemZoneArmState.Disarmed;

            _alarmState = zone.Alarm ? BooleanObjectState.True : BooleanObjectState.False;
            _alarmMemoryState = zone.AlarmMemory ? BooleanObjectState.True : BooleanObjectState.False;
        }

        // Skipping the repaint leaves the alarm animation's look alone; the stored states are
        // applied when OnAlarmCancelled calls SetCurrentStateColor.
        if (IsInAlarm)
            return;

        SetCurrentStateColor();
    }

    protected override void SetCurrentStateColor()
    {
        SetArmStateColor();
        SetHighlightedCurrentStateAreaColor();
    }

    public AlarmSystemZoneArmState GetAlarmSystemZoneArmState()
    {
        return _armState;
    }

    public BooleanObjectState GetAlarmSystemZoneAlarmState()
    {
        return _alarmState;
    }

    public BooleanObjectState GetAlarmSystemZoneAlarmMemoryState()
    {
        return _alarmMemoryState;
    }

    private void SetArmStateColor()
    {
        // Arm states use colours of other AlarmSystemZoneState members: Unknown uses Normal,
        // Disarmed uses Armed24 and ExitTime uses Armed12. A value outside the four cases leaves
        // CurrentStateColor unchanged.
        switch (_armState)
        {
            case AlarmSystemZoneArmState.Unknown:
                CurrentStateColor = GetStateColor(AlarmSystemZoneState.Normal);
                break;

            case AlarmSystemZoneArmState.Armed:
                CurrentStateColor = GetStateColor(AlarmSystemZoneState.Armed);
                break;

            case AlarmSystemZoneArmState.Disarmed:
                CurrentStateColor = GetStateColor(AlarmSystemZoneState.Armed24);
                break;

            case AlarmSystemZoneArmState.ExitTime:
                CurrentStateColor = GetStateColor(AlarmSystemZoneState.Armed12);
                break;
        }

        SetFill(CurrentStateColor);
    }

    private Color GetStateColor(AlarmSystemZoneState state)
    {
        // The looked-up colour gets alpha AREA_OPACITY (160 of 255), so the map shows through the
        // fill.
        return Color.FromArgb(AREA_OPACITY, ColorService.GetColorForEnum(typeof(AlarmSystemZoneState), (int)state));
    }
    private void SetHighlightedCurrentStateAreaColor()
    {
        // Alarm takes precedence over alarm memory, so with both True the outline shows the Alarm
        // colour. Both the normal and the highlighted stroke are set, so highlighting does not
        // hide it. With neither True, the outline returns to the default.
        if (_alarmState == BooleanObjectState.True || _alarmMemoryState == BooleanObjectState.True)
        {
            Color newColor;
            if (_alarmState == BooleanObjectState.True)
            {
                HighlightedStroke = Stroke = newColor = GetColorState(AlarmSystemZoneState.Alarm);
            }
            else if (_alarmMemoryState == BooleanObjectState.True)
            {
                HighlightedStroke = Stroke = newColor = GetColorState(AlarmSystemZoneState.AlarmMemory);
            }
        }
        else
        {
            ResetStroke();
        }
    }

    private Color GetColorState(AlarmSystemZoneState state)
    {
        // Unlike GetStateColor, this keeps the alpha the colour service returns.
        return ColorService.GetColorForEnum(typeof(AlarmSystemZoneState), (int)state);
    }
}
