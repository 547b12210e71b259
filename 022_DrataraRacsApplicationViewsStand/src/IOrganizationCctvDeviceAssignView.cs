/*
 * Contract for a screen that assigns CCTV devices to an organization. It is filled with CctvDevice
 * objects from the Cctv persistence namespace rather than domain entities, and it takes ListItem
 * levels as well.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Core.Entities;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface IOrganizationCctvDeviceAssignView:IAssignView, IOrganizationCctvDeviceAssignViewLocalizableElements
    {
        IOrganizationCctvDeviceAssignViewEvents EventsHandler { get; set; }

        void FillControls(CctvDevice[] cctvDevices);

        void FillAccessLevels(IList<ListItem> accessLevels);

        /// <summary>
        /// Getter only, so the selected level can be read through this contract but not set.
        /// </summary>
        int AccessLevel { get; }
    }

    public interface IOrganizationCctvDeviceAssignViewLocalizableElements
    {
        string LabelAccessLevel { set; }
    }
}
