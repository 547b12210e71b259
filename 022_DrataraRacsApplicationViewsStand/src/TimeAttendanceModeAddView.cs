using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents add Time and Attendance mode view.
    /// </summary>
    public interface ITimeAttendanceModeAddView : Dratara.Application.Views.StandardView.Core.IAddView, IDialog, 
                                                  IDialogLocalizableElements, 
                                                  Dratara.Application.Views.StandardView.Core.IAddViewLocalizableElements,
                                                  ITimeAttendanceModeAddViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeAddViewEvents EventsHandler
        {
            // Set before the dialog is shown so its events reach the presenter.
            get;
            set;
        }

        /// <summary>
        /// Set default values for controls.
        /// </summary>
        void SetDefaultValues(TimeAttendanceMode timeAttendanceMode);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="statuses">Represents statuses collection.</param>
        void FillControls(IList<ListItem> statuses);

        /// <summary>
        /// Fills the controls with given values from formBuilder.
        /// </summary>
        /// <param name="types">Represents Time and Attendance mode types collection.</param>
        void FillTypes(IList<ListItem> types);

        /// <summary>
        /// Fill the keypad shortcut with the given values.
        /// </summary>
        void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues);

        /// <summary>
        /// Gets the value of the code.
        /// </summary>
        string Code { get; }

        /// <summary>
        /// Gets the value of the Name.
        /// </summary>
        string TimeAttendanceModeName { get; }

        /// <summary>
        /// Gets the value of the LCD message.
        /// </summary>
        string LcdMessage { get; }

        /// <summary>
        /// Gets the value of the keypad shortcut.
        /// </summary>
        int KeypadShortcut { get; }

        /// <summary>
        /// Gets the value of the status.
        /// </summary>
        byte Status { get;}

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
    /// Represents event handler for add Time and Attendance mode view.
    /// </summary>
    public interface ITimeAttendanceModeAddViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents, IDialogEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on add Time and Attendance mode view.
    /// </summary>
    public interface ITimeAttendanceModeAddViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for code label.
        /// </summary>
        string LabelCode
        {
            // All labels here are setter only and are written by the localization step.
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
        /// Gets or sets the text for keypad shortcut label.
        /// </summary>
        string LabelKeypadShortcut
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
