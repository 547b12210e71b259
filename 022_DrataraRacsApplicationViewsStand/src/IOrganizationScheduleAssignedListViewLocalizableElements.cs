namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных графиков.
    /// </summary>
    public interface IOrganizationScheduleAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных графиков.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
