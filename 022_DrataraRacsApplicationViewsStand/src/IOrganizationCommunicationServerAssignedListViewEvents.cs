using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления со списком назначенных серверов коммуникаций.
    /// </summary>
    public interface IOrganizationCommunicationServerAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
