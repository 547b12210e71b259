/*
 * Declares the captions for a grid that lists assigned outputs, covering output, function, timing,
 * modulation and parameter columns. Each caption can be both written and read.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOutputAssignedListViewLocalizableElements
    {
        string GridColumnOutputCaption { get; set; }
        /// <summary>
        /// This is the caption for the name column inside the output column's repository item. It
        /// is kept apart from the grid column caption above it.
        /// </summary>
        string GridColumnOutputRepositoryItemNameCaption { get; set; }

        string GridColumnFunctionCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCode { get; set; }

        string GridColumnPriorityCaption { get; set; }
        string GridColumnTriggeringModeCaption { get; set; }
        string GridColumnOutputTimerCaption { get; set; }
        string GridColumnOutputTimerTimeUnitCaption { get; set; }

        string GridColumnSwitchingFrequencyCaption { get; set; }
        string GridColumnPatternCaption { get; set; }
        string GridColumnParameterTypeCaption { get; set; }
        string GridColumnParameterValueCaption { get; set; }
    }
}
