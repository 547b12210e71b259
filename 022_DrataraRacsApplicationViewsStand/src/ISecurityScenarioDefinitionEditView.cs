using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Edit screen for one security scenario definition. Its EventsHandler hides the base IEditView
    /// member with a narrower type, so the presenter must assign the scenario-specific handler
    /// here. The getters below read back what the user entered in the controls.
    /// </summary>
    public interface ISecurityScenarioDefinitionEditView : IEditView, ISecurityScenarioDefinitionEditViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new ISecurityScenarioDefinitionEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="securityScenarioDefinition"></param>
        void FillControls(SecurityScenarioDefinition securityScenarioDefinition);

        /// <summary>
        /// Fills alarm types
        /// </summary>
        /// <param name="alarmTypes"></param>
        void FillAlarmTypes(IList<ListItem> alarmTypes);

        /// <summary>
        /// Fills communication servers
        /// </summary>
        /// <param name="communicationServers"></param>
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// Sets communication server
        /// </summary>
        /// <param name="communicationServers"></param>
        void SetCommunicationServer(IList<CommunicationServer> communicationServers);

        /// <summary>
        /// Clears communication server
        /// </summary>
        void ClearCommunicationServer();

        /// <summary>
        /// Hides field CommunicationServer
        /// </summary>
        void HideFieldCommunicationServer();

        /// <summary>
        /// Gets if object is enabled
        /// </summary>
        bool ObjectEnabled { get; }

        /// <summary>
        /// Name property
        /// </summary>
        string ObjectName { get; }

        /// <summary>
        /// Gets description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets alarm type
        /// </summary>
        byte AlarmType { get; }

        /// <summary>
        /// Gets automatic view popup option
        /// </summary>
        bool AutoShow { get; }
    }
}
