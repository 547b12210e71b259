namespace Dratara.Application.Commands.ViewCommands
{
    /// <summary>
    /// How a system object's image shows it in a tree: as a folder of such objects, as one of them, or as a folder
    /// in conflict with the physical side.
    /// </summary>
    public enum AppearanceType : byte
    {
        Folder,
        Item,
        FolderConflict
    }
}
