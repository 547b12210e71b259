using Dratara.Domain.Common.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для редактирования информации об организации.
    /// </summary>
    public interface IOrganizationEditView : IEditView, IOrganizationEditViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список элементов управления представления.
        /// </summary>
        /// <param name="organization">Объект, данные которого необходимо отобразить в представлении.</param>
        void FillControls(Organization organization);

        /// <summary>
        /// Возвращает наименование объекта.
        /// </summary>
        string ObjectName { get; }

        /// <summary>
        /// Возращает описание объекта.
        /// </summary>
        string Description { get; }
    }
}
