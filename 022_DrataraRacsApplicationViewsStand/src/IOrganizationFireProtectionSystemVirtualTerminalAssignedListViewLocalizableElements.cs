namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка объектов брони привязанных к системе пожаротушения.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных объектов.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }

    }
}
