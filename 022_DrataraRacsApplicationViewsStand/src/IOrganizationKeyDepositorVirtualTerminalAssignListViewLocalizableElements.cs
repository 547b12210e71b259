namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для подключения объекта брони к терминалам ключниц.
    /// </summary>
    public interface IOrganizationKeyDepositorVirtualTerminalAssignListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст, предназначенный для размещения рядом с элементом управления выбора уровня доступа.
        /// </summary>
        string LabelAccessLevel { set; }
    }
}
