/*
 * Prepares the add dialog with the alarm kinds taken from the list presenter and a single default
 * of enabled. ReadEntity copies the five entered values into a new definition. InsertEntity sends
 * that definition through the server proxy's definition service and returns the integer Insert
 * gives back.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Adds a security scenario definition: its name, the kind of alarm it answers, whether it is enabled and shown at once.</summary>
    [ViewPresenter]
    public class SecurityScenarioDefinitionAddViewPresenter : EntityAddViewPresenter<ISecurityScenarioDefinitionAddView, SecurityScenarioDefinition>,
        ISecurityScenarioDefinitionAddViewEvents
    {
        public SecurityScenarioDefinitionAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SecurityScenarioDefinition;

        protected override bool FillView()
        {
            // The alarm kinds come from the list presenter's AlarmTypes, which rebuilds its list
            // from the cache on every read. The list, add, edit and details presenters therefore
            // draw on one source.
            DialogView.FillAlarmTypes(SecurityScenarioDefinitionListViewPresenter.AlarmTypes);
            // Only Enabled is set, so every other default is whatever a new
            // SecurityScenarioDefinition starts with.
            DialogView.SetDefaultValues(new SecurityScenarioDefinition { Enabled = true });
            // Returns true unconditionally.
            return true;
        }

        protected override SecurityScenarioDefinition ReadEntity()
        {
            return new SecurityScenarioDefinition
            {
                Name = DialogView.ObjectName,
                Description = DialogView.Description,
                Enabled = DialogView.ObjectEnabled,
                AlarmType = DialogView.AlarmType,
                AutoShow = DialogView.AutoShow
            };
        }

        protected override int InsertEntity(SecurityScenarioDefinition entity)
        {
            return Services.GetService<IServerProxy>().GetService<ISecurityScenarioDefinitionProxyService>().Insert(entity);
        }
    }
}
