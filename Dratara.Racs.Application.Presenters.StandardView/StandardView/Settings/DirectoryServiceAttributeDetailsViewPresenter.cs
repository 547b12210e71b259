/*
 * Details pane of one directory service attribute. It loads the attribute by id through a proxy
 * service, then fills the view's three choice lists before the attribute's own values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused directory service attribute.</summary>
    [ViewPresenter]
    public class DirectoryServiceAttributeDetailsViewPresenter : EntityDetailsViewPresenter<IDirectoryServiceAttributeDetailsView, DirectoryServiceAttribute>,
        IDirectoryServiceAttributeDetailsViewEvents
    {
        public DirectoryServiceAttributeDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceAttribute;

        protected override DirectoryServiceAttribute GetEntity(int id)
        {
            // Whatever GetById returns for an unknown id reaches FillControls as is.
            return GetProxyService<IDirectoryServiceAttributeProxyService>().GetById(id);
        }

        protected override void FillControls(DirectoryServiceAttribute entity)
        {
            // The lists are filled before the entity, so they are in place when its code and
            // custom field id are shown; custom fields are fetched on every fill.
            DetailsView.FillCustomFields(GetProxyService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            DetailsView.FillRacsAttributeCodes(DirectoryServiceAttributeListViewPresenter.RacsAttributeCodes);
            DetailsView.FillAttributeTypes(DirectoryServiceAttributeListViewPresenter.AttributeTypes);
            // The view receives the attribute last, after all three lists.
            DetailsView.FillControls(entity);
        }
    }
}
