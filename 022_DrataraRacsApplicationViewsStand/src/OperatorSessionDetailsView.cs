using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents details view for operator session.
    /// </summary>
    public interface IOperatorSessionDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, IView, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements, IOperatorSessionDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IOperatorSessionDetailsViewEvents EventsHandler
        {
            // The presenter reads this back to raise events, so it must be set before the view can
            // forward any user action.
            get;
            set;
        }

        /// <summary>
        /// Fills controls with the values provided as parameters.
        /// </summary>
        /// <param name="operatorSession">Provides data for form controls.</param>
        void FillControls(Session operatorSession);
    }

    /// <summary>
    /// Represents event handler for details view for operator session.
    /// </summary>
    public interface IOperatorSessionDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Represents localizable elements on operator session details view.
    /// </summary>
    public interface IOperatorSessionDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the operator label.
        /// </summary>
        string LabelOperator
        {
            // Setter only: captions are pushed in by the localization step and never read back
            // from the view.
            set;
        }

        /// <summary>
        /// Gets or sets the text for the hostname label.
        /// </summary>
        string LabelHostname
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the timestamp label.
        /// </summary>
        string LabelTimestamp
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the timestamp of last activity.
        /// </summary>
        string LabelTimeLastActivity
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the login label.
        /// </summary>
        string LabelLogin
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the general group.
        /// </summary>
        string GroupGeneralText
        {
            // Caption for the group box that holds the labelled session fields.
            set;
        }
    }
}
