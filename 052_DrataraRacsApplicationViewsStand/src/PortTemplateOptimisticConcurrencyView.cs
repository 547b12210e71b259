/*
 * Defines the conflict screen for port templates. FillControls receives the original, current and
 * stored copies of one template. It takes its captions from the list view's localizable interface,
 * so the column headings are set through the same members as in the list.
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
    public interface IPortTemplateOptimisticConcurrencyView : IOptimisticConcurrencyView, IPortTemplateListViewLocalizableElements
    {
        new IPortTemplateOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(PortTemplate original, PortTemplate current, PortTemplate stored);
    }

    /// <summary>
    /// Declares two readable and writable captions.
    /// </summary>
    public interface IPortTemplateOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnVirtualControllerCaption { get; set; }
        string GridColumnDeviceNameCaption { get; set; }
    }
}
