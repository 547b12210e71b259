// The plainest working form of the dialog that gives a power supply one of its controller's outputs, which no file holds
// (see PlainOutputParameterEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of a power supply: the output, its function and settings.</summary>
    public class PowerSupplyOutputAddView : PlainOutputParameterEditView, IPowerSupplyOutputAddView
    {
        public new IPowerSupplyOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IPowerSupplyOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public string LabelParameterOutputNumber { get; set; }
        public string LabelParameterDisabledText { get; set; }
    }
}
