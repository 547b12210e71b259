using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents optimistic concurrency view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, IDialog, IDialogLocalizableElements,
                                                                    Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements,
                                                                    ITimeAttendanceModeOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeOptimisticConcurrencyViewEvents EventsHandler
        {
            // Set before the dialog opens so the user's choice reaches the presenter.
            get;
            set;
        }

        /// <summary>
        /// Shows three versions of one mode side by side: as first loaded, as edited by the user,
        /// and as now stored. The order of the arguments decides which column shows which version.
        /// </summary>
        void FillControls(TimeAttendanceMode orginal, TimeAttendanceMode current, TimeAttendanceMode stored);
    }

    /// <summary>
    /// Represents event handler for optimistic concurrency view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, IDialogEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on optimistic concurrency view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the code column.
        /// </summary>
        string GridColumnCodeCaption
        {
            // Captions for the extra columns this entity adds to the shared concurrency grid.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the LCD message column.
        /// </summary>
        string GridColumnLcdMessageCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the kepad shortcut column.
        /// </summary>
        string GridColumnKeypadShortcutCaption
        {
            get;
            set;
        }
    }
}
