/*
 * Paints a fire protection zone polygon according to its state. DrawElementState stores the state
 * from a FireProtectionSystemObject and repaints unless IsInAlarm is set; in that case
 * OnAlarmCancelled applies it later. GetState returns the stored value.
 */
namespace Dratara.Presentation.Components.Map;

using DevExpress.XtraMap;
using Application.Services.Colors;
using Domain.Core.Entities;
using Racs.Domain.MainModule.Entities;
using Racs.Domain.MainModule.Enumerations;
using Infrastructure.GraphicsMap.Persistance;
using Infrastructure.Utils.Extensions;

public class FireProtectionSystemZoneAreaMapElement : AreaMapElement, IFireProtectionSystemMapElement
{
    #region Private Fields

    /// <summary>
    /// The state starts as Normal, so GetState reports Normal before any update.
    /// </summary>
    private FireProtectionSystemObjectState _state = FireProtectionSystemObjectState.Normal;
    #endregion

    public FireProtectionSystemZoneAreaMapElement(ObjectMapElement objectMapElement,
        ISystemColorService colorService) : base(objectMapElement, colorService)
    {
        Tag = objectMapElement.Tag;
        ObjectType = ApplicationObjectType.FireProtectionSystemZone;
        SetFill(ColorService.GetColorForEnum(typeof(MapAreaElementColor), (int)MapAreaElementColor.FireProtectionSystemZone));

        DefaultColor = Fill.Clone();
        CurrentStateColor = Fill.Clone();
    }

    public override void DrawElementState(IObjectState objectState)
    {
        if (objectState is not FireProtectionSystemObject fireProtectionSystemZone)
            return;

        _state = (FireProtectionSystemObjectState)fireProtectionSystemZone.FireProtectionSystemState;
        if (IsInAlarm)
            return;

        SetCurrentStateColor();
    }

    protected override void SetCurrentStateColor()
    {
        // The state's integer value selects the FireProtectionSystemObjectState colour directly,
        // and alpha 160 is then applied to the fill.
        CurrentStateColor = ColorService.GetColorForEnum(typeof(FireProtectionSystemObjectState), (int)_state);
        SetFill(GetCurrentStateAreaColor());
    }

    public FireProtectionSystemObjectState GetState()
    {
        return _state;
    }

    public string GetVendorMessage()
    {
        return string.Empty;
    }
}
