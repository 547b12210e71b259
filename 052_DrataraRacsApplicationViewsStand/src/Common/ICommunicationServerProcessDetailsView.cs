/*
 * Defines the read-only details panel for one communication-server process. It is filled from a
 * CommunicationServerProcess entity and labelled through the localizable interface.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerProcessDetailsView : IDetailsView, ICommandSource, IDetailsViewLocalizableElements, ICommunicationServerProcessDetailsViewLocalizableElements
    {
        ICommunicationServerProcessDetailsViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServerProcess communicationServerProcess);
    }

    public interface ICommunicationServerProcessDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface ICommunicationServerProcessDetailsViewLocalizableElements
    {
        string LabelEnabled { set; }

        string LabelName { set; }

        string LabelDescription { set; }

        /// <summary>
        /// Unlike the set-only labels above, these parameter labels have getters too, so they can
        /// be read back after localization.
        /// </summary>
        string LabelEventLogProcessTimerInterval { get; set; }

        string LabelEnableNotification { get; set; }

        string LabelNotificationListenPort { get; set; }

        string LabelNotificationListenPortInfo { get; set; }

        string LabelTimeSynchronizationProcessTimerInterval { get; set; }

        string LabelTimeSynchronizationProcessTimeSource { get; set; }
        string LabelTimeSynchronizationProcessTimeServer { get; set; }

        string LabelTimeSynchronizationProcessAlternativeTimeServer { get; set; }

        string LabelRemoteAuthorizationRemotePort { get; set; }
        
        string LabelRemoteAuthorizationRemotePortInfo { get; set; }

        /// <summary>
        /// Group captions for the general section and the parameters section.
        /// </summary>
        string GroupGeneralText { set; }

        string GroupParametersText { set; }
    }
}
