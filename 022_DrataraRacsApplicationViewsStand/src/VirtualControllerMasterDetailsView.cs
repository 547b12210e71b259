using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents master details view for virtual controller.
    /// </summary>
    public interface IVirtualControllerMasterDetailsView : Dratara.Application.Views.StandardView.Core.IMasterDetailsView, IView,
                                                           IVirtualControllerMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IVirtualControllerMasterDetailsViewEvents EventsHandler
        {
            // Set before showing; this view forwards master-details events through the handler.
            get;
            set;
        }

        /// <summary>
        /// Shows or hides the resources tab; TabResourcesText gives its caption when shown.
        /// </summary>
        void ShowResourcesTab(bool show);
    }

    /// <summary>
    /// Represents event handler for master details view for virtual controller.
    /// </summary>
    public interface IVirtualControllerMasterDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IMasterDetailsViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();		// Test
    }

    /// <summary>
    /// Represents localizable elements on master detatils view for virtual controller.
    /// </summary>
    public interface IVirtualControllerMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the list group panel.
        /// </summary>
        string ListGroupHeaderText
        {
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
        /// Gets or sets the text for the tab details.
        /// </summary>
        string TabDetailsText
        {
            set;
        }

        /// <summary>
        /// Gets or sets the text for the tab resources.
        /// </summary>
        string TabResourcesText
        {
            // Caption for the tab that ShowResourcesTab shows or hides.
            set;
        }

    }
}
