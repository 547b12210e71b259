/*
 * Defines the conflict screen for port master groups. FillControls receives the original, current
 * and stored copies of one group. The view takes its captions from the list view's localizable
 * interface, so its column headings use the same members as the list grid.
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
    public interface IPortMasterGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IPortMasterGroupListViewLocalizableElements
    {
        new IPortMasterGroupOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(PortMasterGroup original, PortMasterGroup current, PortMasterGroup stored);
    }

    /// <summary>
    /// Declares two readable and writable captions, one for the virtual controller column and one
    /// for the device name column.
    /// </summary>
    public interface IPortMasterGroupOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
    }
}
