using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents details view for Time and Attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, IView, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements,
                                                      ITimeAttendanceModeDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeDetailsViewEvents EventsHandler
        {
            // Set before filling; the details view raises its events through this handler.
            get;
            set;
        }

        /// <summary>
        /// Fills controls with the values provided as parameters.
        /// </summary>
        /// <param name="timeAttendanceMode">Provides data for form controls.</param>
        void FillControls(TimeAttendanceMode timeAttendanceMode);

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
        /// Fill the keypad shortcut with the given values.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }

    /// <summary>
    /// Represents event handler for details view for Time Attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on Time and Attendance mode details view.
    /// </summary>
    public interface ITimeAttendanceModeDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for code label.
        /// </summary>
        string LabelCode
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for LCD message label.
        /// </summary>
        string LabelLCDMessage
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for name label.
        /// </summary>
        string LabelName
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for keypad shortcut message label.
        /// </summary>
        string LabelKeypadShortcut
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for status label.
        /// </summary>
        string LabelStatus
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for color label.
        /// </summary>
        string LabelColor
        {
            set;
        }
        
        /// <summary>
        /// Gets or sets the text for type label.
        /// </summary>
        string LabelType
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the general group.
        /// </summary>
        string GroupGeneralText
        {
            // Caption for the group box that holds the general mode fields.
            set;
        }
    }
}
