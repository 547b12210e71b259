/*
 * Changes an organization's name and description. The entity is loaded by id and shown in the
 * dialog, and the typed values are copied back into a copy. The original and changed copies then
 * go to the service's Update together with the clientWins flag from EntityEditViewPresenter.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes an organization's name and description.
    /// </summary>
    [ViewPresenter]
    public class OrganizationEditViewPresenter : EntityEditViewPresenter<IOrganizationEditView, Organization>,
        IOrganizationEditViewPresenter, IOrganizationEditViewEvents
    {
        public OrganizationEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }

        protected override Organization GetEntity(int id)
        {
            // Loads through the same GetById as the details view, so the dialog opens on the
            // stored values.
            return this.DataService<IRacsOrganizationsService>().GetById(id);
        }

        protected override void FillControls(Organization entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(Organization entity)
        {
            // Only name and description are copied back. Every other field keeps its loaded value.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(Organization original, Organization modified, bool clientWins)
        {
            // Passes original, modified and clientWins through unchanged. How a clash with a newer
            // stored copy is settled is left to the service and that flag.
            this.DataService<IRacsOrganizationsService>().Update(original, modified, clientWins);
        }
    }
}
