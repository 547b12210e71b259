namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// The base interface is written out in full because this file has no using directives, and it
    /// lives in the Common namespace.
    /// </summary>
    public interface IOutputAssignedOptimisticConcurrencyViewLocalizableElements : Dratara.Racs.Application.Views.StandardView.Common.IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Устанавливает текст заголовка колонки типа сигнала для назначенных выходов.
        /// </summary>
        string GridColumnSignalTypeCaption { get; set; }
 
    }
}
