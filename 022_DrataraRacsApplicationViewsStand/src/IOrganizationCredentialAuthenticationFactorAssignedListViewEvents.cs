using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления со списком назначенных правил аутентификации.
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
