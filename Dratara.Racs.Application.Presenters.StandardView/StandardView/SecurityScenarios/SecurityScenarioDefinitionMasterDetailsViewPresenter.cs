/*
 * Assembles the definitions document from its parts. The list and details presenters receive this
 * presenter's own run parameters. CreateTabPresenters yields three tab presenters, each with null
 * run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The security scenario definitions: their list and the details, communication servers, events and steps of the
    /// focused one.
    /// </summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<ISecurityScenarioDefinitionMasterDetailsView>,
        ISecurityScenarioDefinitionMasterDetailsViewEvents
    {
        public SecurityScenarioDefinitionMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        /// <summary>
        /// ViewRunParameters is passed through here, unlike for the tab presenters.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new SecurityScenarioDefinitionListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new SecurityScenarioDefinitionDetailsViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// An iterator, so the tab presenters are created only as the caller enumerates, and anew
        /// on each enumeration. They come in the order servers, events, steps.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new SecurityScenarioDefinitionCommunicationServerAssignedListViewPresenter(Services, null);
            yield return new SecurityScenarioDefinitionEventAssignedListViewPresenter(Services, null);
            yield return new SecurityScenarioDefinitionStepListViewPresenter(Services, null);
        }
    }
}
