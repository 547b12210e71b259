using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of an asset, from the assets' template, in the group it was opened for
    /// (AccessUserAssetAddViewParameters.GroupID).
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetAddViewPresenter : EntityAddViewPresenter<IAccessUserAssetAddView, AccessUserAsset>,
        IAccessUserAssetAddViewPresenter, IAccessUserAssetAddViewEvents
    {
        public AccessUserAssetAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IAccessUserAssetProxyService AssetService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        protected override AccessUserAsset GetTemplate()
        {
            return AssetService.GetTemplate();
        }

        protected override void FillControls()
        {
            var proxy = Services.GetService<IServerProxy>();
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAllListItems());
            DialogView.FillAssetTypes(proxy.GetService<IAccessUserAssetTypeProxyService>().GetAllListItems());
            DialogView.FillAuthenticationPolicies(proxy.GetService<IAuthenticationPolicyProxyService>().GetAllListItems());
            DialogView.FillScheduleList(proxy.GetService<IScheduleProxyService>().GetAllListItems());
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
            var parameters = ViewParameters as AccessUserAssetAddViewParameters;
            if (parameters != null && parameters.GroupID > 0)
            {
                DialogView.SetGroup(parameters.GroupID);
            }
        }

        protected override void ReadControls(AccessUserAsset entity)
        {
            entity.Name = DialogView.AssetName;
            entity.SerialNumber = DialogView.SerialNumber;
            entity.Description = DialogView.Description;
            entity.Photo = DialogView.Photo;
            entity.GroupID = DialogView.GroupID;
            entity.TypeID = DialogView.TypeID;
            entity.AuthenticationPolicyID = DialogView.AuthenticationPolicyId;
            entity.TwoUserCollectionScheduleID = DialogView.TwoUserCollectionScheduleId;
            entity.FixedPosition = DialogView.FixedPosition;
        }

        protected override int Insert(AccessUserAsset entity)
        {
            return AssetService.Insert(entity);
        }

        public void OnChangedHireTimeoutMode(int? hireTimeoutModeId)
        {
            DialogView.ShowEditControlForHireTimeoutMode(hireTimeoutModeId);
        }

        public void OnChangeAssetType(int? assetTypeId)
        {
        }

        public void OnReadSerialFromReader()
        {
        }

        public void OnTestCommand()
        {
        }
    }
}
