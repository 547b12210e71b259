using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The common command codes of the tree nodes under the names the organization tree's menus read them.
    /// </summary>
    public static class ApplicationCommandCode
    {
        public const short AddCommandCode = CommandCodes.Add;
        public const short EditCommandCode = CommandCodes.Edit;
        public const short DeleteCommandCode = CommandCodes.Delete;
        public const short OpenCommandCode = CommandCodes.Open;
    }
}
