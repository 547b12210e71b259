/*
 * Caption texts for the parameter value and parameter type grid columns, added on top of the
 * assigned-list captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyOptimisticConcurrencyViewLocalizableElements : IFunctionKeyAssignedListViewLocalizableElements
    {
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
    }
}
