using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Output = Dratara.Racs.Domain.MainModule.Entities.Output;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to handle <see cref="Output"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IOutputOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputOptimisticConcurrencyViewEvents"/> instance. Derived classes should
        /// set this property.
        /// </summary>
        new IOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Shows the original, current and stored versions side by side, so the user can resolve
        /// edits made at the same time.
        /// </summary>
        void FillControls(Output orginal, Output current, Output stored);

        /// <summary>
        /// Supplies the device objects used to show the device object column by name.
        /// </summary>
        void FillDeviceObjects(IList<DeviceObject> deviceObjects);
    }
}
