using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.ImportAndExport
{
    /// <summary>
    /// Copies an imported main board's values onto a new main board.
    /// </summary>
    public class MainBoardMapper : DataMapper<MainBoardData, MainBoard>, IMainBoardMapper
    {
    }
}
