/*
 * Describes the add-calendar form. SetDefaultValues seeds the form from a Calendar, and the caller
 * then reads ObjectName and Description back to build the new object.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;
    public interface ICalendarAddViewLocalizableElements {
        string LabelName { set;}
        string LableDescription { set; }
    }

    public interface ICalendarAddViewEvents : IAddViewEvents {
        void OnTestCommand();
    }

    public interface ICalendarAddView : IAddView,
         ICalendarAddViewLocalizableElements {

        new ICalendarAddViewEvents EventsHandler {
            get;
            set;
        }
        /// <summary>
        /// Takes a whole Calendar, while only the name and description are read back through the
        /// getters below.
        /// </summary>
        void SetDefaultValues(Calendar calendar);
        string ObjectName { get; }
        string Description { get; }
    }
}
