using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a main board as imported into the object the importer stores.
    /// </summary>
    public interface IMainBoardMapper
    {
        MainBoard Map(MainBoardData mainBoardData);
    }
}
