/*
 * Add dialog for custom field definitions. FillView loads the stored definition template, fills
 * the target object and field type choices, and applies the template's values as defaults when one
 * exists. ReadEntity starts from a clone of that template, or from a blank definition, and
 * overwrites it with the dialog's entries. InsertEntity then sends the result to the proxy
 * service. Template is set in FillView and read in ReadEntity, so the defaults only carry over if
 * FillView ran first.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a custom field definition, from the definitions' template.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionAddViewPresenter : EntityAddViewPresenter<ICustomFieldDefinitionAddView, CustomFieldDefinition>, ICustomFieldDefinitionAddViewEvents
    {
        public CustomFieldDefinitionAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        /// <summary>The definitions' template (their default values), or null.</summary>
        private CustomFieldDefinition Template { get; set; }

        private ICustomFieldDefinitionProxyService DefinitionService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>(); }
        }

        protected override bool FillView()
        {
            // Null when no template is stored; SetDefaultValues is then skipped and ReadEntity
            // starts from a new CustomFieldDefinition.
            Template = DefinitionService.GetTemplate();
            DialogView.FillTargetObjects(CustomFieldDefinitionLists.TargetObjects());
            DialogView.FillFieldTypes(CustomFieldDefinitionLists.FieldTypes());
            if (Template != null)
            {
                DialogView.SetDefaultValues(Template);
            }
            return true;
        }

        protected override CustomFieldDefinition ReadEntity()
        {
            // Values the dialog does not hold keep the template's values. ID and IsTemplate are
            // reset below so the clone is stored as a new, ordinary definition instead of
            // replacing or duplicating the template.
            var entity = Template == null ? new CustomFieldDefinition() : Template.Clone();
            entity.ID = 0;
            entity.IsTemplate = false;
            entity.Name = DialogView.CustomFieldDefinitionName;
            entity.TargetObjectCode = DialogView.TargetObjectCode;
            entity.FieldType = DialogView.FieldType;
            entity.ScreenLabel = DialogView.ScreenLabel;
            entity.ScreenToolTip = DialogView.ScreenToolTip;
            entity.IsRequired = DialogView.IsRequired;
            entity.DefaultValue = DialogView.DefaultValue;
            entity.Description = DialogView.Description;
            return entity;
        }

        protected override int InsertEntity(CustomFieldDefinition entity)
        {
            // The int returned by the proxy is handed back to the base add presenter.
            return DefinitionService.Insert(entity);
        }
    }
}
