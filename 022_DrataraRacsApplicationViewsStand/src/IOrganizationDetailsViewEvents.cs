using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления для просмотра подробнцой информации об организации.
    /// </summary>
    public interface IOrganizationDetailsViewEvents : IDetailsViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
