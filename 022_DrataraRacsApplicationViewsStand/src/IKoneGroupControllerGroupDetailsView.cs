/*
 * Read-only display contract for a group controller group: the caller assigns captions, then
 * pushes the entity and two int-keyed port maps in through the Fill methods.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupDetailsView : IDetailsView, IKoneGroupControllerGroupDetailsViewLocalizableElements
    {
        IKoneGroupControllerGroupDetailsViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup koneGroupControllerGroup);
        void FillGroupControllerPorts(Dictionary<int, string> ports);
        void FillRemoteCallGivingPorts(Dictionary<int, string> ports);
    }

    /// <summary>
    /// Write-only caption setters, also inherited by the add and edit view interfaces, so the same
    /// label names exist on all three forms; with no getter, a view cannot report a caption back.
    /// </summary>
    public interface IKoneGroupControllerGroupDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelKoneID { set; }
        string LabelDescription { set; }
        string LabelEnableGCAC{ set; }
        string LabelGCACCommunicationPort { set; }
        string LabelEnableRCGIF { set; }
        string LabelRCGIFCommunicationPort { set; }
        string GroupKonePropertiesCaption { set; }
		string GroupControllersCaption { set; }
		string GroupGCACInterface { set; }
		string GroupRCGIFInterface { set; }
		string GridColumnControllerAddressCaption { set; }
		string GridColumnControllerNameCaption { set; }
	}
}
