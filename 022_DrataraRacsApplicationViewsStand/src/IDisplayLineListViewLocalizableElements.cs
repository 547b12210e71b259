/*
 * Readable and settable captions for the function and parameter grid columns of display lines.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineListViewLocalizableElements
    {
        string GridColumnFunctionCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
        string GridColumnParameterValueCaption { get; set; }
    }
}
