using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком назначенных сетей.
    /// </summary>
    public interface IOrganizationNetworkAssignedListView : IAssignedListView, IOrganizationNetworkAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationNetworkAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список сетей.
        /// </summary>
        /// <param name="networkList">Список сетей.</param>
        void FillControls(OrganizationNetwork[] networkList);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
