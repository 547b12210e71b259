// The plainest working form of the dialog that gives an access point one of its controller's outputs, which no file holds
// (see PlainOutputParameterEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of an access point: the output, its function and settings.</summary>
    public class AccessPointOutputAddView : PlainOutputParameterEditView, IAccessPointOutputAddView
    {
        public new IAccessPointOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IAccessPointOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();

        public void BlockSettingsAndSetTextToControls(bool withSavingControlValues) => BlockSettings(withSavingControlValues);
        public void UnblockSettingsAndRestoreControlValues() => UnblockSettings();
        public void SetDefaultValues(OutputLinkDefault outputLinkDefault, bool setPriority = true) { }
    }
}
