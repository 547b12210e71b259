using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the add dialogs: the new object's editors, OK (add and close) and Cancel.
    /// </summary>
    public class AddView : BaseEditView, IAddView
    {
    }
}
