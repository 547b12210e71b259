/*
 * Defines the add form for a port profile. SetDefaultValues seeds the controls for the new
 * profile, and the presenter reads the name, display name and description back through the
 * getters. Captions come from both the edit and the details localizable interfaces.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Presentation.WindowsForms.Controls;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortProfileAddView : IAddView, IPortProfileEditViewLocalizableElements, IPortProfileDetailsViewLocalizableElements
    {
        new IPortProfileAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(PortProfile portProfile);
        string PortProfileName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

    /// <summary>
    /// Extends the standard add events with OnTestCommand, which the view calls through its
    /// EventsHandler.
    /// </summary>
    public interface IPortProfileAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
