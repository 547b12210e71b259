using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком назначенных зон учета.
    /// </summary>
    public interface IOrganizationVisitZoneAssignedListView : IAssignedListView, IOrganizationVisitZoneAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationVisitZoneAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список зон учета.
        /// </summary>
        /// <param name="VisitZones">Список зон учета.</param>
        void FillControls(OrganizationVisitZone[] VisitZones);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
