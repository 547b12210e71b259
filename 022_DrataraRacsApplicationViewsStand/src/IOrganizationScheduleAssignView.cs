using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к графикам.
    /// </summary>
    public interface IOrganizationScheduleAssignView : IAssignView, IOrganizationScheduleAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationScheduleAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список графиков.
        /// </summary>
        /// <param name="scheduleLists">Список графиков.</param>
        void FillControls(Schedule[] scheduleLists);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Возвращает или задает выбранный уровень доступа.
        /// </summary>
        int AccessLevel { get; }
    }
}
