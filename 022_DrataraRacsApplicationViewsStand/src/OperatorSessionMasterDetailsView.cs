using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents master details view for operator session.
    /// </summary>
    public interface IOperatorSessionMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, IView, IOperatorSessionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IOperatorSessionMasterDetailsViewEvents EventsHandler
        {
            // Set before showing the view; the master-details view forwards its own events through
            // this handler.
            get;
            set;
        }
    }

    /// <summary>
    /// Represents event handler for master details view for operator session.
    /// </summary>
    public interface IOperatorSessionMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Represents localizable elements on master detatils view for operator session.
    /// </summary>
    public interface IOperatorSessionMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the list group panel.
        /// </summary>
        string ListGroupHeaderText
        {
            // Setter only, like other detail-screen captions; the view never hands the text back.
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
            // Caption of the tab that hosts the details view inside this master-details screen.
            set;
        }
    }
}
