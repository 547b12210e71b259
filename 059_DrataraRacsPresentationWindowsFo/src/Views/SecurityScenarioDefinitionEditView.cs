// The plainest working form of the security scenario definition edit dialog, which no file holds: the add dialog's form,
// the definition's details control (062) above OK and Cancel, its ID shown.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A security scenario definition's ID (read only), whether it is enabled, name, alarm type, description and automatic showing.</summary>
    public class SecurityScenarioDefinitionEditView : EditView, ISecurityScenarioDefinitionEditView
    {
        /// <summary>
        /// Docked to fill the form; every view member below forwards to this control.
        /// </summary>
        private readonly SecurityScenarioDefinitionDetailsControl details = new SecurityScenarioDefinitionDetailsControl { Dock = DockStyle.Fill };

        public SecurityScenarioDefinitionEditView()
        {
            Width = 400;
            Height = 300;
            Controls.Add(details);
            // WinForms docks the front-most control last, so the filling control takes only the
            // space left by the other docked controls.
            details.BringToFront();
            // Hidden from construction on, so this dialog does not show the server field.
            details.HideFieldCommunicationServer();
        }

        public new ISecurityScenarioDefinitionEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ISecurityScenarioDefinitionEditViewEvents;
            set => base.EventsHandler = value;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Errors are placed on the controls that the details control lists for validation.
            ShowErrors(validationResult, details.ControlsToValidate);
        }

        public void FillControls(SecurityScenarioDefinition securityScenarioDefinition) => details.FillControls(securityScenarioDefinition);
        public void FillAlarmTypes(IList<ListItem> alarmTypes) => details.FillAlarmTypes(alarmTypes);
        public void FillCommunicationServers(IList<CommunicationServer> communicationServers) => details.FillCommunicationServers(communicationServers);
        public void SetCommunicationServer(IList<CommunicationServer> communicationServers) => details.SetCommunicationServer(communicationServers);
        public void ClearCommunicationServer() => details.ClearCommunicationServer();
        public void HideFieldCommunicationServer() => details.HideFieldCommunicationServer();

        /// <summary>
        /// Read from the details control on each access, so they reflect what the user has entered
        /// so far.
        /// </summary>
        public bool ObjectEnabled => details.ObjectEnabled;
        public string ObjectName => details.ObjectName;
        public string Description => details.Description;
        public byte AlarmType => details.AlarmType;
        public bool AutoShow => details.AutoShow;

        /// <summary>
        /// Captions are forwarded; this one goes to the control's GroupGeneral.
        /// </summary>
        public string GroupGeneralCaption { set => details.GroupGeneral = value; }
        public string LabelEnable { set => details.LabelEnable = value; }
        public string LabelID { set => details.LabelID = value; }
        public string LabelName { set => details.LabelName = value; }
        public string LabelAlarmType { set => details.LabelAlarmType = value; }
        public string LabelDescription { set => details.LabelDescription = value; }
        public string LabelCommunicationServer { set => details.LabelCommunicationServer = value; }
        public string LabelAutoShow { set => details.LabelAutoShow = value; }
    }
}
