namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of the document commands of a tree node (add, edit, delete, open) under the names the trees'
    /// menus read them: the common command codes the node presenters bind.
    /// </summary>
    public static class StandardViewCommands
    {
        public const short AddDocument = CommandCodes.Add;
        public const short EditDocument = CommandCodes.Edit;
        public const short DeleteDocument = CommandCodes.Delete;
        public const short OpenDocument = CommandCodes.Open;
        /// <summary>Cloning an object (an own value: no file numbers it; the synchronization list keeps it from its buttons).</summary>
        public const short Clone = 6559;
    }
}
