/*
 * Set-only texts for the alarm zone master-details view: the list and details group headers and
 * the caption of each tab.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabArmingPointsText { set; }

        string TabInputsText { set; }

        string TabOutputsText { set; }

        string TabFunctionKeysText { set; }

        string TabControlCommandsText { set; }
    }
}
