/*
 * Backs the concurrency dialog that the template edit presenter opens. FillControls hands the
 * three versions of the template to the dialog, and Overwrite stores the operator's edits over the
 * stored version.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of a port template: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class PortTemplateOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IPortTemplateOptimisticConcurrencyView, PortTemplate>, IPortTemplateOptimisticConcurrencyViewEvents
    {
        public PortTemplateOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortTemplate;

        protected override void FillControls(PortTemplate original, PortTemplate current, PortTemplate stored) =>
            DialogView.FillControls(original, current, stored);

        /// <summary>
        /// Passes true as the third argument, the place where the edit presenter passes its
        /// clientWins choice, so the edited template is written over the stored one.
        /// </summary>
        protected override void Overwrite(PortTemplate stored, PortTemplate current) =>
            Services.Data<IPortTemplateProxyService>().Update(stored, current, true);
    }
}
