using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list of objects in a grid: the presenter fills it, keeps its rows in step with the data and reads the focused row.
    /// </summary>
    public interface IListView : IView
    {
        object GetSelectedRowId();

        void UpdateSelectedRow(object data);

        void AddRowAndSelectIt(object data);

        void RemoveSelectedRow();

        /// <summary>Marks the focused row as deleted by another operator.</summary>
        void ShowSelectedRowInfoDeletedByAnotherUser();

        /// <summary>Puts the grid's columns back as the view first set them.</summary>
        void ReInitColumns();

        int SelectedRowsCount();
    }
}
