/*
 * Declares the calendar list. Rows are pushed in as an array through FillControls. Beyond the base
 * list events, the screen raises a test command and an add-based-on command, and that button's
 * caption is set through ButtonAddBaseOnText.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface ICalendarListViewLocalizableElements {
        string ButtonAddBaseOnText { set; }
    }

    public interface ICalendarListViewEvents : IListViewEvents {
        void OnTestCommand();
        void OnAddBaseOnCommand();
    }

    public interface ICalendarListView : IListView,
                                                  ICalendarListViewLocalizableElements {

        new ICalendarListViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(Calendar[] calendars);
    }
}
