/*
 * Defines the list of communication-server processes. It is filled from an array, and it exposes
 * the selected process so that start and stop commands can act on it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerProcessListView : IListView, ICommandSource, IListViewLocalizableElements, ICommunicationServerProcessListViewLocalizableElements
    {
        ICommunicationServerProcessListViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServerProcess[] communicationServerProcesses);

        /// <summary>
        /// Returns the selected process, which gives the start and stop commands their target.
        /// </summary>
        CommunicationServerProcess GetSelectedProcess();
    }

    public interface ICommunicationServerProcessListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnStartProcessCommand();

        void OnStopProcessCommand();
    }

    public interface ICommunicationServerProcessListViewLocalizableElements
    {
        string GridColumnHostAddressCaption { set; get; }

        string GridColumnEnableCaption { set; get; }

        string ButtonStartProcessText { set; get; }

        string ButtonStopProcessText { set; get; }
    }
}
