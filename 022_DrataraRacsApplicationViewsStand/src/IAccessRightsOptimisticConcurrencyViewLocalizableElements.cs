/*
 * Readable and writable grid captions for the four access-rights fields the conflict view shows.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnEnableCaption { get; set; }
        string GridColumnTypeCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
        string GridColumnFunctionGroupCaption { get; set; }
    }
}
