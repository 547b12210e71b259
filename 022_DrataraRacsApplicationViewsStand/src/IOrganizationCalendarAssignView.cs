/*
 * Contract for a screen that assigns calendars to an organization. It extends IAssignView, is
 * filled with Calendar arrays and ListItem levels, and sets its label through a separate
 * interface.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationCalendarAssignView:IAssignView, IOrganizationCalendarAssignViewLocalizableElements
    {
        IOrganizationCalendarAssignViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.Calendar[] calendarLists);

        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Only readable here; the chosen level comes out of the view as an int.
        /// </summary>
        int AccessLevel { get; }
    }

    public interface IOrganizationCalendarAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }
    }
}
