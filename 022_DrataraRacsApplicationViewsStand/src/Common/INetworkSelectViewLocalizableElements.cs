/*
 * Localized column captions for the network grid, each readable and settable.
 * FillCommunicationServer loads the list of CommunicationServer entities.
 */
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface INetworkSelectViewLocalizableElements
    {
        string GridColumnDisableCaption
        {
            get;
            set;
        }

        string GridColumnTypeCaption
        {
            get;
            set;
        }

        string GridColumnCommunicationServerCaption
        {
            get;
            set;
        }

        void FillCommunicationServer(IList<CommunicationServer> communicationServers);
    }
}
