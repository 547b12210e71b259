/*
 * Lists every group and moves each person whose ID came in the view parameters into the group the
 * operator picks. Each person is updated on its own, by reading it, cloning it, changing its group
 * and sending both versions to the person service. The result tells the caller whether all of this
 * succeeded.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Moves persons (the IDs it is opened with) into the group the operator chooses.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonSelectGroupViewPresenter : AssignViewPresenter<IAccessUserPersonSelectGroupView>, IAccessUserPersonSelectGroupViewEvents
    {
        public AccessUserPersonSelectGroupViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>The group the persons were moved to.</summary>
        public int SelectedGroupId { get; private set; }

        /// <summary>
        /// The choice offers every group returned by the group service, and true lets the dialog
        /// open.
        /// </summary>
        protected override bool FillView()
        {
            DialogView.FillControls(Services.GetService<IServerProxy>().GetService<IAccessUserGroupProxyService>().GetAllListItems());
            return true;
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            var persons = Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>();
            try
            {
                // Only the first selected row counts as the group. An empty selection throws here
                // and ends as Error.
                SelectedGroupId = selectedRowIds[0];
                // Parameters that are not an int array move nobody, yet the result is still
                // Success.
                foreach (var id in ViewParameters as int[] ?? new int[0])
                {
                    var original = persons.GetById(id);
                    // The unchanged original goes with the modified clone, so the service gets
                    // both the old and new values of each person.
                    var modified = original.Clone();
                    modified.GroupID = SelectedGroupId;
                    persons.Update(original, modified, false);
                }
                return AssignViewDialogResult.Success;
            }
            catch (Exception)
            {
                // Any failure gives Error, including one partway through the loop, and persons
                // updated before it are not rolled back here.
                return AssignViewDialogResult.Error;
            }
        }
    }
}
