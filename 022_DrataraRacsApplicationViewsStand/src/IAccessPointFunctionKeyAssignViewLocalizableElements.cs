/*
 * Adds to the function key and assignable-object captions a write-only text for the parameter
 * combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyAssignViewLocalizableElements : IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
    }
}
