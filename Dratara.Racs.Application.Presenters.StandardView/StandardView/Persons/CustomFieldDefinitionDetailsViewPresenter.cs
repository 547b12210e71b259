/*
 * Details pane of one custom field definition, fetched by ID from the custom field definition
 * proxy service. FillControls fills the target object and field type choices before showing the
 * entity.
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
    /// The details of a custom field definition.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionDetailsViewPresenter : EntityDetailsViewPresenter<ICustomFieldDefinitionDetailsView, CustomFieldDefinition>, ICustomFieldDefinitionDetailsViewEvents
    {
        public CustomFieldDefinitionDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        protected override CustomFieldDefinition GetEntity(int id)
        {
            // The proxy service is resolved through the server proxy on each call.
            return Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>().GetById(id);
        }

        protected override void FillControls(CustomFieldDefinition entity)
        {
            // The choice lists are filled before the entity, in the same order the edit dialog and
            // the list use.
            DetailsView.FillTargetObjects(CustomFieldDefinitionLists.TargetObjects());
            DetailsView.FillFieldTypes(CustomFieldDefinitionLists.FieldTypes());
            DetailsView.FillControls(entity);
        }
    }
}
