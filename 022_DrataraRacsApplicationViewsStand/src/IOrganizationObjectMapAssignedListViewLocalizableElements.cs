namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных графических подложек.
    /// </summary>
    public interface IOrganizationObjectMapAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных графических подложек.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
