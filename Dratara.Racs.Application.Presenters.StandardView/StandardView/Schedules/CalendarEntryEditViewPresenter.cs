using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits the dates of a calendar (EditViewParameters.Id): the dates marked in the dialog
    /// replace the calendar's dates.
    /// </summary>
    [ViewPresenter]
    public class CalendarEntryEditViewPresenter : EntityEditViewPresenter<ICalendarEntryEditView, Calendar>, ICalendarEntryEditViewPresenter, ICalendarEntryEditViewEvents
    {
        /// <summary>
        /// ReadControls is the only method that fills this field, and UpdateEntity is the only one
        /// that reads it.
        /// </summary>
        private CalendarEntry[] _entries;

        public CalendarEntryEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        private ICalendarProxyService CalendarService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICalendarProxyService>(); }
        }

        protected override Calendar GetEntity(int id)
        {
            return CalendarService.GetById(id);
        }

        protected override void FillControls(Calendar entity)
        {
            DialogView.FillControls(CalendarService.GetCalendarEntries(entity.ID).ToArray());
        }

        protected override void ReadControls(Calendar entity)
        {
            // A null list from the dialog becomes an empty array rather than null.
            _entries = (DialogView.CalendarEntries ?? new List<CalendarEntry>()).ToArray();
            foreach (var entry in _entries)
            {
                // Every entry taken from the dialog gets the owning calendar's ID here; for
                // example, each entry saved for calendar 7 gets CalendarID 7.
                entry.CalendarID = entity.ID;
            }
        }

        protected override void UpdateEntity(Calendar original, Calendar modified, bool clientWins)
        {
            // Sends the entries read by ReadControls together with the original calendar.
            CalendarService.UpdateCalendarEntries(original, _entries);
        }
    }
}
