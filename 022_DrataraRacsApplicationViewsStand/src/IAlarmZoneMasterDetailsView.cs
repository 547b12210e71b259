using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Master-details view for alarm zones; the tabs it carries can be hidden one by one by the
    /// presenter.
    /// </summary>
    public interface IAlarmZoneMasterDetailsView : IMasterDetailsView, IAlarmZoneMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter so the view can raise its events; the view should not raise events
        /// before it is assigned.
        /// </summary>
        IAlarmZoneMasterDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Updates user interface
        /// </summary>
        void HideInputsTab();

        /// <summary>
        /// Updates user interface
        /// </summary>
        void HideOutputsTab();

        /// <summary>
        /// Updates user interface
        /// </summary>
        void HideFunctionKeysTab();

        /// <summary>
        /// Updates user interface
        /// </summary>
        void HideControlCommandsTab();   
    }
}
