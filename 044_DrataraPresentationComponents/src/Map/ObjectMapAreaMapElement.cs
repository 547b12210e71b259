/*
 * Area map element for an object map element that fixes its object type and fills itself with a
 * state color taken from the color service; SetCurrentStateColor applies that stored color as the
 * fill again.
 */
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Enumerations;



namespace Dratara.Presentation.Components.Map
{
    public class ObjectMapAreaMapElement : AreaMapElement
    {
        public ObjectMapAreaMapElement(ObjectMapElement objectMapElement, ISystemColorService colorService)
            : base(objectMapElement, colorService)
        {
            ObjectType = 1067;
            CurrentStateColor = ColorService.GetColorForEnum(typeof(MapAreaElementColor), 4);
            SetFill(CurrentStateColor);
        }

        protected override void SetCurrentStateColor()
        {
            SetFill(CurrentStateColor);
        }
    }
}
