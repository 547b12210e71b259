using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет обработчик событий для представления подключения организации к идентификаторам по отпечатку пальца.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Обрабатывает запрос пользователя на тестирование команд.
        /// </summary>
        void OnTestCommand();
    }
}
