/*
 * Defines the edit form for a port master group. FillControls loads an existing group into the
 * controls, and the getter-only properties return the user's current values so the caller can copy
 * them back onto the entity.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortMasterGroupEditView : IEditView, IPortMasterGroupEditViewLocalizableElements, IPortMasterGroupDetailsViewLocalizableElements
    {
        new IPortMasterGroupEditViewEvents EventsHandler { get; set; }
        void FillControls(PortMasterGroup PortMasterGroup);
        string PortMasterGroupName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

}
