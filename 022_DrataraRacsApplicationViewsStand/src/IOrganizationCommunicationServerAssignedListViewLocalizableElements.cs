namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных серверов коммуникаций.
    /// </summary>
    public interface IOrganizationCommunicationServerAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных серверов коммуникаций.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
