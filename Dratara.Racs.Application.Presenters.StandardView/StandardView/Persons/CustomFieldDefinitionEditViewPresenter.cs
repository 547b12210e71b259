/*
 * Edit dialog for custom field definitions. GetEntity loads the definition by ID. FillControls
 * fills the target object and field type choices and then the entity. ReadControls copies the
 * edited fields onto the modified copy, and UpdateEntity sends original and modified to the proxy.
 * When the base edit presenter asks for a concurrency dialog, it gets a
 * CustomFieldDefinitionOptimisticConcurrencyViewPresenter, which can write the operator's version
 * over the stored one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a custom field definition.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionEditViewPresenter : EntityEditViewPresenter<ICustomFieldDefinitionEditView, CustomFieldDefinition>, ICustomFieldDefinitionEditViewEvents
    {
        public CustomFieldDefinitionEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        private ICustomFieldDefinitionProxyService DefinitionService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>(); }
        }

        protected override CustomFieldDefinition GetEntity(int id)
        {
            return DefinitionService.GetById(id);
        }

        protected override void FillControls(CustomFieldDefinition entity)
        {
            DialogView.FillTargetObjects(CustomFieldDefinitionLists.TargetObjects());
            DialogView.FillFieldTypes(CustomFieldDefinitionLists.FieldTypes());
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Copies the same eight fields the add dialog's ReadEntity sets; ID and IsTemplate keep
        /// the values loaded from the server.
        /// </summary>
        protected override void ReadControls(CustomFieldDefinition modified)
        {
            modified.Name = DialogView.CustomFieldDefinitionName;
            modified.TargetObjectCode = DialogView.TargetObjectCode;
            modified.FieldType = DialogView.FieldType;
            modified.ScreenLabel = DialogView.ScreenLabel;
            modified.ScreenToolTip = DialogView.ScreenToolTip;
            modified.IsRequired = DialogView.IsRequired;
            modified.DefaultValue = DialogView.DefaultValue;
            modified.Description = DialogView.Description;
        }

        /// <summary>
        /// clientWins comes from the base presenter, while the concurrency dialog's Overwrite calls
        /// the same proxy Update with true.
        /// </summary>
        protected override void UpdateEntity(CustomFieldDefinition original, CustomFieldDefinition modified, bool clientWins)
        {
            DefinitionService.Update(original, modified, clientWins);
        }

        /// <summary>
        /// A new concurrency presenter is made on each call, with the same services and no run
        /// parameters.
        /// </summary>
        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            return new CustomFieldDefinitionOptimisticConcurrencyViewPresenter(Services, null);
        }
    }
}
