/*
 * Two readable caption slots, one for credential data input and one for keypad.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFeederOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnCredentialDataInputCaption { get; set; }

        string GridColumnKeypadCaption { get; set; }
    }
}
