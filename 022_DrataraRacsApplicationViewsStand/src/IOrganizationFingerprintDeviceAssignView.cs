using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Domain.Security.Enumerations;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление для подключения организации к идентификаторам по отпечатку пальца.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignView : IAssignView, IOrganizationFingerprintDeviceAssignViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationFingerprintDeviceAssignViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список идентификаторов по отпечатку пальца.
        /// </summary>
        /// <param name="fingerprintDevices">Список идентификаторов по отпечатку пальца.</param>
        void FillControls(FingerprintDevice[] fingerprintDevices);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Возвращает или задает выбранный уровень доступа.
        /// </summary>
        int AccessLevel { get; }
    }
}
