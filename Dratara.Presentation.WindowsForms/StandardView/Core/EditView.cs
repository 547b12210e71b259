using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the edit dialogs: the object's editors, OK (save and close) and Cancel.
    /// </summary>
    public class EditView : BaseEditView, IEditView
    {
        /// <summary>Saves without closing.</summary>
        public virtual void OnApplyCommand()
        {
            (EventsHandler as IEditViewEvents)?.OnApplyCommand();
        }

        /// <summary>The caption of the button that saves (OK).</summary>
        public virtual string ButtonApplyText
        {
            set { btnOK.Text = value; }
        }
    }
}
