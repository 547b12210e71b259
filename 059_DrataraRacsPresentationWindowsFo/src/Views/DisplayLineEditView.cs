// The plainest working form of the edit dialog of a display line, which no file holds: the kind of object the line
// shows and the object. A value no list holds yet stays as it was shown.
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A display line's function and parameter.</summary>
    public class DisplayLineEditView : PlainFieldsEditView, IDisplayLineEditView
    {
        private readonly ComboBox function, parameter;

        public DisplayLineEditView()
        {
            Height = 200;
            function = ChoiceField("LabelFunction", "Function");
            function.SelectionChangeCommitted += (s, e) => EventsHandler?.OnFunctionChanged();
            parameter = ChoiceField("LabelParameterValue", "Parameter");
        }

        public new IDisplayLineEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IDisplayLineEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(DisplayLine displayLine)
        {
            Select(function, displayLine.ObjectType);
            Select(parameter, displayLine.ObjectID);
        }

        public void FillFunctions(IList<DisplayFunction> displayFunctions)
        {
            Fill(function, displayFunctions ?? new List<DisplayFunction>(), f => displayFunctions.IndexOf(f), f => f.ToString());
        }

        public void FillParameterValues(IEnumerable<ParameterValue> values)
        {
            Fill(parameter, values, v => v.Value, v => v.Name);
        }

        public void ClearParameterValue() => Select(parameter, null);

        public int FunctionCode => SelectedID(function) ?? function.Tag as int? ?? 0;
        public int? ParameterValue => SelectedID(parameter) ?? parameter.Tag as int?;
        public string LabelFunction { set => SetLabel("LabelFunction", value); }
        public string LabelParameterValue { set => SetLabel("LabelParameterValue", value); }
    }
}
