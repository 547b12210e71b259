/*
 * Caption slots for the virtual terminal list grid and its manual import button.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDirectoryServiceVirtualTerminalListViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }

        string GridColumnTerminalNameCaption { get; set; }

        string GridColumnHostnameCaption { get; set; }

        string GridColumnLoginCaption { get; set; }

        /// <summary>
        /// These last two slots are setter-only, while the four column captions above also have
        /// getters.
        /// </summary>
        string ButtonManualImportText { set; }

        string GridColumnDisableCaption { set; }
    }
}
