namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Captions of the name fields on the screen that shows data read from a visitor's document.
    /// </summary>
    public interface IAccessUserVisitorReadFromOCRReaderViewLocalizableElements
    {
        #region Текст элементов управления для основных атрибутов посетителя

        /// <summary>
        /// Установить текст метки имени
        /// </summary>
        string LabelFirstName { set; }

        /// <summary>
        /// Установить текст метки фамилии
        /// </summary>
        string LabelLastName { set; }

        #endregion
    }
}
