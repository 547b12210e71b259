using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a display as imported into the object the importer stores.
    /// </summary>
    public interface IDisplayMapper
    {
        Display Map(DisplayData displayData);
    }
}
