/*
 * Add dialog for a directory service attribute. FillView fills its three choice lists and presets
 * the fields from a new entity. ReadEntity builds a fresh entity from the dialog, and InsertEntity
 * stores it through the server proxy and returns the new id.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a directory service attribute: the directory's attribute name and the person's attribute or custom field it is read into.</summary>
    [ViewPresenter]
    public class DirectoryServiceAttributeAddViewPresenter : EntityAddViewPresenter<IDirectoryServiceAttributeAddView, DirectoryServiceAttribute>,
        IDirectoryServiceAttributeAddViewEvents
    {
        public DirectoryServiceAttributeAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceAttribute;

        protected override bool FillView()
        {
            // Custom field definitions are fetched from the server each time the dialog is filled.
            DialogView.FillCustomFields(Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            // The same static lists as the list and details presenters, so all three offer the
            // same choices.
            DialogView.FillRacsAttributeCodes(DirectoryServiceAttributeListViewPresenter.RacsAttributeCodes);
            DialogView.FillAttributeTypes(DirectoryServiceAttributeListViewPresenter.AttributeTypes);
            // The defaults shown are whatever a newly constructed entity holds.
            DialogView.SetDefaultValues(new DirectoryServiceAttribute());
            return true;
        }

        protected override DirectoryServiceAttribute ReadEntity()
        {
            // Both the attribute code and the custom field id are copied whichever attribute type
            // is chosen; the chosen type itself is not stored in the entity.
            return new DirectoryServiceAttribute
            {
                Name = DialogView.ObjectName,
                Description = DialogView.Description,
                AttributeName = DialogView.AttributeName,
                RacsAttributeCode = DialogView.RacsAttributeCode,
                CustomFieldDefinitionID = DialogView.CustomFieldId
            };
        }

        protected override int InsertEntity(DirectoryServiceAttribute entity)
        {
            // The returned int is the new record's id, handed back to the base presenter.
            return Services.GetService<IServerProxy>().GetService<IDirectoryServiceAttributeProxyService>().Insert(entity);
        }
    }
}
