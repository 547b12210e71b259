/*
 * Assign view for choosing a calendar, made up of a typed EventsHandler and FillControls, which
 * receives the calendars to offer.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICalendarSelectView : IAssignView, ICalendarSelectViewLocalizableElements
    {
        ICalendarSelectViewEvents EventsHandler { get; set; }

        void FillControls(IList<Calendar> calendars);
    }
}
