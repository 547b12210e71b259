using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление журнала назначенных точкам доступа режимов работы дверей контроллера.
    /// </summary>
    public interface IAccessPointAccessDoorAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointAccessDoorAssignedListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fills the list with the assigned doors.
        /// </summary>
        void FillControls(AccessDoor[] accessDoors);
    }
}
