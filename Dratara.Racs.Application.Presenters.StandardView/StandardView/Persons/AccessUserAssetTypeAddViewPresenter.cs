using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of an asset type, from the types' template.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeAddViewPresenter : EntityAddViewPresenter<IAccessUserAssetTypeAddView, AccessUserAssetType>, IAccessUserAssetTypeAddViewEvents
    {
        public AccessUserAssetTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private IAccessUserAssetTypeProxyService TypeService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>(); }
        }

        protected override AccessUserAssetType GetTemplate()
        {
            return TypeService.GetTemplate();
        }

        protected override void FillControls()
        {
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
        }

        protected override void ReadControls(AccessUserAssetType entity)
        {
            entity.Name = DialogView.AssetTypeName;
            entity.Description = DialogView.Description;
            entity.TargetHireController = DialogView.TargetHireController;
        }

        protected override int Insert(AccessUserAssetType entity)
        {
            return TypeService.Insert(entity);
        }

        public void OnTestCommand()
        {
        }
    }
}
