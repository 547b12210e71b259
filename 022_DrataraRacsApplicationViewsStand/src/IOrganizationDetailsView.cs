using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.DataContracts;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для просмотра подробной информации об организации.
    /// </summary>
    public interface IOrganizationDetailsView : IDetailsView, IOrganizationDetailsViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список элементов управления представления.
        /// </summary>
        /// <param name="organization">Элемент, данные которого необходимо отобразить в представлении.</param>
        void FillControls(Organization organization);
    }
}
