namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных зон учета.
    /// </summary>
    public interface IOrganizationVisitZoneAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных зон учета.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }

    }
}
