/*
 * Serves the concurrency dialog for a POS terminal. The generic base supplies three versions of
 * the terminal: as read, as edited and as stored. FillControls passes all three to the dialog view
 * unchanged. Overwrite writes the edited terminal over the stored one through the terminal proxy
 * service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a POS terminal: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class PosTerminalOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IPosTerminalOptimisticConcurrencyView, PosTerminal>, IPosTerminalOptimisticConcurrencyViewEvents
    {
        public PosTerminalOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        protected override void FillControls(PosTerminal original, PosTerminal current, PosTerminal stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// The third argument, true, is the clientWins flag of the proxy update, so the edited
        /// values win over the stored ones. The visit presenters pass this flag through from the
        /// base, and the visits report passes false.
        /// </summary>
        protected override void Overwrite(PosTerminal stored, PosTerminal current) =>
            Services.Data<IPosTerminalProxyService>().Update(stored, current, true);
    }
}
