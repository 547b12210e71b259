using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий представления для добавления нового выхода в организацию.
    /// </summary>
    public interface IOutputAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Обрабатывает событие, возникающее при выборе другого объекта управления.
        /// </summary>
        void OnDeviceObjectChanged();
    }
}
