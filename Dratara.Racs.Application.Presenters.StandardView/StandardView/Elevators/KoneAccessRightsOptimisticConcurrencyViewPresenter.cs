/*
 * Resolves an edit conflict on a KONE access right: FillControls passes the original, edited and
 * stored copies to the dialog, and Overwrite writes the edited copy over the stored one.
 */
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the KONE access right edit dialog.</summary>
    public class KoneAccessRightsOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IKoneAccessRightsOptimisticConcurrencyView, KoneAccessRights>, IKoneAccessRightsOptimisticConcurrencyViewEvents
    {
        public KoneAccessRightsOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override void FillControls(KoneAccessRights original, KoneAccessRights current, KoneAccessRights stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(KoneAccessRights stored, KoneAccessRights current)
        {
            // The third argument is true where the edit presenters pass their clientWins flag, so
            // the edited values are written over the stored ones.
            Services.Data<IKoneAccessRightsProxyService>().Update(stored, current, true);
        }
    }
}
