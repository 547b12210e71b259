/*
 * Concurrency-conflict view for displays. FillControls takes the original, current and stored
 * display, while FillDeviceObjects and FillDisplayTypes supply the device objects and display
 * types the view lists.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayOptimisticConcurrencyView : IOptimisticConcurrencyView, IDisplayOptimisticConcurrencyViewLocalizableElements
    {
        new IDisplayOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(Display orginal, Display current, Display stored);
        void FillDeviceObjects(IList<Dratara.Domain.Common.Entities.DeviceObject> deviceObjects);
        /// <summary>
        /// Unlike FillDeviceObjects, this takes a concrete List of ListItem rather than an IList.
        /// </summary>
        void FillDisplayTypes(List<ListItem> displayTypes);
    }
}
