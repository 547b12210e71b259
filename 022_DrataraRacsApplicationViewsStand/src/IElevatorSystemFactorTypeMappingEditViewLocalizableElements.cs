/*
 * Write-only captions for the edit view's group and fields, with the same nine members as the add
 * view's localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IElevatorSystemFactorTypeMappingEditViewLocalizableElements
    {
        string LabelDescription { set; }
        string GroupGeneralCaption { set; }
        string LabelFactorValueCompleteOrder { set; }
        string LabelFixedFactorValueLength { set; }
        string LabelFactorValueLength { set; }
        string LabelElevatorSystemFactorTypeID { set; }
        string LabelAuthenticationFactorTypeID { set; }
        string LabelVirtualControllerID { set; }
        string LabelId { set; }
    }
}
