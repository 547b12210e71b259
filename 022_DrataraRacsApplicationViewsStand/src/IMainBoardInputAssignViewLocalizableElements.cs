/*
 * Adds one write-only text, the parameter combo box null text, to two inherited sets of
 * localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputAssignViewLocalizableElements : IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
    }
}
