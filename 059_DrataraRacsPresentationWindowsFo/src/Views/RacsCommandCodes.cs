using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The common command codes of the tree nodes under the names the object map tree's menus read them.
    /// </summary>
    public static class RacsCommandCodes
    {
        public const short AddCommand = CommandCodes.Add;
        public const short EditCommand = CommandCodes.Edit;
        public const short DeleteCommand = CommandCodes.Delete;
        public const short OpenDocumentCommand = CommandCodes.Open;
        public const short SynchronizePortTemplate = CommandCodes.SynchronizePortTemplate;
    }
}
