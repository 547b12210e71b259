/*
 * Defines the dialog for editing an existing communication server. FillControls loads the entity,
 * and the lookup lists fill the choices for security mode and schedule. After that the handler
 * reads the edited values back, and discovery and connection-test requests arrive through
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using IEditViewLocalizableElements = Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerEditView : IEditView, ICommunicationServerEditViewLocalizableElements, IDialog, ICommandSource, IEditViewLocalizableElements
    {
        ICommunicationServerEditViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServer communicationServer);

        void FillSecurityModes(IList<ListItem> securityModes);

        void FillSchedules(IList<Schedule> schedules);

        /// <summary>
        /// Read-only, as is Description, so the handler cannot overwrite these two fields while the
        /// view is open.
        /// </summary>
        string CommunicationServerName { get; }

        string ServiceAddress { get; set; }

        int ServicePort { get; set; }

        byte SecurityMode { get; set; }

        string Description { get; }

        string UniqueID { get; set; }
        /// <summary>
        /// Get-only here, unlike the add dialog, where the same property also has a setter, so the
        /// schedule can only be read back from this view.
        /// </summary>
        int? AutomaticSyncScheduleID { get; }
    }

    public interface ICommunicationServerEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnDiscoveryCommunicationServers();

        void OnTestConnectionCommand();
    }

    public interface ICommunicationServerEditViewLocalizableElements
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
