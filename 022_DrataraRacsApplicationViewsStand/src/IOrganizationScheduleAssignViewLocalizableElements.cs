namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для подключения объекта брони к графикам.
    /// </summary>
    public interface IOrganizationScheduleAssignViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст, предназначенный для размещения рядом с элементом управления выбора уровня доступа.
        /// </summary>
        string LabelAccessLevel { set; }
    }
}
