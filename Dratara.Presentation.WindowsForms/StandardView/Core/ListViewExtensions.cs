using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// What a master-details view asks of a child list it only knows as a list: focusing an object's row and the
    /// grid, done by the list view that shows it.
    /// </summary>
    public static class ListViewExtensions
    {
        public static void SetFocusedRow(this IListView listView, int objectId)
        {
            (listView as ListView)?.SetFocusedRow(objectId);
        }

        public static void FocusGrid(this IListView listView)
        {
            (listView as ListView)?.FocusGrid();
        }
    }
}
