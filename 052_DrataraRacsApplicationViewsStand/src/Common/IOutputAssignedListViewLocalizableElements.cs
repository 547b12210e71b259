/*
 * Readable and writable captions for the grid of assigned outputs: the output, function, priority,
 * triggering mode, timer and time unit, switching frequency, pattern, cycle count and parameter
 * type and value columns, plus the name and code captions of the lookup items inside the output
 * and function columns.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface IOutputAssignedListViewLocalizableElements
	{
		string GridColumnOutputCaption { get; set; }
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
		string GridColumnNumberOfCyclesCaption { get; set; }
		
		string GridColumnParameterTypeCaption { get; set; }
		string GridColumnParameterValueCaption { get; set; }
	}
}
