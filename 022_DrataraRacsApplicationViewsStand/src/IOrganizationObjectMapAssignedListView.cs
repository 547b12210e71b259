using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком назначенных графических подложек.
    /// </summary>
    public interface IOrganizationObjectMapAssignedListView : IAssignedListView, IOrganizationObjectMapAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationObjectMapAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список графических подложек.
        /// </summary>
        /// <param name="objectMapLists">Список графических подложек.</param>
        void FillControls(OrganizationObjectMap[] objectMapLists);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
