/*
 * Adds one readable and writable caption, for the floor number column.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFloorOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnFloorNumberCaption { get; set; }
    }
}
