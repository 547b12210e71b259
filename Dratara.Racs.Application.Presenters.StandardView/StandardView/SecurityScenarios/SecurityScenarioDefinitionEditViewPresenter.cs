/*
 * Loads the definition by ID and fills the edit dialog with the cached alarm kinds and the entity.
 * ReadControls copies the five dialog values back onto that same entity object. UpdateEntity sends
 * the original and modified versions, with the clientWins flag, to the proxy's Update.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Edits a security scenario definition: the values its add dialog takes.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionEditViewPresenter : EntityEditViewPresenter<ISecurityScenarioDefinitionEditView, SecurityScenarioDefinition>,
        ISecurityScenarioDefinitionEditViewEvents
    {
        public SecurityScenarioDefinitionEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        private ISecurityScenarioDefinitionProxyService Definitions => Services.Data<ISecurityScenarioDefinitionProxyService>();

        protected override SecurityScenarioDefinition GetEntity(int id) => Definitions.GetById(id);

        protected override void FillControls(SecurityScenarioDefinition entity)
        {
            // Alarm kinds are filled before the entity, in the same order the details presenter
            // uses.
            DialogView.FillAlarmTypes(SecurityScenarioDefinitionListViewPresenter.AlarmTypes);
            DialogView.FillControls(entity);
        }

        /// <summary>
        /// Writes into the entity passed in rather than building a new one. Any field the dialog
        /// does not show, such as its ID, keeps its loaded value.
        /// </summary>
        protected override void ReadControls(SecurityScenarioDefinition entity)
        {
            entity.Name = DialogView.ObjectName;
            entity.Description = DialogView.Description;
            entity.Enabled = DialogView.ObjectEnabled;
            entity.AlarmType = DialogView.AlarmType;
            entity.AutoShow = DialogView.AutoShow;
        }

        /// <summary>
        /// clientWins is passed through unchanged; its value is decided outside this class.
        /// </summary>
        protected override void UpdateEntity(SecurityScenarioDefinition original, SecurityScenarioDefinition modified, bool clientWins) =>
            Definitions.Update(original, modified, clientWins);
    }
}
