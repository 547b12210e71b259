/*
 * Declares the combined list-and-details view for VoIP account settings, adding a test command to
 * the inherited master-details events and three header captions.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingMasterDetailsView : IMasterDetailsView, ICommandSource, IVoipAccountSettingMasterDetailsViewLocalizableElements
    {
        IVoipAccountSettingMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IVoipAccountSettingMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IVoipAccountSettingMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Write-only like the other caption interfaces: the view shows these texts but never hands
        /// them back.
        /// </summary>
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
