using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a display's line as imported into the object the importer stores (the importer sets its display and object).
    /// </summary>
    public interface IDisplayLineMapper
    {
        DisplayLine Map(DisplayLineData displayLineData);
    }
}
