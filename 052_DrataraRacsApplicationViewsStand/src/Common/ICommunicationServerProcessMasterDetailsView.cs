/*
 * Defines the master-details shell for communication-server processes. It has a details tab and a
 * process-log tab, and its only extra event is OnTestCommand.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;


namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerProcessMasterDetailsView : IMasterDetailsView, ICommandSource, ICommunicationServerProcessMasterDetailsViewLocalizableElements
    {
        ICommunicationServerProcessMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface ICommunicationServerProcessMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface ICommunicationServerProcessMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        string TabProcessLogsText { set; }
    }
}
