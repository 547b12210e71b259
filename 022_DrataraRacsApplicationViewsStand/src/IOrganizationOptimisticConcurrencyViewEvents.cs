using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления разрешения конфликтов оптимистического параллелизма.
    /// </summary>
    public interface IOrganizationOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents

    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
