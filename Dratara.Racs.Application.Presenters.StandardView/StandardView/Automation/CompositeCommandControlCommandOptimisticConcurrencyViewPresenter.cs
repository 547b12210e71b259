/*
 * Shows the conflict dialog for a composite command's control command step. The base presenter
 * supplies three versions: as read, as edited and as stored. FillControls passes all three to the
 * view. Overwrite saves the edited version over the stored one with the client-wins flag set.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a control command a composite command runs: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class CompositeCommandControlCommandOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ICompositeCommandControlCommandOptimisticConcurrencyView, CompositeCommandControlCommand>, ICompositeCommandControlCommandOptimisticConcurrencyViewEvents
    {
        public CompositeCommandControlCommandOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CompositeCommand;

        /// <summary>
        /// The three versions go to the view in a single call, and no lookup lists are loaded
        /// first.
        /// </summary>
        protected override void FillControls(CompositeCommandControlCommand original, CompositeCommandControlCommand current, CompositeCommandControlCommand stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// true is passed in the position that the edit dialog's UpdateEntity fills with
        /// clientWins.
        /// </summary>
        protected override void Overwrite(CompositeCommandControlCommand stored, CompositeCommandControlCommand current) =>
            Services.Data<ICompositeCommandProxyService>().UpdateControlCommand(stored, current, true);
    }
}
