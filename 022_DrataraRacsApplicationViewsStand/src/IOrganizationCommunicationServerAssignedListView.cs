using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком назначенных серверов коммуникаций.
    /// </summary>
    public interface IOrganizationCommunicationServerAssignedListView : IAssignedListView, IOrganizationCommunicationServerAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationCommunicationServerAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет списоп серверов коммуникаций.
        /// </summary>
        /// <param name="communicationServerList">Список серверов коммуникаций.</param>
        void FillControls(OrganizationCommunicationServer[] communicationServerList);

        /// <summary>
        /// Заполняет уроаквни доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
