/*
 * Lists assets and opens the dialogs that add, edit, delete and inspect them. MasterId chooses the
 * rows: 0 means every asset, and any other value means the assets of that group. The same value
 * decides whether the add dialog receives AccessUserAssetAddViewParameters. FillControls loads the
 * lookup lists and the hire statuses before the rows. The hire details command opens
 * AccessUserAssetEditHireDetailsViewPresenter as a dialog and, on success, reloads the row from
 * the server and notifies observers.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of the assets: all, or those of the group the view was opened for, with their types and groups. Its
    /// toolbar opens the users allowed to use the focused asset and the assets' location.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetListViewPresenter : EntityListViewPresenter<IAccessUserAssetListView, AccessUserAsset>, IAccessUserAssetListViewEvents
    {
        public AccessUserAssetListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // RowCommandState controls whether the command is enabled, and
            // OnEditHireDetailsCommand repeats the same check before it acts.
            BindCommand((short)RacsCommands.EditHireDetails, OnEditHireDetailsCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IAccessUserAssetProxyService AssetService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override IEnumerable<AccessUserAsset> GetEntities()
        {
            // e.g. a MasterId of 3 lists only group 3's assets, and any nonzero id goes to the
            // group query.
            return MasterId == 0 ? AssetService.GetAllListItems() : AssetService.GetAllListItemsByGroup(MasterId);
        }

        protected override void FillControls(AccessUserAsset[] entities)
        {
            var proxy = Services.GetService<IServerProxy>();
            ListView.FillAssetTypes(proxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems());
            ListView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            ListView.FillPersons(proxy.GetService<IAccessUserPersonProxyService>().GetAllListItems());
            ListView.FillVirtualTerminals(proxy.GetService<IVirtualTerminalProxyService>().GetAllListItems().ToList());
            // The statuses come from a second, full fetch of all assets rather than from the
            // entities passed in, so a list filtered by group still offers every status that any
            // asset holds.
            ListView.FillStatuses(AccessUserAssetEditHireDetailsViewPresenter.HireStatuses(AssetService.GetAll()));
            ListView.FillControls(entities);
        }

        protected override AccessUserAsset GetEntity(int id)
        {
            return AssetService.GetById(id);
        }

        protected override void DeleteEntity(AccessUserAsset entity)
        {
            AssetService.Delete(entity, false, false, true);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new AccessUserAssetAddViewPresenter(Services, null);
        }

        protected override object CreateAddViewParameters()
        {
            // e.g. a MasterId of 3 passes group 3, and the add dialog preselects it. At 0 no
            // parameters are passed, and the add dialog keeps the group from the template
            // defaults.
            return MasterId == 0 ? null : new AccessUserAssetAddViewParameters(MasterId);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return new AccessUserAssetEditViewPresenter(Services, null);
        }

        public void OnShowAllowedUsersCommand()
        {
            // Nothing opens when no row is focused.
            if (SelectedRowId != null)
            {
                // The asset id is the focused SelectedRowId converted to an int, passed together
                // with the asset system object code.
                Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessUserAssetAllowedUsersViewPresenter>()
                    .ShowView(ShowMode.Default, new AccessUserAssetAllowedUsersViewParameters(AccessUserAsset.SystemObjectCode, System.Convert.ToInt32(SelectedRowId)));
            }
        }

        public void OnShowUsersLocationCommand()
        {
            // Opens even with no focused row, passing an empty id array; otherwise it passes the
            // single focused asset id.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessUserAssetsLocationViewPresenter>()
                .ShowView(ShowMode.Default, new AccessUsersLocationViewParameters
                {
                    UsersIds = SelectedRowId == null ? new int[0] : new[] { System.Convert.ToInt32(SelectedRowId) }
                });
        }


        public void OnSynchronizeCommand()
        {
        }

        /// <summary>Opens the focused asset's hire details dialog; the row shows what it stored.</summary>
        public void OnEditHireDetailsCommand()
        {
            // The operator's permission for the command and the row state must both allow it,
            // because this public method can be called without going through the command binding.
            if (!MayExecute((short)RacsCommands.EditHireDetails) || RowCommandState() != CommandState.Enabled)
            {
                return;
            }
            var id = System.Convert.ToInt32(SelectedRowId);
            // Starts as Canceled, so a dialog that never invokes the callback counts as not saved.
            var result = EditViewDialogResult.Canceled;
            // The callback sets result, and the check below relies on it having run by the time
            // ShowDialog returns.
            new AccessUserAssetEditHireDetailsViewPresenter(Services, null).ShowDialog(r => result = (EditViewDialogResult)r, new EditViewParameters { Id = id }, View);
            if (result == EditViewDialogResult.Success)
            {
                // Reloads the asset by id and replaces only the selected row, instead of
                // refreshing the whole list.
                ListView.UpdateSelectedRow(GetEntity(id));
                // Observers receive the asset id with the Updated event.
                Notify(id, ObservableEventType.Updated);
            }
        }
    }
}
