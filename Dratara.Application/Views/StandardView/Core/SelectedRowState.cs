namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// The state a list view gives the selected row when another user deleted its object (4, as the domain's row
    /// states name it).
    /// </summary>
    public static class SelectedRowState
    {
        public const byte DeletedByAnotherUser = 4;
    }
}
