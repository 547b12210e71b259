/*
 * Defines the details view for a port profile, its events and its captions. FillControls shows one
 * profile, and the view raises OnTestCommand through the typed EventsHandler. The caption
 * interface is also inherited by the add and edit views, so all three forms set the same four
 * labels.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Controls;

using static Dratara.Racs.Domain.MainModule.Core.Constants.VirtualTerminalPortCapabilities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortProfileDetailsView : IDetailsView, IPortProfileDetailsViewLocalizableElements
    {
        new IPortProfileDetailsViewEvents EventsHandler { get; set; }
        void FillControls(PortProfile portProfile);
    }

    /// <summary>
    /// Adds OnTestCommand to the standard details events.
    /// </summary>
    public interface IPortProfileDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IPortProfileDetailsViewLocalizableElements
    {
        string LabelPortName { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
