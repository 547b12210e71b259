/*
 * Captions for the grid that lists the function keys assigned to an object, one string per column,
 * including the repository items embedded in the key and function columns. Each property has both
 * a getter and a setter, so captions that have been set can also be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{

    public interface IFunctionKeyAssignedListViewLocalizableElements
    {
        string GridColumnFunctionKeyCaption { get; set; }
        string GridColumnFunctionKeyRepositoryItemNameCaption { get; set; }
        string GridColumnFunctionKeyNumberCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCode { get; set; }
        string GridColumnRaiseEventsCaption { get; set; }
        string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        string GridColumnAuthenticationRequiredCaption { get; set; }
        string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        string GridColumnCheckAuthorizationForObjectCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnLogicFunctionCaption { get; set; }
    }
}
