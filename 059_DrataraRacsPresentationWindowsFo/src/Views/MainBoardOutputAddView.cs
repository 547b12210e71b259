// The plainest working form of the dialog that gives a main board one of its controller's outputs, which no file holds
// (see MainBoardOutputPlainEditView).
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new output of a main board: the output, its function and settings.</summary>
    public class MainBoardOutputAddView : MainBoardOutputPlainEditView, IMainBoardOutputAddView
    {
        public new IMainBoardOutputAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IMainBoardOutputAddViewEvents;
            set => base.EventsHandler = value;
        }

        protected override void OnShowOutputAddView() => EventsHandler?.OnShowOutputAddView();
        protected override void OnShowOutputEditView() => EventsHandler?.OnShowOutputEditView();
        protected override void OnFunctionChanged() => EventsHandler?.OnFunctionChanged();
    }
}
