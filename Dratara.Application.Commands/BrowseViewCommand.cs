namespace Dratara.Application.Commands
{
    /// <summary>
    /// The commands of a browse (list) view under the names the access rule list compares a command's code with:
    /// opening the focused row's information is the info command.
    /// </summary>
    public enum BrowseViewCommand : short
    {
        OpenFocusedEntityInfo = CommandCodes.Info
    }
}
