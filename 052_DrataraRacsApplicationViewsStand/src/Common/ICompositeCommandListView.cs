/*
 * Defines the list of composite commands. FillControls supplies the rows and
 * FillCommunicationServers supplies the communication server entities. The show and hide pair
 * controls whether the communication-server column appears.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandListView : IListView, ICompositeCommandListViewLocalizableElements
    {
        ICompositeCommandListViewEvents EventsHandler { get; set; }
        void FillControls(IList<CompositeCommand> compositeCommands);
        void FillCommunicationServers(IList<CommunicationServer> communicationServers);
        void ShowCommunicationServerColumn();
        void HideCommunicationServerColumn();
    }
}
