namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    ///     Интерфейс локализации
    /// </summary>
    public interface IVisitZoneEditViewLocalizableElements
    {
        /// <summary>
        ///     Текст строки поиска
        /// </summary>
        string SearchText { get; set; }

        /// <summary>
        ///     Текст заголовка точек входа
        /// </summary>
        string StartVisitPointsHeaderText { set; }

        /// <summary>
        ///     Текст заголовка точек выхода
        /// </summary>
        string EndVisitPointsHeaderText { set; }

        /// <summary>
        ///     Заголовок колонки "Имя" точек входа/выхода
        /// </summary>
        string GridColumnNameCaption { set; }

        /// <summary>
        ///     Заголовок колонки "Выбранный" точек входа/выхода
        /// </summary>
        string GridColumnSelectedCaption { set; }
    }
}
