namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для просмотра подробной информации об организации.
    /// </summary>
    public interface IOrganizationDetailsViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст для размещения рядом с элементом управления, 
        /// предназначенным для просмотра наименования организации.
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст для размещения рядом с элементом управления, 
        /// предназначенным для просмотра описания организации.
        /// </summary>
        string LableDescription { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст заголовка отображаемой группы элементов управления 
        /// для представления данных об организации.
        /// </summary>
        string GroupGeneralText { set; }
    }
}
