using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для разрешения конфликтов оптимистического параллелизма.
    /// </summary>
    public interface IOrganizationOptimisticConcurrencyView : IOptimisticConcurrencyView
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список элементов управления представления.
        /// </summary>
        /// <param name="orginal">Оригинальный объект.</param>
        /// <param name="current">Объект, изменения которого необходимо сохранить.</param>
        /// <param name="stored">Объект, хранимый в базе данных.</param>
        void FillControls(Organization orginal, Organization current, Organization stored);
    }
}
