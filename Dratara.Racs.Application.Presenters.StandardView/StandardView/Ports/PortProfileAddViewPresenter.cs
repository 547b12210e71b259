/*
 * Adds a port profile under a port virtual controller. The dialog is seeded from a blank
 * PortProfile, and ReadEntity builds the new profile from the dialog fields and the owner id.
 * InsertEntity stores it through the port profile service and returns that service's result to the
 * base.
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
    /// Adds a port profile to the port virtual controller AddViewParameters.Id names: its name in the port system
    /// (PortName), the name shown here and a description.
    /// </summary>
    [ViewPresenter]
    public class PortProfileAddViewPresenter : EntityAddViewPresenter<IPortProfileAddView, PortProfile>, IPortProfileAddViewPresenter, IPortProfileAddViewEvents
    {
        public PortProfileAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortProfile;

        /// <summary>
        /// The defaults are those of a newly constructed PortProfile.
        /// </summary>
        protected override void FillDefaults() => DialogView.SetDefaultValues(new PortProfile());

        protected override PortProfile ReadEntity()
        {
            var view = DialogView;
            // The virtual controller comes from OwnerId. PortProfileName fills PortName, and
            // DisplayName fills Name.
            return new PortProfile { VirtualControllerID = OwnerId, PortName = view.PortProfileName, Name = view.DisplayName, Description = view.Description };
        }

        /// <summary>
        /// The int returned by the service's Insert is handed back unchanged.
        /// </summary>
        protected override int InsertEntity(PortProfile entity) => Services.Data<IPortProfileProxyService>().Insert(entity);
    }
}
