using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the organizations.
    /// </summary>
    [ViewPresenter]
    public class OrganizationListViewPresenter
        : EntityListViewPresenter<IOrganizationListView, Organization, IOrganizationAddViewPresenter, IOrganizationEditViewPresenter>,
          IOrganizationListViewEvents
    {
        public OrganizationListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organizations; }
        }

        protected override IList<Organization> GetRows()
        {
            return GetService<IRacsOrganizationsService>().GetAll();
        }

        protected override Organization GetRow(int id)
        {
            return GetService<IRacsOrganizationsService>().GetById(id);
        }

        protected override void DeleteRow(Organization entity)
        {
            GetService<IRacsOrganizationsService>().Delete(entity, false, false);
        }

        protected override void FillView()
        {
            ListView.FillControls(Rows.ToArray());
        }
    }
}
