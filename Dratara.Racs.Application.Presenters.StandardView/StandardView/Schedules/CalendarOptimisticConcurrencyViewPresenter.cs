/*
 * Handles a calendar save that collided with another operator's change. The dialog is filled with
 * the original, current and stored versions. Overwrite writes the current version through the
 * calendar proxy service with clientWins set to true.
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
    /// A calendar changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class CalendarOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ICalendarOptimisticConcurrencyView, Calendar>,
        ICalendarOptimisticConcurrencyViewEvents
    {
        public CalendarOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Calendar;

        protected override void FillControls(Calendar original, Calendar current, Calendar stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(Calendar stored, Calendar current)
        {
            // When no stored version is given, the current calendar also stands in as the
            // original, so Update receives it twice.
            Services.GetService<IServerProxy>().GetService<ICalendarProxyService>().Update(stored ?? current, current, true, CurrentSessionToken);
        }
    }
}
