/*
 * Defines the grid of log entries for a communication-server process. It is filled from a list,
 * and its column captions are set through the localizable interface.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationServerProcessLogListView : IListView, ICommandSource, IListViewLocalizableElements, ICommunicationServerProcessLogListViewLocalizableElements
    {
        ICommunicationServerProcessLogListViewEvents EventsHandler { get; set; }

        void FillControls(IList<CommunicationServerProcessLog> logs);
    }

    public interface ICommunicationServerProcessLogListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Inherits the shared list captions and adds timestamp, type and message columns, each of
    /// which can be read back.
    /// </summary>
    public interface ICommunicationServerProcessLogListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnTimestampCaption { set; get; }

        string GridColumnTypeCaption { set; get; }

        string GridColumnMessageCaption { set; get; }
    }
}
