using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of an object's organizations tab: the organizations the object MasterDetailsViewParameters.Id is assigned
    /// to (the organizations' links of the kind that name it), with the access level each was given; they are
    /// assigned in the organization's dialog, not here.
    /// </summary>
    public abstract class ObjectOrganizationAssignedListViewPresenter<TLink> : EntityAssignedListViewPresenter<ICommonOrganizationAssignedListView, TLink>,
        ICommonOrganizationAssignedListViewEvents
        where TLink : OrganizationObject
    {
        protected ObjectOrganizationAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // nothing is removed here (the view has no selected rows' IDs to ask for): remove is never offered
            BindCommand(CommandCode.RemoveAssigned, OnRemoveAssignCommand, () => CommandState.Disabled);
        }

        protected override short AssignCommandCode => CommandCode.AssignToSelected;

        protected IRacsOrganizationsService Organizations => Services.Data<IRacsOrganizationsService>();

        /// <summary>The organization's links of the kind.</summary>
        protected abstract IEnumerable<TLink> LinksOf(int organizationId);

        /// <summary>The ID of the object a link names.</summary>
        protected abstract int ObjectIdOf(TLink link);

        protected override IEnumerable<TLink> GetAssigned(int objectId) =>
            Organizations.GetAll().SelectMany(o => LinksOf(o.ID)).Where(l => ObjectIdOf(l) == objectId);

        protected override void FillControls(TLink[] rows)
        {
            AssignedListView.FillOrganizations(Organizations.GetAll().ToList());
            AssignedListView.FillAccessLevels(OrganizationAccessLevels.GetListItems().ToList());
            AssignedListView.FillControls(rows.Cast<OrganizationObject>().ToArray());
        }
    }
}
