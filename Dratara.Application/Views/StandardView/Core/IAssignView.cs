using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A dialog that lists the objects that can be assigned to another one; the operator selects some.
    /// </summary>
    public interface IAssignView : IDialog
    {
        new IAssignViewEvents EventsHandler { get; set; }

        object GetSelectedRowId();

        object[] GetSelectedRowIds();

        void UpdateSelectedRow(object data);

        void ShowSelectedRowInfoDeletedByAnotherUser();

        void SelectAllRows();

        void DeselectAllRows();
    }
}
