/*
 * Runs the asset type edit dialog. The base loads the type by ID and the view is filled from it.
 * On save, the dialog's name, description and target hire controller are copied onto the modified
 * copy, which goes to Update together with the original and the clientWins flag. For the
 * concurrency case, the base can obtain an asset type concurrency dialog presenter built with the
 * same services.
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
    /// The edit dialog of an asset type: its name, description and target hire controller.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeEditViewPresenter : EntityEditViewPresenter<IAccessUserAssetTypeEditView, AccessUserAssetType>, IAccessUserAssetTypeEditViewEvents
    {
        public AccessUserAssetTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        /// <summary>
        /// Resolved anew on every access, so each load or update looks the service up again.
        /// </summary>
        private IAccessUserAssetTypeProxyService TypeService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>(); }
        }

        protected override AccessUserAssetType GetEntity(int id)
        {
            return TypeService.GetById(id);
        }

        protected override void FillControls(AccessUserAssetType entity)
        {
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Only these three fields are written; every other property of modified keeps the value it
        /// already holds.
        /// </summary>
        protected override void ReadControls(AccessUserAssetType modified)
        {
            modified.Name = DialogView.AssetTypeName;
            modified.Description = DialogView.Description;
            modified.TargetHireController = DialogView.TargetHireController;
        }

        protected override void UpdateEntity(AccessUserAssetType original, AccessUserAssetType modified, bool clientWins)
        {
            // clientWins is passed through exactly as the base supplies it.
            TypeService.Update(original, modified, clientWins);
        }

        /// <summary>
        /// That dialog's Overwrite calls Update on the same service with clientWins set to true.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new AccessUserAssetTypeOptimisticConcurrencyViewPresenter(Services, null);
        }

    }
}
