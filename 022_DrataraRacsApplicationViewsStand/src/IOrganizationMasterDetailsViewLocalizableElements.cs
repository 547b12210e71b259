namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для просмотра подробной информации об организации.
    /// </summary>
    public interface IOrganizationMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка элемента управления, отображающего список организаций.
        /// </summary>
        string ListGroupHeaderText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст заголовка элемента управления, отображающего подробные данные об организации.
        /// </summary>
        string DetailsGroupHeaderText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки общей подробной информации об организации.
        /// </summary>
        string TabDetailsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных учетных записей.
        /// </summary>
        string TabAccessUserGroupsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных пользователей.
        /// </summary>
        string TabAccessUsersText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных посетителей.
        /// </summary>
        string TabAccessVisitorsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных проходов.
        /// </summary>
        string TabAccessAssetsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных карт доступа.
        /// </summary>
        string TabAccessCredentialsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных групп уровней доступа.
        /// </summary>
        string TabAccessRightsGroupsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных уровней доступа.
        /// </summary>
        string TabAccessRightsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных правил аутентификации.
        /// </summary>
        string TabCredentialAuthenticationFactorsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных календарей.
        /// </summary>
        string TabCalendarsText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных графиков.
        /// </summary>
        string TabSchedulesText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных графических подложек.
        /// </summary>
        string TabObjectPlansText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных зон учета.
        /// </summary>
        string TabAttendanceZonesText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных устройств видеонаблюдения.
        /// </summary>
        string TabCctvDevicesText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных идентификаторов по отпечаткам пальцев.
        /// </summary>
        string TabFingerprintDevicesText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных контроллеров доступа.
        /// </summary>
        string TabAccessControllersText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных сетей.
        /// </summary>
        string TabNetworksText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных серверов коммуникаций.
        /// </summary>
        string TabCommunicationServersText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных контроллеров системы ключниц.
        /// </summary>
        string TabKeyDepositoryText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных контроллеров системы охранной сигнализации.
        /// </summary>
        string TabAlarmSystemText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных контроллеров системы пожарной сигнализации.
        /// </summary>
        string TabFireProtectionSystemText { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст вкладки списка назначенных зон временного хранения карт доступа.
        /// </summary>
        string TabVisitZoneText { set; }
    }
}
