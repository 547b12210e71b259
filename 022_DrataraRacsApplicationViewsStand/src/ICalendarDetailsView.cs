/*
 * Declares the details panel for a calendar. Captions are set through write-only members and the
 * Calendar to show is pushed in through FillControls. The panel has no getters, so it offers no
 * way to read data back.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface ICalendarDetailsViewLocalizableElements {
        string LabelName { set; }
        string LableDescription { set; }
        string GroupGeneralText { set; }
    }

    public interface ICalendarDetailsViewEvents : IDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarDetailsView : IDetailsView,
         ICalendarDetailsViewLocalizableElements {

        new ICalendarDetailsViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// The only data entry point on this view; it takes the whole Calendar in one call.
        /// </summary>
        void FillControls(Calendar calendar);
    }
}
