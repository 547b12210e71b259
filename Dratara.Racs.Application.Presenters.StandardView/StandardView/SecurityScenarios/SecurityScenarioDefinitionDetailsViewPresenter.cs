/*
 * Loads one definition by ID through the proxy service the base class supplies and fills the
 * details view. The communication server field is hidden first, then the alarm kinds list is
 * filled, then the entity's values.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused security scenario definition (a definition names no communication server).</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionDetailsViewPresenter : EntityDetailsViewPresenter<ISecurityScenarioDefinitionDetailsView, SecurityScenarioDefinition>,
        ISecurityScenarioDefinitionDetailsViewEvents
    {
        public SecurityScenarioDefinitionDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        protected override SecurityScenarioDefinition GetEntity(int id) => GetProxyService<ISecurityScenarioDefinitionProxyService>().GetById(id);

        protected override void FillControls(SecurityScenarioDefinition entity)
        {
            DetailsView.HideFieldCommunicationServer();
            // This is the same cached list the list, add and edit presenters use, read afresh on
            // each call.
            DetailsView.FillAlarmTypes(SecurityScenarioDefinitionListViewPresenter.AlarmTypes);
            DetailsView.FillControls(entity);
        }
    }
}
