/*
 * Readable and writable captions for the key code and function grid columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualTerminalFunctionKeyListViewLocalizableElements
    {
        string GridColumnKeyCodeCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
    }
}
