/*
 * Defines the grid of communication servers. FillControls loads them as an array, and lookup lists
 * plus process-state images let the grid show security modes, schedules and connection states. It
 * carries the same restart-required warning pair as the details view. It also reports commands for
 * restarts, configuration dumps and firmware updates.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerListView : IListView, ICommandSource, IListViewLocalizableElements, ICommunicationServerListViewLocalizableElements
    {
        ICommunicationServerListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an array, while the lookup fillers below take List&lt;T&gt;, unlike the
        /// IList&lt;T&gt; used by the add and edit views.
        /// </summary>
        void FillControls(CommunicationServer[] communicationServers);

        /// <summary>
        /// Takes no arguments, so the view loads its process-state images itself.
        /// </summary>
        void FillProcessStateImages();

        void FillSecurityModes(List<ListItem> securityModes);

        void FillSchedules(List<Schedule> schedules);

        void ShowCommunicationServerRestartRequiredWarning();

        void HideCommunicationServerRestartRequiredWarning();
    }

    public interface ICommunicationServerListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnRestartCommunicationServer();

        void OnSendConfigurationDumpCommand();

        void OnUpdateFirmwareCommand();
    }

    public interface ICommunicationServerListViewLocalizableElements
    {
        string ButtonSendConfigurationDumpText { set; }
        string ButtonUpdateFirmwareText { set; }
        string ButtonCommandsText { set; }

        /// <summary>
        /// The column captions have both get and set, so they can be read back after localization,
        /// unlike the set-only button texts.
        /// </summary>
        string GridColumnAddressCaption { set; get; }

        string GridColumnPortCaption { set; get; }

        string GridColumnSecurityModeCaption { set; get; }

        string GridColumnAutSyncScheduleCaption { set; get; }

        string GridColumnConnectionStateDescriptionCaption { set; get; }

        string MessageCommunicationServerRestartRequiredText { set; }
        string ButtonRestartCommunicationServerText { set; }

        /// <summary>
        /// One tooltip per state shown in the grid: active, inactive, other database, main database
        /// connection problem, incompatible version, restart required and unknown.
        /// </summary>
        string TooltipCommunicationServerActiveText { set; }

        string TooltipCommunicationServerInactiveText { set; }

        string TooltipCommunicationServerOtherDatabaseText { set; }

        string TooltipCommunicationServerMainDatabaseConnectionProblemText { set; }

        string TooltipCommunicationServerIncompatibleVersionText { set; }

        /// <summary>
        /// The only tooltip text that can also be read back.
        /// </summary>
        string TooltipCommunicationServerRestartRequiredText { get; set; }
        string TooltipCommunicationServerUnknownStateText { set; }
    }
}
