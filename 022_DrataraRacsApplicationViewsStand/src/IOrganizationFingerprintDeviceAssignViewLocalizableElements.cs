namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Определяет нелокализованные элементы представления для подключения организации к идентификаторам по отпечатку пальца.
    /// </summary>
    public interface IOrganizationFingerprintDeviceAssignViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст, предназначенный для размещения рядом с элементом управления выбора уровня доступа.
        /// </summary>
        string LabelAccessLevel { set; }
    }
}
