/*
 * Shows a security scenario definition as lines of text. FillControls copies its fields into the
 * read-only properties and builds the lines from them. The alarm type's name comes from the list
 * given to FillAlarmTypes. The communication server line comes from the names stored by
 * SetCommunicationServer, and it appears only while the field is visible. Those calls therefore
 * have to come before FillControls to change the lines it builds.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a security scenario definition in their plainest form: enabled, name, alarm type (named by the
    /// filled alarm types), communication servers, shown automatically, description.
    /// </summary>
    public class SecurityScenarioDefinitionDetailsView : TextDetailsView, ISecurityScenarioDefinitionDetailsView
    {
        /// <summary>
        /// Alarm types given by FillAlarmTypes; FillControls matches an item's Value against the
        /// alarm type's number written as text.
        /// </summary>
        private IList<ListItem> _alarmTypes = new List<ListItem>();
        /// <summary>
        /// Server names joined with ", " by SetCommunicationServer, or empty after
        /// ClearCommunicationServer; they are only read when FillControls builds the lines.
        /// </summary>
        private string _communicationServers = string.Empty;
        /// <summary>
        /// Read only while FillControls builds the lines, so hiding or showing the field changes
        /// nothing until the next FillControls.
        /// </summary>
        private bool _communicationServerVisible = true;

        public new ISecurityScenarioDefinitionDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ISecurityScenarioDefinitionDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// These four are set only by FillControls and keep the values of the definition last
        /// filled.
        /// </summary>
        public bool ObjectEnabled { get; private set; }
        public string ObjectName { get; private set; }
        public string Description { get; private set; }
        public bool AutoShow { get; private set; }

        public string GroupGeneralCaption { set { } }
        public string LabelEnable { set { } }
        public string LabelID { set { } }
        public string LabelName { set { } }
        public string LabelAlarmType { set { } }
        public string LabelDescription { set { } }
        public string LabelCommunicationServer { set { } }
        public string LabelAutoShow { set { } }

        public void FillAlarmTypes(IList<ListItem> alarmTypes)
        {
            _alarmTypes = alarmTypes;
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
        }

        public void SetCommunicationServer(IList<CommunicationServer> communicationServers)
        {
            _communicationServers = string.Join(", ", communicationServers.Select(s => s.Name));
        }

        public void ClearCommunicationServer()
        {
            _communicationServers = string.Empty;
        }

        public void HideFieldCommunicationServer()
        {
            _communicationServerVisible = false;
        }

        public void ShowFieldCommunicationServer()
        {
            _communicationServerVisible = true;
        }

        public void FillControls(SecurityScenarioDefinition securityScenarioDefinition)
        {
            ObjectEnabled = securityScenarioDefinition.Enabled;
            ObjectName = securityScenarioDefinition.Name;
            Description = securityScenarioDefinition.Description;
            AutoShow = securityScenarioDefinition.AutoShow;
            // An AlarmType of 3 matches the item whose Value is "3" and takes its Name. With no
            // match the result is null, and the line below falls back to the number itself.
            var alarmType = _alarmTypes.FirstOrDefault(i => i.Value == securityScenarioDefinition.AlarmType.ToString())?.Name;
            var lines = new List<string> { "Enabled: " + ObjectEnabled, "ID: " + securityScenarioDefinition.ID, "Name: " + ObjectName,
                "Alarm type: " + (alarmType ?? securityScenarioDefinition.AlarmType.ToString()) };
            // While the field is hidden, the server line is left out entirely rather than shown
            // empty.
            if (_communicationServerVisible)
            {
                lines.Add("Communication server: " + _communicationServers);
            }
            // These two lines always come last, after the optional server line.
            lines.Add("Show automatically: " + AutoShow);
            lines.Add("Description: " + Description);
            ShowLines(lines.ToArray());
        }
    }
}
