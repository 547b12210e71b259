/*
 * List captions: the button text is set-only, but every grid column caption and null text also has
 * a getter, so code building grid columns can read the strings back after setting them.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleListViewLocalizableElements
    {
        string ButtonAddBaseOnText { set; }

        string GridColumnTypeCaption
        {
            get;set;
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
