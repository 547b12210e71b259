/*
 * Readable and writable captions for a device column and a keypad column.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnDeviceCaption { get; set; }
        string GridColumnKeypadCaption { get; set; }
    }
}
