/*
 * Defines the captions for the control-command add form, including the text its combo box shows
 * while no value is chosen.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandControlCommandAddViewLocalizableElements : IAddViewLocalizableElements
    {
        string LabelControlCommand { set; }
        string ComboBoxControlCommandNullText { set; }
    }
}
