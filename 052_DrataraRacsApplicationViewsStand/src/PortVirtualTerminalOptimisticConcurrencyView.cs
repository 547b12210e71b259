/*
 * Defines the conflict screen for port virtual terminals. FillControls receives three copies of
 * one terminal: original, current and stored. The captions come from the list view's localizable
 * interface, so this grid's column headings are set through the same three members.
 */
using System.Diagnostics.CodeAnalysis;

using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IPortVirtualTerminalOptimisticConcurrencyView : IOptimisticConcurrencyView, IPortVirtualTerminalListViewLocalizableElements
	{
		new IPortVirtualTerminalOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(PortVirtualTerminal orginal, PortVirtualTerminal current, PortVirtualTerminal stored);
	}

    /// <summary>
    /// Adds OnTestCommand to the standard concurrency events.
    /// </summary>
    public interface IPortVirtualTerminalOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Declares two readable and writable captions, for the virtual controller and device name
    /// columns.
    /// </summary>
    public interface IPortVirtualTerminalOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
    }
}
