/*
 * Captions for each mapping grid column plus a shared null text. Every member has a getter, unlike
 * the add, details and edit captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingListViewLocalizableElements
    {
        string GridColumnVirtualControllerID { get; set; }
        string GridColumnCredentialAuthenticationFactorTypeID { get; set; }
        string GridColumnElevatorSystemFactorTypeID { get; set; }
        string GridColumnFixedFactorValueLength { get; set; }
        string GridColumnFactorValueLength { get; set; }
        string GridColumnFactorValueCompleteOrder { get; set; }
        string GridColumnNullText { get; set; }
    }
}
