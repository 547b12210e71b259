namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных идентификаторов по отпечаткам пальца.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных идентификаторов.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
