/*
 * Defines the read-only details panel for a communication server. It is filled from a
 * CommunicationServer together with lookup lists for security modes and schedules. It can show or
 * hide a restart-required warning, and it reports restart requests through EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using IDetailsViewLocalizableElements = Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerDetailsView : IDetailsView, ICommandSource, IDetailsViewLocalizableElements, ICommunicationServerDetailsViewLocalizableElements
    {
        ICommunicationServerDetailsViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServer communicationServer);

        void FillSecurityModes(IList<ListItem> securityModes);

        void FillSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Show and hide form a pair; the caller decides when the warning applies and must call
        /// Hide to clear it.
        /// </summary>
        void ShowCommunicationServerRestartRequiredWarning();

        void HideCommunicationServerRestartRequiredWarning();
    }

    public interface ICommunicationServerDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// This is the only action event besides OnTestCommand; the restart itself is left to the
        /// handler.
        /// </summary>
        void OnRestartCommunicationServer();
    }

    public interface ICommunicationServerDetailsViewLocalizableElements
    {
        string LabelName { set; }

        string LabelAddress { set; }

        string LabelPort { set; }

        string LabelSecurityMode { set; }

        string LabelAutomaticSyncSchedule { set; }

        string LabelDescription { set; }

        string LabelUniqueId { set; }

        string GroupGeneralText { set; }

        string MessageCommunicationServerRestartRequiredText { set; }
        
        string ButtonRestartCommunicationServerText { set; }
    }
}
