using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления с графическими подложками.
    /// </summary>
    public interface IOrganizationObjectMapAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
