using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком назначенных графиков.
    /// </summary>
    public interface IOrganizationScheduleAssignedListView : IAssignedListView, IOrganizationScheduleAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationScheduleAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список графиков.
        /// </summary>
        /// <param name="scheduleLists">Список графиков.</param>
        void FillControls(OrganizationSchedule[] scheduleLists);

        /// <summary>
        /// Заполняет уроаквни доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
