/*
 * Serves as the add form for a security scenario definition: one
 * SecurityScenarioDefinitionDetailsControl fills the AddView body and almost every member forwards
 * to it. Callers load lookups and defaults through the Fill and Set methods, push localized text
 * through the write-only label properties, and read the entered values back through the read-only
 * properties. Validation errors are drawn against the controls that the details control lists, and
 * changes to the Save command's state are dropped.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SecurityScenarioDefinitionAddView : AddView, ISecurityScenarioDefinitionAddView
    {
        public SecurityScenarioDefinitionAddView()
        {
            InitializeComponent();

            // These calls need the details control, which exists only after InitializeComponent
            // has run, so the Id and communication server fields start hidden on every new add
            // view.
            SecurityScenarioDefinitionDetailsControl.HideFieldId();
            SecurityScenarioDefinitionDetailsControl.HideFieldCommunicationServer();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Changes for the Save command never reach the base, so Save keeps whatever state it
            // already had, while every other command passes through.
            if (command.CommandCode != (int)CommonCommands.Save)
            {
                base.SetCommandState(command, commandState);
            }
        }

        public override void ClearControls()
        {
            SecurityScenarioDefinitionDetailsControl.ClearControls();
        }
        public void HideFieldCommunicationServer()
        {
            SecurityScenarioDefinitionDetailsControl.HideFieldCommunicationServer();
        }
        protected override void OnViewLoad()
        {
            base.OnViewLoad();
            // Runs after the base load and shrinks the height by 22 on each call, so the designer
            // value of 300 becomes 278 after the first load.
            ParentHeight -= 22;
        }
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // The errors are matched against the details control's own input controls, because
            // this view has no editors of its own.
            ShowErrors(validationResult, SecurityScenarioDefinitionDetailsControl.ControlsToValidate);
        }

        public ISecurityScenarioDefinitionAddViewEvents EventsHandler
        {
            // The cast throws if the base holds a handler of another type, and a null handler
            // stays null.
            get { return (ISecurityScenarioDefinitionAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(SecurityScenarioDefinition securityScenarioDefinition)
        {
            SecurityScenarioDefinitionDetailsControl.FillControls(securityScenarioDefinition);
        }

        public void FillAlarmTypes(IList<ListItem> alarmTypes)
        {
            SecurityScenarioDefinitionDetailsControl.FillAlarmTypes(alarmTypes);
        }

        public void FillCommunicationServers(IList<CommunicationServer> communicationServers)
        {
            SecurityScenarioDefinitionDetailsControl.FillCommunicationServers(communicationServers);
        }

        public void SetCommunicationServer(IList<CommunicationServer> communicationServers)
        {
            SecurityScenarioDefinitionDetailsControl.SetCommunicationServer(communicationServers);
        }

        public bool ObjectEnabled
        {
            get
            {
                return SecurityScenarioDefinitionDetailsControl.ObjectEnabled;
            }
        }

        public string ObjectName
        {
            get
            {
                return SecurityScenarioDefinitionDetailsControl.ObjectName;
            }
        }

        public string Description
        {
            get
            {
                return SecurityScenarioDefinitionDetailsControl.Description;
            }
        }

        public byte AlarmType
        {
            get
            {
                return SecurityScenarioDefinitionDetailsControl.AlarmType;
            }
        }

        /// <summary>
        /// The details control's CommunicationServer value goes through AsNullableIntValue, so a
        /// caller can get no server id at all.
        /// </summary>
        public int? CommunicationServerId
        {
            get { return SecurityScenarioDefinitionDetailsControl.CommunicationServer.AsNullableIntValue(); }
        }

        public bool AutoShow
        {
            get
            {
                return SecurityScenarioDefinitionDetailsControl.AutoShow;
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler has been attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These write-only setters pass localized caption text straight to the matching labels on
        /// the details control.
        /// </summary>
        public string LabelEnable { set { SecurityScenarioDefinitionDetailsControl.LabelEnable = value; } }
        public string GroupGeneralCaption { set { SecurityScenarioDefinitionDetailsControl.GroupGeneral = value; } }
        public string LabelName { set { SecurityScenarioDefinitionDetailsControl.LabelName = value; } }
        public string LabelAlarmType { set { SecurityScenarioDefinitionDetailsControl.LabelAlarmType = value; } }
        public string LabelDescription { set { SecurityScenarioDefinitionDetailsControl.LabelDescription = value; } }
        public string LabelID { set { SecurityScenarioDefinitionDetailsControl.LabelID = value; } }
        public string LabelCommunicationServer { set { SecurityScenarioDefinitionDetailsControl.LabelCommunicationServer = value; } }
        public string LabelAutoShow { set { SecurityScenarioDefinitionDetailsControl.LabelAutoShow = value; } }

        /// <summary>
        /// Only code inside this class can read the stored text back.
        /// </summary>
        public string ShowDesignerBarButtonText { private get; set; }
    }
}
