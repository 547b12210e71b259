/*
 * Shows one organization read-only, loading it by id from the organizations data service and
 * giving the whole entity to the details view. The id comes from EntityDetailsViewPresenter, which
 * calls GetEntity and FillControls.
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
    /// The details of the organization focused in the list.
    /// </summary>
    [ViewPresenter]
    public class OrganizationDetailsViewPresenter : EntityDetailsViewPresenter<IOrganizationDetailsView, Organization>, IOrganizationDetailsViewEvents
    {
        public OrganizationDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }

        protected override Organization GetEntity(int id)
        {
            // The service's GetById result is passed straight on. Whatever it returns for an
            // unknown id reaches FillControls unchanged.
            return this.DataService<IRacsOrganizationsService>().GetById(id);
        }

        protected override void FillControls(Organization entity)
        {
            // The whole entity goes to the view, which picks the fields it shows.
            DetailsView.FillControls(entity);
        }
    }
}
