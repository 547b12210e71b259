/*
 * Declares what a screen for editing a virtual controller server must provide. FillSecurityModes
 * supplies the mode choices and FillControls loads the server. The caller reads the edited values
 * back through read-only properties, with Port as an int and SecurityMode as a byte. It carries
 * the same test-connection button caption as the add screen.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelUniqueId { set; }
        string ButtonTestConnectionText { set; }
    }

    public interface IVirtualControllerServerEditView : IEditView, IVirtualControllerServerEditViewLocalizableElements
    {
        IVirtualControllerServerEditViewEvents EventsHandler { get; set; }
        void FillSecurityModes(IList<ListItem> securityModes);
        void FillControls(VirtualControllerServer virtualControllerServer);

        string VirtualControllerServerName { get; }
        string Address { get; }
        int Port { get; }
        byte SecurityMode { get; }
        string Description { get; }
        string UniqueId { get; }
    }
}
