/*
 * Write-only texts for the automation point master-details layout: the list and details group
 * headers plus captions for five tabs, from details through control commands.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabInputsText { set; }

        string TabOutputsText { set; }

        string TabFunctionKeysText { set; }

        string TabControlCommandsText { set; }
    }
}
