/*
 * Defines the dialog for adding a communication server. The view is first loaded with security
 * modes, schedules and default values. The handler then reads the entered fields back, and it can
 * also run discovery and connection tests through the events interface.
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
    public interface ICommunicationServerAddView : IAddView, IDialog, ICommandSource, ICommunicationServerAddViewLocalizableElements
    {
        ICommunicationServerAddViewEvents EventsHandler { get; set; }

        void FillSecurityModes(IList<ListItem> securityModes);

        void FillSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Seeds the form from a CommunicationServer instance before the user edits it.
        /// </summary>
        void SetDefaultValues(CommunicationServer communicationServer);

        /// <summary>
        /// ServerName and Description are read-only here, while address, port, security mode and
        /// unique ID also have setters, so the handler can write those values into the form.
        /// </summary>
        string ServerName { get; }

        string ServiceAddress { get; set; }

        int ServicePort { get; set; }

        /// <summary>
        /// Security mode is carried as a byte, and it is filled from the ListItem entries given to
        /// FillSecurityModes.
        /// </summary>
        byte SecurityMode { get; set; }

        string Description { get; }

        string UniqueID { get; set; }

        /// <summary>
        /// Nullable, so it can hold no schedule; LabelAutomaticSyncScheduleNullText supplies the
        /// text shown in that case.
        /// </summary>
        int? AutomaticSyncScheduleID { get; set; }
    }

    public interface ICommunicationServerAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnDiscoveryCommunicationServers();

        void OnTestConnectionCommand();
    }

    public interface ICommunicationServerAddViewLocalizableElements
    {
        string GroupGeneralText { set; }

        string LabelName { set; }

        string LabelAddress { set; }

        string LabelPort { set; }

        string LabelSecurityMode { set; }

        string LabelDescription { set; }

        string LabelUniqueId { set; }

        string LabelAutomaticSyncSchedule { set; }

        string ButtonDiscoveryText { set; }

        string ButtonTestConnectionText { set; }

        string ColumnNameCaption { set; }
        string LabelAutomaticSyncScheduleNullText { set; }
    }
}
