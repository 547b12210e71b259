/*
 * Defines the dialog for managing the local communication Windows service. The view shows service
 * information, the service address, the security mode and the synchronization schedule. It reports
 * start, stop, restart and close commands, plus requests to open the three configuration
 * sub-dialogs.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServiceManagementView : IDialog, ICommandSource, ICommunicationServiceViewLocalizableElements, IDialogLocalizableElements
    {
        ICommunicationServiceManagementViewEvents EventsHandler { get; set; }

        void FillWindowsServiceInformation(WindowsServiceInfo serviceInfo);

        void FillCommunicationServiceAddress(string communicationServiceAddress);

        void FillCommunicationServiceSecurityMode(byte communicationServiceSecurityMode);

        /// <summary>
        /// The nullable scheduleId lets the view show no selected schedule.
        /// </summary>
        void FillCommunicationServiceSynchronizationSchedule(IList<Schedule> schedules, int? scheduleId);

        /// <summary>
        /// Each Show*DialogView call returns a bool, so the caller can tell from the result whether
        /// to read the new value back from the properties below.
        /// </summary>
        bool ShowServiceAddressConfigurationDialogView(string currentCommunicationServiceAddress);

        bool ShowServiceSecurityModeConfigurationDialogView(byte communicationServiceSecurityMode);

        bool ShowServiceSynchronizationScheduleConfigurationDialogView(IList<Schedule> schedules, int? automaticDevicesSynchronizationScheduleID);

        /// <summary>
        /// The address can be both read and written, while security mode and schedule ID can only
        /// be read.
        /// </summary>
        string CommunicationServiceAddress { get; set; }

        byte CommunicationServiceSecurityMode { get; }

        int? CommunicationServiceSynchronizationScheduleID { get; }
    }

    public interface ICommunicationServiceManagementViewEvents : IDialogEvents
    {
        void OnCloseCommand();

        void OnStartServiceCommand();

        void OnStopServiceCommand();

        void OnRestartServiceCommand();

        void OnShowServiceAddressConfigurationViewCommand();

        void OnShowServiceSecurityModeConfigurationViewCommand();

        void OnShowSynchronizationScheduleConfigurationViewCommand();
    }
}
