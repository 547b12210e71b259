/*
 * Defines the edit form for a port profile. FillControls loads an existing profile, and the
 * getters return the edited name, display name and description for the caller to apply.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortProfileEditView : IEditView, IPortProfileEditViewLocalizableElements, IPortProfileDetailsViewLocalizableElements
    {
        new IPortProfileEditViewEvents EventsHandler { get; set; }
        void FillControls(PortProfile portProfile);
        string PortProfileName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

    /// <summary>
    /// Adds OnTestCommand to the standard edit events; the edit view's EventsHandler is typed to
    /// this interface.
    /// </summary>
    public interface IPortProfileEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
