// The plainest working form of the add dialog of a composite command's step, which no file holds: the control
// command the step runs, chosen from all control commands.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new step of a composite command: its control command.</summary>
    public class CompositeCommandControlCommandAddView : PlainFieldsEditView, ICompositeCommandControlCommandAddView
    {
        private readonly ComboBox controlCommand;

        public CompositeCommandControlCommandAddView()
        {
            Height = 150;
            controlCommand = ChoiceField("LabelControlCommand", "Control command");
        }

        public new ICompositeCommandControlCommandAddViewEvents EventsHandler
        {
            get => base.EventsHandler as ICompositeCommandControlCommandAddViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControlCommands(IList<ControlCommand> controlCommands) => Fill(controlCommand, controlCommands);
        public int? ControlCommandId => SelectedID(controlCommand);
        public string LabelControlCommand { set => SetLabel("LabelControlCommand", value); }
        public string ComboBoxControlCommandNullText { set { } }
    }
}
