/*
 * Gives the concurrency view the same two parameter grid captions as the list view, type and
 * value, both readable and writable.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointControlCommandOptimisticConcurrencyViewLocalizableElements : IControlCommandAssignedListViewLocalizableElements
    {
        string GridColumnParameterTypeCaption { get; set; }
        string GridColumnParameterValueCaption { get; set; }
    }
}
