/*
 * Runs the dialog that links object maps to an organization. It derives from AssignViewPresenter
 * directly, so it fills the view and writes the links itself rather than through the entity hooks
 * the sibling dialogs override. Both steps catch any exception and store it in LastException.
 * Filling then returns false, and assigning returns Error. Already-linked maps are left out of the
 * choices, and each chosen map is linked with the level picked in the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The dialog that assigns object maps to the organization AssignViewParameters.Id, with the access level chosen.</summary>
    [ViewPresenter]
    public class OrganizationObjectMapAssignViewPresenter : AssignViewPresenter<IOrganizationObjectMapAssignView>,
        IOrganizationObjectMapAssignViewPresenter, IOrganizationObjectMapAssignViewEvents
    {
        public OrganizationObjectMapAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)CommonSystemObjectCodes.Organizations;

        private int OrganizationId
        {
            // Falls back to 0 when no AssignViewParameters are set.
            get { return AssignViewParameters?.Id ?? 0; }
        }

        private IRacsOrganizationsService Organizations
        {
            get { return this.DataService<IRacsOrganizationsService>(); }
        }

        protected override bool FillView()
        {
            try
            {
                // The ObjectMapID values of the existing links; any map with one of these ids is
                // dropped from the choices.
                var assigned = new HashSet<int>(Organizations.GetObjectMaps(OrganizationId).Select(a => a.ObjectMapID));
                DialogView.FillAccessLevels(OrganizationAccessLevels.GetListItems());
                // ToArray forces the query to run here, inside the try block, so a failing service
                // call is caught and stored instead of escaping later.
                DialogView.FillControls(this.DataService<IObjectMapProxyService>().GetAllListItems().Where(m => !assigned.Contains(m.ID)).ToArray());
                return true;
            }
            catch (Exception e)
            {
                LastException = e;
                return false;
            }
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            try
            {
                // Each id is a separate service call. If one throws, the links already made stay
                // in place and the result is Error.
                foreach (var id in selectedRowIds)
                {
                    // CreateNew takes the organization, the map, the dialog's level and the
                    // operator id, which falls back to 0 when there is no current operator.
                    Organizations.AssignObjectMap(OrganizationId,
                        OrganizationObjectMap.CreateNew(OrganizationId, id, DialogView.AccessLevel, CurrentOperator?.ID ?? 0));
                }
                return AssignViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return AssignViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
