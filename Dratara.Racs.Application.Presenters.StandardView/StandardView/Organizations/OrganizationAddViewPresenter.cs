/*
 * Creates a new organization through the EntityAddViewPresenter-style hooks of
 * DefaultsAddViewPresenter: a blank organization is made and shown in the dialog. The name and
 * description typed there are then copied into it, and it is inserted through the organizations
 * data service.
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
    /// The dialog that adds an organization.
    /// </summary>
    [ViewPresenter]
    public class OrganizationAddViewPresenter : DefaultsAddViewPresenter<IOrganizationAddView, Organization>,
        IOrganizationAddViewPresenter, IOrganizationAddViewEvents
    {
        public OrganizationAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }

        protected override Organization CreateEntity()
        {
            // Name and description both start as empty strings, so the dialog opens with blank
            // fields.
            return Organization.CreateNew(string.Empty, string.Empty);
        }

        protected override void FillControls(Organization entity)
        {
            // Uses SetDefaultValues with the new entity, where the edit dialog uses FillControls
            // with a loaded one.
            DialogView.SetDefaultValues(entity);
        }

        protected override void ReadView(Organization entity)
        {
            // Only name and description come from the view. Every other field keeps the value
            // CreateNew gave it.
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
        }

        protected override int InsertEntity(Organization entity)
        {
            // Hands the base class whatever int the service's Insert returns.
            return this.DataService<IRacsOrganizationsService>().Insert(entity);
        }
    }
}
