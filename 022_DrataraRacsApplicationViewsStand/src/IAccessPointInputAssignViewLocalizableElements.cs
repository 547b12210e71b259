/*
 * Joins the input-assign captions with the assignable-object edit captions and adds the null text
 * of the parameter combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputAssignViewLocalizableElements : IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
    }
}
