using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents master details view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, IView, ITimeAttendanceModeMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        ITimeAttendanceModeMasterDetailsViewEvents EventsHandler
        {
            // Set before showing; this view forwards master-details events through the handler.
            get;
            set;
        }
    }

    /// <summary>
    /// Represents event handler for master details view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on master detatils view for time and attendance mode.
    /// </summary>
    public interface ITimeAttendanceModeMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the list group panel.
        /// </summary>
        string ListGroupHeaderText
        {
            // Setter only; the view never returns these captions.
            set;
        }

        /// <summary>
        /// Gets or sets the text for the details group panel.
        /// </summary>
        string DetailsGroupHeaderText
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the tab general.
        /// </summary>
        string TabDetailsText
        {
            set;
        }
    }
}
