/*
 * Readable and settable captions for the display concurrency grid, including the null text and
 * column name caption for the device object identifier repository column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnTypeCaption { get; set; }
        string GridColumnDeviceObjectIdentifierCaption { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }
        string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
        string GridColumnDeviceObjectCaption { get; set; }
    }
}
