/*
 * Key code and function column captions for the conflict view, the same pair the list view
 * declares.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnKeyCodeCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
    }
}
