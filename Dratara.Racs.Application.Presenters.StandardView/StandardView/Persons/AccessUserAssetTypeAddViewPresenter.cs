/*
 * Runs the asset type add dialog. FillView fetches the server's template type and, if one exists,
 * shows it as default values. ReadEntity then clones that template, or makes a fresh type, and
 * overlays the three fields the dialog edits. InsertEntity sends the result to the type proxy
 * service. Template is the only state shared between these steps, so ReadEntity depends on
 * FillView having run first.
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
    /// The add dialog of an asset type, from the types' template.
    /// </summary>
    [ViewPresenter]
    public class AccessUserAssetTypeAddViewPresenter : EntityAddViewPresenter<IAccessUserAssetTypeAddView, AccessUserAssetType>, IAccessUserAssetTypeAddViewEvents
    {
        public AccessUserAssetTypeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AssetTypes;

        /// <summary>
        /// Resolved anew on every access rather than cached in a field.
        /// </summary>
        private IAccessUserAssetTypeProxyService TypeService
        {
            get { return Services.GetService<IServerProxy>().GetService<IAccessUserAssetTypeProxyService>(); }
        }

        /// <summary>The kind's template (its default values), or null.</summary>
        private AccessUserAssetType Template { get; set; }

        protected override bool FillView()
        {
            Template = TypeService.GetTemplate();
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
            // Returns true whether or not a template was found.
            return true;
        }

        protected override AccessUserAssetType ReadEntity()
        {
            // Cloning carries every template value the dialog does not edit into the new type, and
            // leaves Template itself unmodified for a later read.
            var entity = Template == null ? new AccessUserAssetType() : Template.Clone<AccessUserAssetType>();
            // Resetting ID to 0 and IsTemplate to false stops the clone from inheriting the
            // template's identity and its template flag.
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.AssetTypeName;
            entity.Description = DialogView.Description;
            entity.TargetHireController = DialogView.TargetHireController;
            return entity;
        }

        protected override int InsertEntity(AccessUserAssetType entity)
        {
            // Returns whatever ID the service reports for the inserted type.
            return TypeService.Insert(entity);
        }
    }
}
