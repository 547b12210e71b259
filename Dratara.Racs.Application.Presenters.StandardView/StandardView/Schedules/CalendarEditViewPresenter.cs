/*
 * Lets an operator edit one calendar's name and description and save them through the calendar
 * proxy service. The calendar is loaded by ID and shown in the dialog. On save, the dialog's name
 * and description are copied onto the entity, and the update is sent with the current session
 * token. A conflict with another operator's change is handed to a
 * CalendarOptimisticConcurrencyViewPresenter.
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
    /// Edits a calendar's name and description.
    /// </summary>
    [ViewPresenter]
    public class CalendarEditViewPresenter : EntityEditViewPresenter<ICalendarEditView, Calendar>, ICalendarEditViewPresenter, ICalendarEditViewEvents
    {
        public CalendarEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        /// <summary>
        /// The service is looked up through the server proxy on every access, so no service
        /// reference is held between calls.
        /// </summary>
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
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(Calendar entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        /// <summary>
        /// Both the original and the modified calendar are sent, clientWins is passed through
        /// unchanged, and the current session token goes with them.
        /// </summary>
        protected override void UpdateEntity(Calendar original, Calendar modified, bool clientWins)
        {
            CalendarService.Update(original, modified, clientWins, CurrentSessionToken);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // The dialog is created with null run parameters, so it takes nothing from this
            // presenter's own parameters.
            return new CalendarOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
