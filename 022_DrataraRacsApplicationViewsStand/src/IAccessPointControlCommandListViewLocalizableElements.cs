/*
 * Adds to the assigned control command list captions two readable and writable grid column
 * headers, one for the parameter value and one for its type.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointControlCommandListViewLocalizableElements : IControlCommandAssignedListViewLocalizableElements
    {
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
    }
}
