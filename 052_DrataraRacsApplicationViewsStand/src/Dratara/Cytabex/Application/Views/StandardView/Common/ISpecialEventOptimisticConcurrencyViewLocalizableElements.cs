/*
 * Grid captions for the special event conflict screen, identical in name and accessors to the
 * special event list captions.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventOptimisticConcurrencyViewLocalizableElements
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
