using Dratara.Application.Views.Core;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view shown as a modal dialog; it ends through its presenter (OK or Cancel), which closes it.
    /// </summary>
    public class DialogView : BaseView, IDialog
    {
        /// <summary>The OK button was pressed.</summary>
        public virtual void OnOkCommand()
        {
            (EventsHandler as IDialogEvents)?.OnOkCommand();
        }

        /// <summary>The Cancel button was pressed.</summary>
        public virtual void OnCancelCommand()
        {
            (EventsHandler as IDialogEvents)?.OnCancelCommand();
        }
    }
}
