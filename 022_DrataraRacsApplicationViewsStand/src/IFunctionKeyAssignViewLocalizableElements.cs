/*
 * Extends the assignable-object edit view's localizable strings with the captions needed when a
 * function key and its function are assigned to an object. These cover labels for the key number,
 * the function, the authorization checks and event raising, plus group headers, combo box column
 * captions and empty-selection texts. Every member is write-only, so the view receives these
 * strings and never reports them back.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyAssignViewLocalizableElements : IAssignableObjectEditViewLocalizableElements
    {
        string LabelFunctionKeyNumber { set; }
        string LabelFunctionKeyFunction { set; } 
        string LabelCheckRaiseEvents { set; } 
        string EmptyFunctionKeyText { set; }
        string EmptyFunctionText { set; }
        string LabelAuthenticationRequired { set; } 
        string LabelCheckAuthorizationForAccessPoint { set; } 
        string LabelCheckAuthorizationForFunctionParameter { set; } 
        string LabelCheckAuthorizationForObject { set; } 
        string GroupGeneralSettingsText { set; } 
        string GroupAdditionalSettingsText { set; } 
        string GroupParameterText { set; } 
        /// <summary>
        /// Column captions for drop-down lists whose rows show a key's name and usage limit, or a
        /// function's name and code.
        /// </summary>
        string ComboBoxFunctionKeyColumnNameCaption { set; } 
        string ComboBoxFunctionColumnNameCaption { set; } 
        string ComboBoxFunctionColumnCodeCaption { set; } 
        string ComboBoxFunctionKeyColumnUsageLimitCaption { set; } 
        string ComboBoxParameterNullText { set; }
        string LabelLogicFunction { set; } 
        string ComboBoxActivityScheduleNullText { set; } 
        string ComboBoxBelongsToNullText { set; } 
        string ComboBoxBelongsToColumnNameCaption { set; } 
        string ComboBoxActivityScheduleColumnNameCaption { set; } 
        string LabelActivitySchedule { set; } 
        string LabelBelongsTo { set; } 
        string GroupFunctionKeySettingsText { set; }
    }
}
