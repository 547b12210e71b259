using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления со списком назначенных сетей.
    /// </summary>
    public interface IOrganizationNetworkAssignedListViewEvents : IAssignedListViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
