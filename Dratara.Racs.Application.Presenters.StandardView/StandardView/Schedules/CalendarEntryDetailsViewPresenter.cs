/*
 * Shows the dates of the calendar focused in the calendars document. ShowForMaster loads the
 * calendar by ID. GetEntity fetches its list item and, only when that exists, its entries, and
 * stores them in _entries. FillControls then either clears the view or fills it with those dates.
 * GetEntity must therefore run before FillControls, or _entries is still null there.
 */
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
    /// The dates of the focused calendar (the calendars document's date list tab, ShowForMaster).
    /// </summary>
    [ViewPresenter]
    public class CalendarEntryDetailsViewPresenter : EntityDetailsViewPresenter<ICalendarEntryDetailsView, Calendar>, ICalendarEntryDetailsViewEvents, IMasterObjectPanePresenter
    {
        /// <summary>
        /// GetEntity sets this field, and it is never null once GetEntity has run: an unknown
        /// calendar gives an empty array.
        /// </summary>
        private CalendarEntry[] _entries;

        public CalendarEntryDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        public void ShowForMaster(int masterId)
        {
            ShowDetails(masterId);
        }

        protected override Calendar GetEntity(int id)
        {
            var service = Services.GetService<IServerProxy>().GetService<ICalendarProxyService>();
            // A null result means there is no calendar with this ID, and the entries are then not
            // requested at all.
            var calendar = service.GetListItemById(id);
            _entries = calendar == null ? new CalendarEntry[0] : service.GetCalendarEntries(id).ToArray();
            return calendar;
        }

        /// <summary>A calendar without dates clears the view (its FillControls opens at the first date, and needs one).</summary>
        protected override void FillControls(Calendar entity)
        {
            if (_entries.Length == 0)
            {
                DetailsView.ClearControls();
                return;
            }
            DetailsView.FillControls(_entries);
        }
    }
}
