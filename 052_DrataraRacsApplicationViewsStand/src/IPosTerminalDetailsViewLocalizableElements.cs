/*
 * Write-only label and group captions for the PosTerminal details form. The edit view's
 * localizable elements inherit these and add more.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPosTerminalDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDevice { set; }
        string LabelDescription { set; }
        string LabelAuthenticationTimeout { set; }
        string LabelAuthorizationTimeout { set; }

        string GroupGeneralText { set; }
        string GroupConfigurationText { set; }
    }
}
