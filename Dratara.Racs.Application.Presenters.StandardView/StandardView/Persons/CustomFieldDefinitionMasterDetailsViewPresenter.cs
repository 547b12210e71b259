/*
 * Master-details screen for custom field definitions. The base presenter gets its list pane from
 * CustomFieldDefinitionListViewPresenter and its details pane from
 * CustomFieldDefinitionDetailsViewPresenter. Each pane comes from one of the two factory
 * overrides.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The custom field definitions' master-details view: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionMasterDetailsViewPresenter : MasterDetailsViewPresenter<ICustomFieldDefinitionMasterDetailsView>,
        ICustomFieldDefinitionMasterDetailsViewPresenter, ICustomFieldDefinitionMasterDetailsViewEvents
    {
        public CustomFieldDefinitionMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        /// <summary>
        /// Each factory call makes a new presenter with the shared services and no run parameters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new CustomFieldDefinitionListViewPresenter(Services, null);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new CustomFieldDefinitionDetailsViewPresenter(Services, null);
        }

        public void OnTestCommand()
        {
        }
    }
}
