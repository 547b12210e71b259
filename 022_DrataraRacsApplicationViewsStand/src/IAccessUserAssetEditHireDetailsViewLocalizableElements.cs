/*
 * Set-only texts for the hire details form: captions for hired by, returned by, hire status and
 * last status change, plus a none text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetEditHireDetailsViewLocalizableElements
    {
        string HiredByText { set; }
        string ReturnedByText { set; }
        string HireStatusText { set; }
        string LastHireStatusChange { set; }
        string NoneText { set; }
    }
}
