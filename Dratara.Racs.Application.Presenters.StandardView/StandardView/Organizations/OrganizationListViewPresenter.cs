/*
 * Lists all organizations for the organization document through the organizations data service. It
 * loads one organization by id, deletes one, and creates the add and edit dialogs through the
 * presenter manager. Only the edit dialog gets an id, passed as its run parameter.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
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
        : EntityListViewPresenter<IOrganizationListView, Organization>,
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

        protected override IEnumerable<Organization> GetEntities()
        {
            // The service is resolved per call through DataService; nothing is cached between
            // reads.
            return this.DataService<IRacsOrganizationsService>().GetAll();
        }

        protected override Organization GetEntity(int id)
        {
            return this.DataService<IRacsOrganizationsService>().GetById(id);
        }

        protected override void DeleteEntity(Organization entity)
        {
            // Delete receives the entity together with two false flags; their meaning lies inside
            // the service.
            this.DataService<IRacsOrganizationsService>().Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog gets null run parameters because there is no organization yet.
            return PresenterManager.CreatePresenterInstance<IOrganizationAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id goes in as text: for example, organization 42 opens the edit dialog with
            // "42".
            return PresenterManager.CreatePresenterInstance<IOrganizationEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(Organization[] entities)
        {
            // The rows are passed straight to the view, with no extra look-up lists.
            ListView.FillControls(entities);
        }
    }
}
