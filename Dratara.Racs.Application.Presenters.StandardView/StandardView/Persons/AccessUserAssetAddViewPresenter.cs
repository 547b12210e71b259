/*
 * Creates a new asset from the dialog, starting from the server's asset template when there is
 * one. FillView fetches the template into Template, fills the lookup lists, applies the template
 * defaults and then the group parameter. ReadEntity later clones that same template, overwrites it
 * with the dialog's values, and InsertEntity sends the result to the asset service. If FillView
 * has not run, Template is null and ReadEntity starts from an empty AccessUserAsset.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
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

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserAsset;

        private IAccessUserAssetProxyService AssetService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>(); }
        }

        /// <summary>The kind's template (its default values), or null.</summary>
        private AccessUserAsset Template { get; set; }

        protected override bool FillView()
        {
            // Fetched once per fill and reused by ReadEntity, so a template changed on the server
            // after this point is not picked up.
            Template = AssetService.GetTemplate();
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
            // The group parameter is applied after the template defaults, so it wins; e.g. GroupID
            // 5 preselects group 5. A GroupID of 0 or less, or parameters of another type, leave
            // the group as the defaults set it.
            if (parameters != null && parameters.GroupID > 0)
            {
                DialogView.SetGroup(parameters.GroupID);
            }
            // Returns true even when the server has no template.
            return true;
        }

        protected override AccessUserAsset ReadEntity()
        {
            // Any field not set below keeps the template's value, or the default of a new
            // AccessUserAsset when there is no template.
            var entity = Template == null ? new AccessUserAsset() : Template.Clone<AccessUserAsset>();
            // Resetting ID to 0 and IsTemplate to false keeps the new asset from carrying the
            // template's id and template flag.
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.AssetName;
            entity.SerialNumber = DialogView.SerialNumber;
            entity.Description = DialogView.Description;
            entity.Photo = DialogView.Photo;
            entity.GroupID = DialogView.GroupID;
            entity.TypeID = DialogView.TypeID;
            entity.AuthenticationPolicyID = DialogView.AuthenticationPolicyId;
            entity.TwoUserCollectionScheduleID = DialogView.TwoUserCollectionScheduleId;
            entity.FixedPosition = DialogView.FixedPosition;
            return entity;
        }

        protected override int InsertEntity(AccessUserAsset entity)
        {
            // Returns the id the asset service gives back for the inserted asset.
            return AssetService.Insert(entity);
        }

        public void OnChangedHireTimeoutMode(int? hireTimeoutModeId)
        {
            DialogView.ShowEditControlForHireTimeoutMode(hireTimeoutModeId);
        }

        /// <summary>A key depositor's key type shows the advanced settings (policy, two-user schedule, hire).</summary>
        public void OnChangeAssetType(int? assetTypeId)
        {
            var types = Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>();
            // Passes false when no type is chosen, when GetById finds no type for the id, or when
            // IsRkdKey is false. Clearing the type therefore passes false.
            DialogView.PrepareControlsForRkdKey(assetTypeId != null && (types.GetById(assetTypeId.Value)?.IsRkdKey() ?? false));
        }

        public void OnReadSerialFromReader()
        {
        }
    }
}
