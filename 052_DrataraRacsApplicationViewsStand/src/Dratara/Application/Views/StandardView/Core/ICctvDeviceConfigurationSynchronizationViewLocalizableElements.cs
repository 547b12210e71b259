namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// Captions the presenter sets on the sync screen: the device detail labels (name, address,
    /// port), the status group, and the start and abort buttons.
    /// </summary>
    public interface ICctvDeviceConfigurationSynchronizationViewLocalizableElements
    {
        #region Элементы управления для вывода объекта CctvDevice

        /// <summary>
        /// Установить текст для группы элементов управления, выводящих детали объекта CctvDevice
        /// </summary>
        string GroupAccessCctvDeviceDetailsText { set; }

        /// <summary>
        /// Установить текст для тэга-метки, выводящей наименование устройства 
        /// </summary>
        string LabelAccessCctvDeviceName { set; }

        /// <summary>
        /// Установить текст для тэга-метки, выводящей адрес устройства
        /// </summary>
        string LabelAccessCctvDeviceAddress { set; }

        /// <summary>
        /// Установить текст для тэга-метки, выводящей порт устройства 
        /// </summary>
        string LabelAccessCctvDevicePort { set; }

        #endregion

        #region Элементы управления для вывода результата синхронизации настроек видеоустройства

        /// <summary>
        /// Устанвить текст для группы элементов управления, выводящих результат синхронизации настроек устройства
        /// </summary>
        string GroupSynchronizationStatusText { set; }

        #endregion

        #region Элементы управления для запуска синхронизации настроек устройства

        /// <summary>
        /// Установить текст для кнопки запуска синхронизации настроек видеоустройства
        /// </summary>
        string ButtonStartText { set; }

        /// <summary>
        /// Установить текст для кнопки прерывания синхронизации настроек видеоустройства
        /// </summary>
        string ButtonAbortText { set; }

        #endregion
    }
}
