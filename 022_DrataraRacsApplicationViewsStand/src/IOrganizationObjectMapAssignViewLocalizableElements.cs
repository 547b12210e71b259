namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для подключения объекта брони к графическим подложкам.
    /// </summary>
    public interface IOrganizationObjectMapAssignViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст, предназначенный для размещения рядом с элементом управления выбора уровня доступа.
        /// </summary>
        string LabelAccessLevel { set; }
    }
}
