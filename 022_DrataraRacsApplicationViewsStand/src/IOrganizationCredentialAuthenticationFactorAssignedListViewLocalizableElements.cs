namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для списка назначенных правил аутентификации.
    /// </summary>
    public interface IOrganizationCredentialAuthenticationFactorAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст заголовка колонки, предназначенной для отображения информации об 
        /// уровнях доступа в элементе управления, отображающем список доступных правил аутентификации.
        /// </summary>
        string GridColumnAccessLevelText { get; set; }
    }
}
