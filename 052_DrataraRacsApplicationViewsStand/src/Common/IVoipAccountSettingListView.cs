/*
 * Declares the grid view listing VoIP account settings, filled from an array of entities, with a
 * test command and captions for its grid columns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVoipAccountSettingListView : IListView, ICommandSource, IListViewLocalizableElements, IVoipAccountSettingListViewLocalizableElements
    {
        IVoipAccountSettingListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the whole set as one array in a single call.
        /// </summary>
        void FillControls(VoipAccountSetting[] smsGates);
    }

    public interface IVoipAccountSettingListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Inherits IListViewLocalizableElements, which the view interface also lists directly; C#
    /// allows the repeated base and it adds no members.
    /// </summary>
    public interface IVoipAccountSettingListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnIdCaption { set; }
        string GridColumnAccountNameCaption { set; }
        string GridColumnSipProxyCaption { set; }
        string GridColumnDomainCaption { set; }
        string GridColumnLoginCaption { set; }
    }
}
