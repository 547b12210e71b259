/*
 * Grid captions for the schedule conflict screen; each has a getter and setter, and the set
 * matches the schedule list's grid captions without its button text.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnTypeCaption
        {
            get; set;
        }
        string GridColumnStartDateCaption
        {
            get; set;
        }
        string GridColumnEndDateCaption
        {
            get; set;
        }
        string GridColumnStartDateNullText
        {
            get; set;
        }
        string GridColumnEndDateNullText
        {
            get; set;
        }
    }


}
