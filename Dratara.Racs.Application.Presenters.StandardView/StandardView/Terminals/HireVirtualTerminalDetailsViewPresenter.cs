/*
 * Loads a hire terminal by ID through the hire terminal proxy service and passes the whole entity
 * to the details view. The base decides when this runs and with which ID.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the hire terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class HireVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IHireVirtualTerminalDetailsView, HireVirtualTerminal>, IHireVirtualTerminalDetailsViewEvents
    {
        public HireVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.HireVirtualTerminal;

        /// <summary>
        /// The service is looked up through Services.Data on every call.
        /// </summary>
        protected override HireVirtualTerminal GetEntity(int id) => Services.Data<IHireVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(HireVirtualTerminal entity) => DetailsView.FillControls(entity);
    }
}
