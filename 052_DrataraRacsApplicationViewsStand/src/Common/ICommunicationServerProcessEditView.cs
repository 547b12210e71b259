/*
 * Defines the dialog for editing a communication-server process. FillControls loads the process.
 * The handler then reads back whether it is enabled and its parameter list, and the labels come
 * from the localizable interface.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerProcessEditView : IEditView, IDialog, ICommandSource, IEditViewLocalizableElements, ICommunicationServerProcessEditViewLocalizableElements
    {
        ICommunicationServerProcessEditViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServerProcess communicationServerProcess);

        /// <summary>
        /// Read-only; the handler reads the enabled state from the view but cannot set it through
        /// this member.
        /// </summary>
        bool IsEnabled { get; }
        
        /// <summary>
        /// The edited parameters are returned as a list of CommunicationServerProcessParameter for
        /// the handler to store.
        /// </summary>
        IList<CommunicationServerProcessParameter> Parameters { get; }
    }

    public interface ICommunicationServerProcessEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// This interface also inherits IEditViewLocalizableElements, so an implementation has to
    /// provide those members as well.
    /// </summary>
    public interface ICommunicationServerProcessEditViewLocalizableElements : IEditViewLocalizableElements
    {
        string LabelEnabled { set; }

        string LabelCommunicationServerProcessName { set; }

        string LabelDescription { set; }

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

        string GroupGeneralText { set; }

        string GroupProcessParametersText { set; }

    }
}
