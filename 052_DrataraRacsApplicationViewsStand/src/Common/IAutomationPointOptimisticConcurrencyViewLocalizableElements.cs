/*
 * Captions for the columns of the automation point concurrency grid, plus texts for a point that
 * has no group or no schedule.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAutomationPointOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnAccessControllerCaption { get; set; }

        string GridColumnGroupCaption { get; set; }

        string GridColumnScheduleIDCaption { get; set; }

        string GridColumnDefaultStateCaption { get; set; }

        string GridColumnSwitchingTimeCaption { get; set; }

        string GridColumnSwitchingTimeUnitCaption { get; set; }

        string GridColumnDelayBeforeSwitchingCaption { get; set; }

        string GridColumnDelayBeforeSwitchingUnitCaption { get; set; }

        string GridColumnResumingCaption { get; set; }

        string GridColumnStateCaption { get; set; }

        /// <summary>
        /// Unlike the set-only texts in most of these interfaces, both null texts have getters, so
        /// a stored value can be read back.
        /// </summary>
        string NullGroupText { get; set; }

        string NullScheduleText { get; set; }
    }
}
