/*
 * Shows the concurrency dialog for an automation point input when a save clashes with another
 * operator's change. The base presenter supplies three versions of the input: as first read, as
 * edited here, and as now stored. FillControls loads the lookup lists and then those three
 * versions into the view. Overwrite writes the edited version over the stored one through the
 * automation point proxy service.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of an input an automation point uses: as read, as edited and as another operator stored it.</summary>
    [ViewPresenter]
    public class AutomationPointInputOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IAutomationPointInputOptimisticConcurrencyView, AutomationPointInput>, IAutomationPointInputOptimisticConcurrencyViewEvents
    {
        public AutomationPointInputOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AutomationPoint;

        /// <summary>
        /// The lookups are filled before the three versions. The inputs come from the access
        /// controller service's GetAllInputs, so the list is not limited to one controller.
        /// </summary>
        protected override void FillControls(AutomationPointInput original, AutomationPointInput current, AutomationPointInput stored)
        {
            DialogView.FillInputs(Services.Data<IAccessControllerProxyService>().GetAllInputs());
            DialogView.FillFunctions(Services.Data<IFunctionService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        /// <summary>
        /// Passes true as the third argument, the slot the output edit dialog fills with its
        /// clientWins flag, so the edited values win over the stored ones.
        /// </summary>
        protected override void Overwrite(AutomationPointInput stored, AutomationPointInput current) =>
            Services.Data<IAutomationPointProxyService>().UpdateAutomationPointInput(stored, current, true);
    }
}
