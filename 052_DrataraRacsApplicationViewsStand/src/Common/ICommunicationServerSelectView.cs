/*
 * Defines the dialog for choosing a communication service from the connection statuses found for
 * the available services. The user can refresh the list, select an entry or cancel, and the
 * handler reads the chosen entry from SelectedServer.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerSelectView :IDialog, ICommandSource, ICommunicationServerSelectViewLocalizableElements, IDialogLocalizableElements
    {
        ICommunicationServerSelectViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Entries are CommunicationServiceConnectionStatus objects from the MC16 adapter
        /// namespace, not domain CommunicationServer entities.
        /// </summary>
        void FillControls(IList<CommunicationServiceConnectionStatus> availableCommunicationServices);

        CommunicationServiceConnectionStatus SelectedServer { get; }
    }

    public interface ICommunicationServerSelectViewEvents : IDialogEvents
    {
        void OnSelectCommand();

        void OnCancelCommand();

        /// <summary>
        /// Refresh is raised as its own event, so the handler has to call FillControls again with
        /// the new results.
        /// </summary>
        void OnRefreshCommand();
    }

    public interface ICommunicationServerSelectViewLocalizableElements
    {
        string ButtonSelectText { set; }

        string ButtonCancelText { set; }

        string ButtonRefreshListText { set; }

        string GridColumnAddress { set; }

        string GridColumnDatasource { set; }

        string GridColumnServerName { set; }

        string GridColumnServerVersion { set; }
    }
}
