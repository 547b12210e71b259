/*
 * Reads a person through the person service and shows it with input controls for the custom field
 * definitions. The controls for all custom field definitions are built from the definition service
 * first, and then the entity's values are filled in, so each field already has a control for its
 * value.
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
    /// The details of a person, with the custom fields defined for the persons.
    /// </summary>
    [ViewPresenter]
    public class AccessUserPersonDetailsViewPresenter : EntityDetailsViewPresenter<IAccessUserPersonDetailsView, AccessUserPerson>, IAccessUserPersonDetailsViewEvents
    {
        public AccessUserPersonDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserPerson;

        /// <summary>
        /// Each call reads the person again from the server by its ID, through a fresh lookup of
        /// the server proxy and its person service.
        /// </summary>
        protected override AccessUserPerson GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetById(id);
        }

        protected override void FillControls(AccessUserPerson entity)
        {
            // The custom field controls must exist before FillControls runs, or the person's
            // custom field values would have no controls to land in.
            DetailsView.BuildCustomFieldsControls(Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>().GetAllListItems());
            DetailsView.FillControls(entity);
        }

    }
}
