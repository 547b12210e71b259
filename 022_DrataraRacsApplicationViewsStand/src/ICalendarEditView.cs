/*
 * Declares the calendar edit form. FillControls loads a Calendar, and ObjectName and Description
 * return what the user typed.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;


    public interface ICalendarEditViewLocalizableElements {
        string LabelName { set; }
        string LabelDescription { set;}
    }

    public interface ICalendarEditViewEvents : IEditViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarEditView : IEditView,
                                                   ICalendarEditViewLocalizableElements {

        new ICalendarEditViewEvents EventsHandler {
            get;
            set;
        }

        void FillControls(Calendar calendar);
        /// <summary>
        /// Takes no size argument, so the height used for default-value edit mode is decided inside
        /// the view.
        /// </summary>
        void MatchViewHeightToDefaultValueEditMode();
        string ObjectName { get; }
        string Description { get; }
    }
}
