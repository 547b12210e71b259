namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputAssignViewLocalizableElements interface.
    /// </summary>
    public interface IAlarmZoneInputAssignViewLocalizableElements : IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Text shown in the parameter box when no value is chosen; write-only.
        /// </summary>
        string ComboBoxParameterNullText { set; }
    }
}
