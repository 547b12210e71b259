/*
 * Defines the header and tab captions for the composite-command master-details screen, with one
 * tab each for details, remote commands, control commands and schedules. It extends no base texts.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabRemoteCommandsText { set; }
        string TabControlCommandsText { set; }
        string TabSchedulesText { set; }
    }
}
