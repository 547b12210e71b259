/*
 * Defines the list of communication process log entries. FillControls receives the entries as a
 * list, and EventsHandler connects the view to its presenter.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessLogListView : IListView, ICommunicationProcessLogListViewLocalizableElements
    {
        ICommunicationProcessLogListViewEvents EventsHandler { get; set; }

        void FillControls(IList<CommunicationProcessLog> logs);
    }
}
