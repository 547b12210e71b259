using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления подключения объекта брони к сетям.
    /// </summary>
    public interface IOrganizationNetworkAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
