using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к зонам учета.
    /// </summary>
    public interface IOrganizationVisitZoneAssignView : IAssignView, IOrganizationVisitZoneAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationVisitZoneAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список зон учета.
        /// </summary>
        /// <param name="VisitZones">Список зон учета.</param>
        void FillControls(VisitZone[] VisitZones);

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
