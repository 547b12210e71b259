/*
 * Attendance zone polygon with one fixed colour from the colour service and no live state;
 * SetCurrentStateColor only applies that colour again with alpha 160.
 */
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components.Map;

public class AttendanceZoneAreaMapElement : AreaMapElement
{
    public AttendanceZoneAreaMapElement(ObjectMapElement objectMapElement,
        ISystemColorService colorService) : base(objectMapElement, colorService)
    {
        ObjectType = ApplicationObjectType.AttendanceZone;

        CurrentStateColor = ColorService.GetColorForEnum(typeof(MapAreaElementColor), (int)MapAreaElementColor.AttendanceZone);
        // The first fill is opaque; the translucent version appears only once SetCurrentStateColor
        // runs, for example after an alarm is cancelled.
        SetFill(CurrentStateColor);
    }

    protected override void SetCurrentStateColor()
    {
        SetFill(GetCurrentStateAreaColor());
    }
}
