/*
 * Backs the port profile edit dialog. The base class reads the profile through GetEntity, shows it
 * with FillControls, copies the dialog back into the entity with ReadControls and stores it with
 * UpdateEntity. The data service is looked up anew at each use through Profiles.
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
    /// Edits a port profile: its name in the port system (PortName), the name shown here and its description.
    /// </summary>
    [ViewPresenter]
    public class PortProfileEditViewPresenter : EntityEditViewPresenter<IPortProfileEditView, PortProfile>, IPortProfileEditViewPresenter, IPortProfileEditViewEvents
    {
        public PortProfileEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.PortProfile;

        private IPortProfileProxyService Profiles => Services.Data<IPortProfileProxyService>();

        protected override PortProfile GetEntity(int id) => Profiles.GetById(id);

        protected override void FillControls(PortProfile entity) => DialogView.FillControls(entity);

        /// <summary>
        /// Copies only the three editable fields; every other field keeps what the entity held.
        /// </summary>
        protected override void ReadControls(PortProfile entity)
        {
            var view = DialogView;
            entity.PortName = view.PortProfileName;
            entity.Name = view.DisplayName;
            entity.Description = view.Description;
        }

        /// <summary>
        /// Hands both copies and the base class's clientWins choice to the data service, which
        /// performs the update.
        /// </summary>
        protected override void UpdateEntity(PortProfile original, PortProfile modified, bool clientWins) => Profiles.Update(original, modified, clientWins);
    }
}
