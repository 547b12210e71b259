/*
 * Caption slots for the container grid's columns; each also has a getter, so the current caption
 * can be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalContainerListViewLocalizableElements
    {
        string GridColumnContainerNameCaption { get; set; }

        string GridColumnGroupNameCaption { get; set; }

        string GridColumnDistinguishedNameCaption { get; set; }

        string GridColumnDisableCaption { get; set; }
    }
}
