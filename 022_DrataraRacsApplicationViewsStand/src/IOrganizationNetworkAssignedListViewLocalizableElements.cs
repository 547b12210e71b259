namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных сетей.
    /// </summary>
    public interface IOrganizationNetworkAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных сетей.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
