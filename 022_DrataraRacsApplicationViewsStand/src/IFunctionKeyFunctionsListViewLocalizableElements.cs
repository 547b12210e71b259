/*
 * Readable and writable captions for the three columns of the function key functions grid: object
 * type, object name and function.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyFunctionsListViewLocalizableElements
    {
        string GridColumnObjectTypeCaption { get; set; }
        string GridColumnObjectNameCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
    }
}
