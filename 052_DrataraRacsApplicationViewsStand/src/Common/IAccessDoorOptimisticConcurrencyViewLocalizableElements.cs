/*
 * Readable and settable captions for the door conflict grid. They cover the timing columns, floor
 * and elevator side, and alarm cancellation on closure. The door mode schedule and default door
 * mode columns each also have caption and null-text properties for their repository editors.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// This interface defines the localizable elements of the AccessDoorOptimisticConcurrencyView.
    /// </summary>
    public interface IAccessDoorOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnDoorAutoRelockCaption { get; set; }

        string GridColumnDoorPulseTimeCaption { get; set; }

        string GridColumnDoorExtendedPulseTimeCaption { get; set; }

        string GridColumnDoorUnlockDelayTimeCaption { get; set; }

        string GridColumnDoorOpenTooLongTimeCaption { get; set; }

        string GridColumnCancelAlarmSignalizationUponDoorClosure { get; set; }

        string GridColumnFloorCaption { get; set; }

        string GridColumnElevatorSideCaption { get; set; }

        string GridColumnDoorModeScheduleCaption { get; set; }

        string GridColumnDoorModeScheduleIdRepositoryNullText { get; set; }

        string GridColumnDoorModeScheduleIdRepositoryCaption { get; set; }

        string GridColumnDefaultDoorModeCaption { get; set; }

        string GridColumnDefaultDoorModeRepositoryCaption { get; set; }

        string GridColumnDefaultDoorModeRepositoryNullText { get; set; }
    }
}
