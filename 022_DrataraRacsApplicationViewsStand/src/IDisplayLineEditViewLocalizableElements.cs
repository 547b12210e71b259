/*
 * Write-only captions for the function and parameter value labels.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayLineEditViewLocalizableElements
    {
        string LabelFunction { set; }
        string LabelParameterValue { set; }
    }
}
