/*
 * Loads one POS terminal by id through the POS terminal proxy service and passes it unchanged to
 * the details view.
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
    /// The settings of the POS terminal focused in the list.
    /// </summary>
    [ViewPresenter]
    public class PosTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IPosTerminalDetailsView, PosTerminal>, IPosTerminalDetailsViewEvents
    {
        public PosTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Shares the POS terminal object code with the add, edit and list presenters.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PosTerminal;

        /// <summary>
        /// The proxy service is resolved anew on each call instead of being kept in a field.
        /// </summary>
        protected override PosTerminal GetEntity(int id) => Services.Data<IPosTerminalProxyService>().GetById(id);

        protected override void FillControls(PosTerminal entity) => DetailsView.FillControls(entity);
    }
}
