/*
 * Three readable and writable grid captions for the special event list: calendar period, time
 * values and event priority.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventListViewLocalizableElements
    {
        string GridColumnCalendarPeriodCaption
        {
            get; set;
        }
        string GridColumnTimeValuesCaption
        {
            get; set;
        }
        string GridColumnEventPriorityCaption
        {
            get; set;
        }
    }
}
