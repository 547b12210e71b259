/*
 * Contract for a form that creates a group controller group: the caller fills it with an entity
 * and two int-keyed port maps, then reads the entered values back through get-only properties.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupAddView : IAddView, IKoneGroupControllerGroupAddViewLocalizableElements, IKoneGroupControllerGroupDetailsViewLocalizableElements
    {
        IKoneGroupControllerGroupAddViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup koneGroupControllerGroup);
        void FillGroupControllerPorts(Dictionary<int, string> ports);
        void FillRemoteCallGivingPorts(Dictionary<int, string> remoteCallGivingPorts);

		/// <summary>
		/// Returns the controllers the form currently holds, as an IList the caller reads alongside
		/// the scalar properties.
		/// </summary>
		IList<KoneGroupControllerController> GetControllers();

		string GroupName { get; }
        string Description { get; }
        bool EnableGCACInterface { get; }
        int GCACCommunicationPort { get; }
        bool EnableRCGIFInterface { get; }
        int RCGIFCommunicationPort { get; }
    }
}
