using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents list view for Time and Attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeListView : Dratara.Application.Views.StandardView.Core.IListView, IView, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, ITimeAttendanceModeListViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeListViewEvents EventsHandler
        {
            // Set before filling; selection and command callbacks go through this handler.
            get;
            set;
        }

        /// <summary>
        /// Refresh the data on the form and update view.
        /// </summary>
        void FillControls(TimeAttendanceMode[] timeAttendanceModes);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="statuses">Represents statuses collection.</param>
        void FillStatuses(IList<ListItem> statuses);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="types">Represents Time and Attendance mode types collection.</param>
        void FillTypes(IList<ListItem> types);

        /// <summary>
        /// fill the keypad shortcut with the given values.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);

        /// <summary>
        /// Gets a flag indicating whether the selection of time and attendance modes contains the time and attendance mode that can be removed.
        /// </summary>
        bool IsSelectionContainsRemovableRow { get; }
    }

    /// <summary>
    /// Represents event handler for list view for TimeAttendanceMode.
    /// </summary>
    public interface ITimeAttendanceModeListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test

        /// <summary>
        /// Fires on test selection changed.
        /// </summary>
        void OnSelectionChanged();		// Selection changed
    }

    /// <summary>
    /// Represents localizable elements on Time and Attendance mode list view.
    /// </summary>
    public interface ITimeAttendanceModeListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the code column.
        /// </summary>
        string GridColumnCodeCaption
        {
            // Grid captions have getters too, so the current column text can be read back.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the color column.
        /// </summary>
        string GridColumnColorCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the status column.
        /// </summary>
        string GridColumnStatusCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the type column.
        /// </summary>
        string GridColumnTypeCaption
        {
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
        /// Gets or sets the text for the keypad shortcut column.
        /// </summary>
        string GridColumnKeypadShortcutCaption
        {
            get;
            set;
        }
    }
}
