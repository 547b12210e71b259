using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to handle <see cref="OutputLinkDefault"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IOutputLinkDefaultOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Column captions for the grid that compares the original, current and stored
        /// OutputLinkDefault values.
        /// </summary>
        string GridColumnPriorityCaption { get; set; }

        string GridColumnTriggeringModeCaption { get; set; }

        string GridColumnOutputTimerCaption { get; set; }

        string GridColumnOutputTimerUnitCaption { get; set; }

        string GridColumnSwitchingFrequencyCaption { get; set; }

        string GridColumnPatternCaption { get; set; }
    }
}
