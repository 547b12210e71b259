/*
 * Declares the master-details shell for calendars, with write-only captions for its groups and
 * tabs. ToggleOrganizationsTab switches the organizations tab on or off with a single bool, like
 * the same method on the access-rights shell.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;

    public interface ICalendarMasterDetailsViewLocalizableElements {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabDateListText { set; }
        string TabOrganizations { set; }
    }

    public interface ICalendarMasterDetailsViewEvents : IMasterDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarMasterDetailsView : IMasterDetailsView,
                                                           ICalendarMasterDetailsViewLocalizableElements {

        new ICalendarMasterDetailsViewEvents EventsHandler {
            get;
            set;
        }

        void ToggleOrganizationsTab(bool enable);
    }
}
