/*
 * Holds the serial number grid column caption, which can be read and set.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnSerialNumberCaption { get; set; }
    }
}
