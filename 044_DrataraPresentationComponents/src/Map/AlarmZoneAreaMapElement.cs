/*
 * Paints an alarm zone polygon from its arming state. DrawElementState stores the arming value and
 * repaints at once, even while IsInAlarm is set, and GetArmStateValue returns the stored value.
 */
using Dratara.Application.Services.Colors;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.Map;

public class AlarmZoneAreaMapElement : AreaMapElement, IAlarmZoneMapElement
{
    private AlarmZoneArmingState _armState;

    public AlarmZoneAreaMapElement(ObjectMapElement objectMapElement,
        ISystemColorService colorService) : base(objectMapElement, colorService)
    {
        ObjectType = ApplicationObjectType.AlarmZone;
        SetFill(ColorService.GetColorForEnum(typeof(MapAreaElementColor), (int)MapAreaElementColor.AlarmZone));

        CurrentStateColor = Fill.Clone();
        DefaultColor = Fill.Clone();
    }

    public override void DrawElementState(IObjectState objectState)
    {
        if (objectState is not AlarmZoneObjectState alarmZoneObjectState)
            return;

        // The raw ArmingState is cast with no range check; a value matching no case below is
        // painted with DefaultColor.
        _armState = (AlarmZoneArmingState)alarmZoneObjectState.ArmingState;

        SetCurrentStateColor();
    }

    protected override void SetCurrentStateColor()
    {
        switch (_armState)
        {
            case AlarmZoneArmingState.PartialArmed:
                CurrentStateColor = ColorService.GetColorForEnum(typeof(AlarmSystemZoneState),
                    (int)AlarmSystemZoneState.PartialArmed);
                break;

            case AlarmZoneArmingState.AllArmed:
                // Fully armed zones use the Armed24 colour of AlarmSystemZoneState.
                CurrentStateColor = ColorService.GetColorForEnum(typeof(AlarmSystemZoneState),
                    (int)AlarmSystemZoneState.Armed24);
                break;

            case AlarmZoneArmingState.Disarmed:
                CurrentStateColor = DefaultColor;
                break;

            default:
                CurrentStateColor = DefaultColor;
                break;
        }

        // CurrentStateColor stays as looked up; alpha 160 is applied only to the fill.
        SetFill(GetCurrentStateAreaColor());
    }

    public AlarmZoneArmingState GetArmStateValue()
    {
        return _armState;
    }
}
