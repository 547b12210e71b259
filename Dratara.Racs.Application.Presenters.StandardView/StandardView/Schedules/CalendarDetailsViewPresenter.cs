/*
 * Shows the focused calendar. The base presenter calls GetEntity with an ID, which loads the
 * calendar through the server proxy's calendar service, and FillControls hands the loaded calendar
 * to the details view.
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
    /// The details of the focused calendar.
    /// </summary>
    [ViewPresenter]
    public class CalendarDetailsViewPresenter : EntityDetailsViewPresenter<ICalendarDetailsView, Calendar>, ICalendarDetailsViewEvents
    {
        public CalendarDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        protected override Calendar GetEntity(int id)
        {
            // The calendar service is taken from the server proxy on each load, and the calendar
            // is read by its ID.
            return Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().GetById(id);
        }

        protected override void FillControls(Calendar entity)
        {
            // The whole calendar is passed on, and the view picks the values it shows.
            DetailsView.FillControls(entity);
        }
    }
}
