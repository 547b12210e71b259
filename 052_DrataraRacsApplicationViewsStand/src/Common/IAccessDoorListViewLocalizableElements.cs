/*
 * Captions for the access door list grid, with a get/set property for each column, plus write-only
 * texts for the none entry and the action buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorListViewLocalizableElements
    {
        string GridColumnDoorAutoRelockCaption { get; set; }

        string GridColumnDoorPulseTimeCaption { get; set; }

        string GridColumnDoorExtendedPulseTimeCaption { get; set; }

        string GridColumnDoorUnlockDelayTimeCaption { get; set; }

        string GridColumnDoorOpenTooLongTimeCaption { get; set; }

        /// <summary>
        /// Also declared on IAccessDoorGroupListViewLocalizableElements; a class that implements
        /// both interfaces can satisfy the two with one public property.
        /// </summary>
        string GridColumnAccessControllerCaption { get; set; }

        string GridColumnFloorCaption { get; set; }

        string GridColumnElevatorSideCaption { get; set; }

        string GridColumnLcdMessageCaption { get; set; }

        string GridColumnScheduleCaption { get; set; }

        string GridColumnKeypadShortcutCaption { get; set; }

        string GridColumnEntryPointCaption { get; set; }

        string GridColumnExitPointCaption { get; set; }

        /// <summary>
        /// NoneText and the button texts below have setters only, so they can be assigned but not
        /// read back through this interface.
        /// </summary>
        string NoneText { set; }

        string ButtonExecuteRemoteCommandText { set; }

        string AllowedUsersBtnCaption { set; }

        string AllowedCredentialsBtnCaption { set; }

        string EntryCreatorBtnCaption { set; }

        string BulkEditBtnCaption { set; }
    }
}
