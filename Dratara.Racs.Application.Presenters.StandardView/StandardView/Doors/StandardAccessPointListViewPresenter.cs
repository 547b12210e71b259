/*
 * Lists access points for the entity-list base presenter. GetEntities picks a scope from MasterId
 * and ViewRunParameters: one point, all points for the current session token, or one controller's
 * points. AccessDoorLookups.NameFailedAttemptsTimes is applied to points before they reach the
 * view, both in FillControls and in GetEntity. The constructor binds command 1154 to the remote
 * command dialog, which works on the focused row.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Data.Cache;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The access points of a standard controller (the view's Id), one point, or of all controllers with
    /// their controller's column: add, edit, delete and remote commands.
    /// </summary>
    [ViewPresenter]
    public class StandardAccessPointListViewPresenter : EntityListViewPresenter<IAccessPointListView, AccessPoint>, IAccessPointListViewEvents
    {
        public StandardAccessPointListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Always enabled; OnExecuteRemoteCommand itself checks for a focused row.
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return SystemObject.AccessPoint; }
        }

        private IAccessPointProxyService AccessPointService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessPointProxyService>(); }
        }

        /// <summary>
        /// One point's document, opened under the point's ID as its key (a controller's points under "{controller}_Points",
        /// a controller document's tab under none; the parameters' type is the same for each).
        /// </summary>
        private bool OfOnePoint => MasterId != 0 && ViewRunParameters == MasterId.ToString();

        protected override IEnumerable<AccessPoint> GetEntities()
        {
            // For example, MasterId 9 with run parameters "9" gives point 9 only, while "9_Points"
            // falls through to controller 9's points.
            if (OfOnePoint)
            {
                // A point that is not found is filtered out, giving an empty list; ToList builds
                // the list right away.
                return new[] { AccessPointService.GetById(MasterId) }.Where(p => p != null).ToList();
            }
            // Only the all-points query passes the current session token.
            return MasterId == 0 ? AccessPointService.GetAll(CurrentSessionToken) : AccessPointService.GetByControllerId(MasterId);
        }

        protected override AccessPoint GetEntity(int id)
        {
            var point = AccessPointService.GetById(id);
            // The same naming step as in FillControls, so a single reloaded row is named like the
            // listed rows.
            AccessDoorLookups.NameFailedAttemptsTimes(point);
            return point;
        }

        protected override void FillControls(AccessPoint[] entities)
        {
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
            // Applied to the typed array before it is turned into the object array that the view's
            // FillControls takes.
            AccessDoorLookups.NameFailedAttemptsTimes(entities);
            ListView.FillControls(entities.Cast<object>().ToArray());
        }

        protected override void DeleteEntity(AccessPoint entity)
        {
            AccessPointService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return PresenterManager.CreatePresenterInstance<IAccessPointEditViewPresenter>(id.ToString());
        }

        public void OnExecuteRemoteCommand()
        {
            // Does nothing without a focused row. The dialog's result is ignored.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>()
                    .ShowDialog(result => { }, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(SelectedRowId)), View);
            }
        }
    }
}
