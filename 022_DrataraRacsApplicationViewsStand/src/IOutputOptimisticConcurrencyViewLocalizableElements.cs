using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to handle <see cref="Output"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IOutputOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Column captions for the grid that compares the output versions.
        /// </summary>
        string GridColumnDeviceObjectIdentifierCaption { get; set; }

        string GridColumnActivityScheduleCaption { get; set; }

        string GridColumnResetScheduleCaption { get; set; }

        string GridColumnIsMultifunctionCaption { get; set; }

        string GridColumnFunctionLimitCaption { get; set; }

        /// <summary>
        /// Shown in the device object column when no device object is set.
        /// </summary>
        string GridColumnDeviceObjectIdentifierRepositoryNullText { get; set; }

        string GridColumnDeviceObjectIdentifierRepositoryColumnNameCaption { get; set; }
    }
}
