using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения объекта брони к сетям.
    /// </summary>
    public interface IOrganizationNetworkAssignView : IAssignView, IOrganizationNetworkAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationNetworkAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список сетей.
        /// </summary>
        /// <param name="networkList">Список сетей.</param>
        void FillControls(Network[] networkList);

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
