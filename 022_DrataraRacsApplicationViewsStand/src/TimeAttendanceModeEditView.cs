using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents edit view for Time and Attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeEditView : Dratara.Application.Views.StandardView.Core.IEditView, IDialog, 
                                                   IDialogLocalizableElements, 
                                                   Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements,
                                                   ITimeAttendanceModeEditViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeEditViewEvents EventsHandler
        {
            // Set before the dialog opens so its events reach the presenter.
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


        /// <summary>
        /// Gets the value of the code.
        /// </summary>
        string Code { get; }

        /// <summary>
        /// Gets the value of the Name.
        /// </summary>
        string TimeAttendanceModeName { get; }

        /// <summary>
        /// Gets the value of the keypad shortcut.
        /// </summary>
        int KeypadShortcut { get; }

        /// <summary>
        /// Gets the value of the LCD message.
        /// </summary>
        string LcdMessage { get; }

        /// <summary>
        /// Gets the value of the status.
        /// </summary>
        byte Status { get; }

        /// <summary>
        /// Gets the value of the color.
        /// </summary>
        int? Color { get; }

        /// <summary>
        /// Gets the value of the type.
        /// </summary>
        byte Type { get; }
    }

    /// <summary>
    /// Represents event handler for edit view for Time and Attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, IDialogEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on Time and Attendance mode edit view.
    /// </summary>
    public interface ITimeAttendanceModeEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for code label.
        /// </summary>
        string LabelCode
        {
            // These captions are setter only, like the add view's, with the same label set.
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
    }
}
