/*
 * Declares what a screen for adding a virtual controller server must provide. SetDefaultValues
 * loads a VirtualControllerServer into the controls, and FillSecurityModes supplies the mode
 * choices. The caller reads the name, address, port, security mode, description and unique id back
 * through read-only properties. Port comes back as an int and SecurityMode as a byte, so the
 * implementer must turn control values into those types.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerAddViewLocalizableElements
    {
        string ButtonTestConnectionText { set; }
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelUniqueId { set; }
    }

    public interface IVirtualControllerServerAddView : IAddView, IVirtualControllerServerAddViewLocalizableElements
    {
        IVirtualControllerServerAddViewEvents EventsHandler { get; set; }
        void FillSecurityModes(IList<ListItem> securityModes);
        void SetDefaultValues(VirtualControllerServer virtualControllerServer);

        string VirtualControllerServerName { get; }
        string Address { get; }
        int Port { get; }
        byte SecurityMode { get; }
        string Description { get; }
        string UniqueId { get; }
    }
}
