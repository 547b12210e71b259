// The plainest working form of the edit dialog of a composite command's step, which no file holds: the control
// command the step runs, chosen from all control commands.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A step of a composite command: its control command.</summary>
    public class CompositeCommandControlCommandEditView : PlainFieldsEditView, ICompositeCommandControlCommandEditView
    {
        private readonly ComboBox controlCommand;

        public CompositeCommandControlCommandEditView()
        {
            Height = 150;
            controlCommand = ChoiceField("LabelControlCommand", "Control command");
        }

        public new ICompositeCommandControlCommandEditViewEvents EventsHandler
        {
            get => base.EventsHandler as ICompositeCommandControlCommandEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(CompositeCommandControlCommand compositeCommandControlCommand) =>
            Select(controlCommand, compositeCommandControlCommand.ControllCommandID);

        public void FillControlCommands(IList<ControlCommand> controlCommands) => Fill(controlCommand, controlCommands);
        public int? ControlCommandId => SelectedID(controlCommand);
        public string LabelControlCommand { set => SetLabel("LabelControlCommand", value); }
        public string ComboBoxControlCommandNullText { set { } }
    }
}
