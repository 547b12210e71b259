/*
 * Contract for editing an existing group controller group: it mirrors the add view, taking the
 * entity and two int-keyed port maps through Fill methods and exposing the edited values through
 * get-only properties and GetControllers.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneGroupControllerGroupEditView : IEditView, IKoneGroupControllerGroupEditViewLocalizableElements, IKoneGroupControllerGroupDetailsViewLocalizableElements
    {
        IKoneGroupControllerGroupEditViewEvents EventsHandler { get; set; }
        void FillControls(KoneGroupControllerGroup koneGroupControllerGroup);
		IList<KoneGroupControllerController> GetControllers();

		void FillGroupControllerPorts(Dictionary<int, string> ports);
        void FillRemoteCallGivingPorts(Dictionary<int, string> ports);

        string GroupName { get; }
        string Description { get; }
        bool EnableGCACInterface { get; }
        /// <summary>
        /// Read as an int, the same type as the keys of the port maps passed to
        /// FillGroupControllerPorts.
        /// </summary>
        int GCACCommunicationPort { get; }
        bool EnableRCGIFInterface { get; }
        int RCGIFCommunicationPort { get; }
    }
}
