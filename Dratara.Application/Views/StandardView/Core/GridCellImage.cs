namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// An image a grid column shows for a cell value. The command permissions' view takes a list
    /// of them for its system object column; nothing reads one yet, so it has no members.
    /// </summary>
    public class GridCellImage
    {
    }
}
