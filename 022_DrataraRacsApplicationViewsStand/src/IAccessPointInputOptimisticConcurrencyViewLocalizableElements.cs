/*
 * Caption texts for the parameter value and parameter type grid columns, added on top of the input
 * list captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputOptimisticConcurrencyViewLocalizableElements : IInputAssignedListViewLocalizableElements
    {
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
    }
}
