/*
 * Contract for a screen that assigns communication servers to an organization. It extends
 * IAssignView plus a localizable-elements interface, is filled with CommunicationServer entities
 * and ListItem levels, and exposes the chosen level as a read-only int.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Communication.Entities;
    using Dratara.Domain.Core.Entities;

    public interface IOrganizationCommunicationServerAssignView:IAssignView, IOrganizationCommunicationServerAssignViewLocalizableElements
    {
        IOrganizationCommunicationServerAssignViewEvents EventsHandler { get; set; }

        void FillControls(CommunicationServer[] communicationServerList);

        void FillAccessLevels(IList<ListItem> accessLevels);

        int AccessLevel { get; }
    }
}
