/*
 * List of custom field definitions, loaded from the proxy service. The rows are shown alongside
 * the target object and field type choices from CustomFieldDefinitionLists. Deletion goes to the
 * proxy, while adding and editing open the custom field definition add and edit presenters.
 */
using System.Collections.Generic;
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
    /// The list of the custom field definitions of the users.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionListViewPresenter : EntityListViewPresenter<ICustomFieldDefinitionListView, CustomFieldDefinition>, ICustomFieldDefinitionListViewEvents
    {
        public CustomFieldDefinitionListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        private ICustomFieldDefinitionProxyService DefinitionService
        {
            get { return Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>(); }
        }

        protected override IEnumerable<CustomFieldDefinition> GetEntities()
        {
            return DefinitionService.GetAllListItems();
        }

        /// <summary>
        /// The choice lists are set before the rows, the same order the details and edit presenters
        /// use.
        /// </summary>
        protected override void FillControls(CustomFieldDefinition[] entities)
        {
            ListView.FillTargetObjects(CustomFieldDefinitionLists.TargetObjects());
            ListView.FillFieldTypes(CustomFieldDefinitionLists.FieldTypes());
            ListView.FillControls(entities);
        }

        protected override CustomFieldDefinition GetEntity(int id)
        {
            return DefinitionService.GetById(id);
        }

        protected override void DeleteEntity(CustomFieldDefinition entity)
        {
            DefinitionService.Delete(entity, false, false);
        }

        /// <summary>
        /// Each call makes a new add presenter with the same services and no run parameters.
        /// </summary>
        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new CustomFieldDefinitionAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            return new CustomFieldDefinitionEditViewPresenter(Services, null);
        }
    }
}
