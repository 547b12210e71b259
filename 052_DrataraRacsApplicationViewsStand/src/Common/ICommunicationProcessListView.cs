/*
 * Defines the grid of communication processes. The presenter sets the events handler and passes
 * all processes to FillControls as an array.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessListView : IListView, ICommunicationProcessListViewLocalizableElements
    {
        ICommunicationProcessListViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationProcess[] communicationProcesss);
    }
}
