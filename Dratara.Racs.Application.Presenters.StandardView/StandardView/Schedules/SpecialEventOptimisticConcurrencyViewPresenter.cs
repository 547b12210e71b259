/*
 * Resolves an edit conflict on a special event. FillControls passes the original, current and
 * stored versions to the dialog unchanged, and this presenter does not compare them itself.
 * Overwrite writes the current version back through the schedule proxy service of the server
 * proxy.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Cytabex.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Generated;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A special event changed by another operator while it was edited.
    /// </summary>
    [ViewPresenter]
    public class SpecialEventOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<ISpecialEventOptimisticConcurrencyView, SpecialEvent>,
        ISpecialEventOptimisticConcurrencyViewEvents
    {
        public SpecialEventOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => RacsSystemObjects.SpecialEvent;

        protected override void FillControls(SpecialEvent original, SpecialEvent current, SpecialEvent stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(SpecialEvent stored, SpecialEvent current)
        {
            // When stored is null, current is passed in both of the first two places. The last
            // argument is true on every call.
            Services.GetService<IServerProxy>().GetService<IScheduleProxyService>().UpdateAssignedSpecialEvent(stored ?? current, current, true);
        }
    }
}
