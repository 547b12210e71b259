using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление со списком организаций.
    /// </summary>
    public interface IOrganizationListView : IListView, IOrganizationListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список элементов управления представления.
        /// </summary>
        /// <param name="organizations">Список организаций, данные которых необходимо отобразить в представлении.</param>
        void FillControls(Organization[] organizations);
    }
}
