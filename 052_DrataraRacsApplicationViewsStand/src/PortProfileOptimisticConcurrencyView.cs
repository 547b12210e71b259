/*
 * Defines the conflict screen for port profiles. FillControls receives the original, current and
 * stored copies of one profile. The captions come from the list view's localizable interface, and
 * the events add OnTestCommand to the base concurrency events.
 */
using System.Diagnostics.CodeAnalysis;

using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortProfileOptimisticConcurrencyView : IOptimisticConcurrencyView, IPortProfileListViewLocalizableElements
    {
        new IPortProfileOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(PortProfile original, PortProfile current, PortProfile stored);
    }

    public interface IPortProfileOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Declares two captions, each with a getter and a setter.
    /// </summary>
    public interface IPortProfileOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
    }
}
