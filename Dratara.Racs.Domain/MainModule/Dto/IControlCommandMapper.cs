using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a control command as imported into the object the importer stores.
    /// </summary>
    public interface IControlCommandMapper
    {
        ControlCommand Map(ControlCommandData controlCommandData);
    }
}
