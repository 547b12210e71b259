/*
 * Loads an asset, lets the operator change it and saves the change with optimistic concurrency.
 * GetEntity fetches the asset. FillControls fills the group, type, policy and schedule lists
 * before the asset itself. ReadControls copies the dialog values onto the modified copy.
 * UpdateEntity sends both the original and the modified copy, with the clientWins flag, to the
 * asset service. Conflicts are handled through AccessUserAssetOptimisticConcurrencyViewPresenter,
 * which CreateOptimisticConcurrencyViewPresenter supplies.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of an asset: its name, serial number, photo, group, type, authentication policy, two-user
    /// collection schedule and fixed position.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetEditViewPresenter : EntityEditViewPresenter<IAccessUserAssetEditView, AccessUserAsset>,
        IAccessUserAssetEditViewPresenter, IAccessUserAssetEditViewEvents
    {
        public AccessUserAssetEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IAccessUserAssetProxyService AssetService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override AccessUserAsset GetEntity(int id)
        {
            return AssetService.GetById(id);
        }

        protected override void FillControls(AccessUserAsset entity)
        {
            var proxy = Services.GetService<IServerProxy>();
            // the groups the asset may be moved to: every group (the view reads them before it lists the groups)
            var groups = proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems();
            DialogView.FillReadWriteGroups(groups);
            DialogView.FillGroups(groups);
            DialogView.FillAssetTypes(proxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems());
            DialogView.FillAuthenticationPolicies(proxy.GetService<IAuthenticationPolicyProxyService>().GetAllListItems());
            DialogView.FillScheduleList(proxy.GetService<IScheduleProxyService>().GetAllListItems());
            // The asset is passed last, after every list that its ids point into.
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only these fields are taken from the dialog. Every other field of modified, such as the
        /// hire status, is left as it was.
        /// </summary>
        protected override void ReadControls(AccessUserAsset modified)
        {
            modified.Name = DialogView.AssetName;
            modified.SerialNumber = DialogView.SerialNumber;
            modified.Description = DialogView.Description;
            modified.Photo = DialogView.Photo;
            modified.GroupID = DialogView.GroupID;
            modified.TypeID = DialogView.TypeID;
            modified.AuthenticationPolicyID = DialogView.AuthenticationPolicyId;
            modified.TwoUserCollectionScheduleID = DialogView.TwoUserCollectionScheduleId;
            modified.FixedPosition = DialogView.FixedPosition;
        }

        protected override void UpdateEntity(AccessUserAsset original, AccessUserAsset modified, bool clientWins)
        {
            // Both copies and clientWins go to the service unchanged.
            AssetService.Update(original, modified, clientWins);
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // A new presenter is created each time, with no run parameters.
            return new AccessUserAssetOptimisticConcurrencyViewPresenter(Services, null);
        }

        public void OnChangedHireTimeoutMode(int? hireTimeoutModeId)
        {
            DialogView.ShowEditControlForHireTimeoutMode(hireTimeoutModeId);
        }

        /// <summary>A key depositor's key type shows the advanced settings (policy, two-user schedule, hire).</summary>
        public void OnChangeAssetType(int? assetTypeId)
        {
            var types = Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>();
            // Passes false when no type is chosen, when GetById finds no type, or when IsRkdKey is
            // false. This matches the add dialog's handler.
            DialogView.PrepareControlsForRkdKey(assetTypeId != null && (types.GetById(assetTypeId.Value)?.IsRkdKey() ?? false));
        }

        public void OnReadSerialFromReader()
        {
        }

    }
}
