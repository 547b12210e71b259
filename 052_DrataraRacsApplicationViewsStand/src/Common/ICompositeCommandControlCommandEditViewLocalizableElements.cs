/*
 * Defines the captions for the control-command edit form: the same two texts as the add form,
 * built on the edit-view base texts instead.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandEditViewLocalizableElements : IEditViewLocalizableElements
    {
        string LabelControlCommand { set; }
        string ComboBoxControlCommandNullText { set; }
    }
}
