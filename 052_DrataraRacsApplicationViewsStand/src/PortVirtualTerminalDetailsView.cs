/*
 * Defines the details view for a port virtual terminal. FillControls shows one terminal, and the
 * events add OnTestCommand. The caption interface below covers the general and configuration
 * groups and the device selector's texts. The edit captions extend it, so every edit or add form
 * must also supply these.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Controls;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortVirtualTerminalDetailsView : IDetailsView, IPortVirtualTerminalDetailsViewLocalizableElements
    {
        new IPortVirtualTerminalDetailsViewEvents EventsHandler { get; set; }
        void FillControls(PortVirtualTerminal portVirtualTerminal);
    }

    public interface IPortVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Every member is write-only; each string is applied to its control when it is set.
    /// </summary>
    public interface IPortVirtualTerminalDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDevice { set; }
        string LabelPortTerminal { set; }
        string LabelDescription { set; }
        string LabelDeviceNullText { set; }
        string GroupGeneralText { set; }
        string GroupConfigurationText { set; }
        string LueDeviceObjectClearButtonText { set; }
    }
}
