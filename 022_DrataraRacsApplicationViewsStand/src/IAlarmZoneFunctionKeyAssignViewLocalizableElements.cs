/*
 * Declares the localizable texts of the alarm zone function key assign views, adding a write-only
 * null text for the parameter combo box to the inherited function key and assignable object texts.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneFunctionKeyAssignViewLocalizableElements interface.
    /// </summary>
    public interface IAlarmZoneFunctionKeyAssignViewLocalizableElements : IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
    }
}
