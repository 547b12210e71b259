using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// The objects assigned to another one: the presenter adds what an assign dialog chose and removes assignments.
    /// </summary>
    public interface IAssignedListView : IView
    {
        object GetSelectedRowId();

        int[] GetSelectedRowsIds();

        void UpdateSelectedRow(object data);

        /// <summary>Adds the rows (an array of objects) and selects them.</summary>
        void AddRowsAndSelectIt(object data);

        void RemoveSelectedRow();

        void RemoveAllRows();

        void ShowSelectedRowInfoDeletedByAnotherUser();
    }
}
