/*
 * Declares what a screen showing a virtual controller server's details must provide.
 * FillSecurityModes supplies the mode choices and FillControls loads the server. Unlike the add
 * and edit screens, it declares no properties for reading values back.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelAddress { set; }
        string LabelPort { set; }
        string LabelUniqueId { set; }
        string LabelSecurityMode { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }

    public interface IVirtualControllerServerDetailsView : IDetailsView, IVirtualControllerServerDetailsViewLocalizableElements
    {
        IVirtualControllerServerDetailsViewEvents EventsHandler { get; set; }
        void FillSecurityModes(IList<ListItem> securityModes);
        void FillControls(VirtualControllerServer virtualControllerServer);
    }
}
