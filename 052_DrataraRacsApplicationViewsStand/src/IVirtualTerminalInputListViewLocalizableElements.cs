/*
 * Readable and writable captions for the input and function grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalInputListViewLocalizableElements
    {
        string GridColumnInputCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
    }
}
