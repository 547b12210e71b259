/*
 * Reads the operator's roles and all roles from the server, and fills the dialog with the
 * difference. The selected IDs are then sent to the operator service in one call. Either failure
 * is stored in LastException and reported through the return value, not thrown.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Assigns roles to the operator whose ID the assign parameters give: the dialog lists the roles
    /// the operator does not hold yet, and the selected ones are linked to the operator.
    /// </summary>
    [ViewPresenter]
    public class OperatorRoleAssignViewPresenter : AssignViewPresenter<IOperatorRoleAssignView>, IOperatorRoleAssignViewPresenter
    {
        public OperatorRoleAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IServerProxy ServerProxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }

        /// <summary>
        /// Falls back to 0 when the dialog runs without assign parameters.
        /// </summary>
        private int OperatorId
        {
            get { return AssignViewParameters?.Id ?? 0; }
        }

        protected override bool FillView()
        {
            try
            {
                // Example: if the operator holds roles 1 and 3 and the roles are 1 to 4, only 2
                // and 4 reach the dialog.
                var held = ServerProxy.GetService<IOperatorProxyService>().GetRoles(OperatorId).Select(r => r.ID).ToList();
                DialogView.FillRoles(ServerProxy.GetService<IRoleProxyService>().GetAllListItems().Where(r => !held.Contains(r.ID)).ToList());
                return true;
            }
            catch (Exception e)
            {
                // The exception is kept for the base class to report, and false tells it the view
                // could not be filled.
                LastException = e;
                return false;
            }
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            try
            {
                // The selected IDs are passed on unchanged; any server failure turns into
                // AssignViewDialogResult.Error.
                ServerProxy.GetService<IOperatorProxyService>().AssignToRoles(OperatorId, selectedRowIds);
                return AssignViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return AssignViewDialogResult.Error;
            }
        }
    }
}
