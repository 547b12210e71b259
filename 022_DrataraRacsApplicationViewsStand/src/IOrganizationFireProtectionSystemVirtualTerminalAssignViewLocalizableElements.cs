namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для подключения объекта брони к системе пожарной сигнализации.
    /// </summary>
    public interface IOrganizationFireProtectionSystemVirtualTerminalAssignViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст, предназначенный для размещения рядом с элементом управления выбора уровня доступа.
        /// </summary>
        string LabelAccessLevel { set; }
    }
}
