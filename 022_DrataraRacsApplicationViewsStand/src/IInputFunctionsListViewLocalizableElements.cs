/*
 * Grid column captions for the input functions list, with get and set so the view can be
 * localized.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputFunctionsListViewLocalizableElements
    {
        string GridColumnObjectTypeCaption { get; set; }
        string GridColumnObjectNameCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }

    }
}
