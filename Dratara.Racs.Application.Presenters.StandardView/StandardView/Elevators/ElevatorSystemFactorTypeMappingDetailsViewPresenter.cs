/*
 * Shows one elevator factor type mapping, with its controller and factor type lookups filled
 * first. Unlike its siblings, it carries no ViewPresenter attribute and needs a controller type in
 * its constructor, so code that knows the type must build it directly. Both lookups and the
 * mapping are fetched anew on every fill.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The factor type mapping focused in the list, its controller and factor type named.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingDetailsViewPresenter : EntityDetailsViewPresenter<IElevatorSystemFactorTypeMappingDetailsView, ElevatorSystemFactorTypeMapping>,
        IElevatorSystemFactorTypeMappingDetailsViewEvents
    {
        /// <summary>
        /// Kept from construction and passed to the list presenter's Controllers helper on each
        /// fill.
        /// </summary>
        private readonly int _virtualControllerType;

        public ElevatorSystemFactorTypeMappingDetailsViewPresenter(IServiceProvider services, string viewRunParameters, int virtualControllerType)
            : base(services, viewRunParameters)
        {
            _virtualControllerType = virtualControllerType;
        }

        public override short SystemObjectCode => SystemObjectCodes.ElevatorSystemFactorTypeMapping;

        protected override ElevatorSystemFactorTypeMapping GetEntity(int id) => Services.Data<IElevatorSystemFactorTypeMappingProxyService>().GetById(id);

        protected override void FillControls(ElevatorSystemFactorTypeMapping entity)
        {
            // Reuses the list presenter's static controller query with the stored type, so the
            // details and the list offer the same controllers.
            DetailsView.FillVirtualController(ElevatorSystemFactorTypeMappingListViewPresenter.Controllers(Services, _virtualControllerType));
            // All factor types are loaded, with no filter.
            DetailsView.FillCredentialAuthenticationFactorType(Services.Data<ICredentialAuthenticationFactorTypeProxyService>().GetAll());
            DetailsView.FillControls(entity);
        }
    }
}
