namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для просмотра подробной информации об организации.
    /// </summary>
    public interface IOrganizationEditViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает нелокализованный текст для размещения рядом с элементом управления, 
        /// предназначенным для ввода наименования организации.
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Устанавливает нелокализованный текст для размещения рядом с элементом управления, 
        /// предназначенным для ввода описания организации.
        /// </summary>
        string LabelDescription { set; }
    }
}
