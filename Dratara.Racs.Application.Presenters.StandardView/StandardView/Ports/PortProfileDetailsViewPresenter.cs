/*
 * Shows one port profile in the details pane. The base class supplies the id, GetEntity reads that
 * profile from the port profile data service, and FillControls hands it to the details view
 * unchanged.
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
    /// The port profile focused in the list.
    /// </summary>
    [ViewPresenter]
    public class PortProfileDetailsViewPresenter : EntityDetailsViewPresenter<IPortProfileDetailsView, PortProfile>, IPortProfileDetailsViewEvents
    {
        public PortProfileDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Tags the presenter with the port profile system object code, which the list, edit and
        /// master-details presenters share.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortProfile;

        protected override PortProfile GetEntity(int id) => Services.Data<IPortProfileProxyService>().GetById(id);

        protected override void FillControls(PortProfile entity) => DetailsView.FillControls(entity);
    }
}
