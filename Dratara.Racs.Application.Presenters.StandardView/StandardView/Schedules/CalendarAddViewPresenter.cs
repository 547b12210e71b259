/*
 * Adds a calendar. FillView loads the template calendar and sets it as the view's default values
 * when there is one. ReadEntity builds the new calendar from the name and description typed in the
 * view, and InsertEntity stores it through the calendar service and returns its ID.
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
    /// Adds a calendar, with the template calendar's values to start from.
    /// </summary>
    [ViewPresenter]
    public class CalendarAddViewPresenter : EntityAddViewPresenter<ICalendarAddView, Calendar>, ICalendarAddViewPresenter, ICalendarAddViewEvents
    {
        public CalendarAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        private ICalendarProxyService CalendarService
        {
            // The calendar service is taken from the server proxy on every use.
            get { return Services.GetService<IServerProxy>().GetService<ICalendarProxyService>(); }
        }

        protected override bool FillView()
        {
            var template = CalendarService.GetTemplate();
            // Without a template, the view keeps its own defaults; FillView returns true either
            // way.
            if (template != null)
            {
                DialogView.SetDefaultValues(template);
            }
            return true;
        }

        protected override Calendar ReadEntity()
        {
            // Only the name and description are read from the view into the new calendar.
            var calendar = Calendar.CreateNew(DialogView.ObjectName);
            calendar.Description = DialogView.Description;
            return calendar;
        }

        protected override int InsertEntity(Calendar entity)
        {
            return CalendarService.Insert(entity);
        }
    }
}
