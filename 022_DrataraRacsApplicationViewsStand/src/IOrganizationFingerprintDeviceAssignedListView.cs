using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Fingerprint;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет представление    со списком назначенных идентификаторов по отпечаткам пальца.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignedListView : IAssignedListView, IOrganizationFingerprintDeviceAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Получает или задает обработчик событий представления.
        /// </summary>
        IOrganizationFingerprintDeviceAssignedListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Заполняет список идентификаторов по отпечаткам пальца.
        /// </summary>
        /// <param name="fingerprintDevices">Список идентификаторов по отпечаток пальца.</param>
        void FillControls(OrganizationFingerprintDevice[] fingerprintDevices);

        /// <summary>
        /// Заполняет список уровней доступа.
        /// </summary>
        /// <param name="accessLevels">Список уровней доступа.</param>
        void FillAccessLevels(IList<ListItem> accessLevels);
    }
}
