/*
 * Holds the write-only texts for the alarm master-details list and details group headers and its
 * details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }
    }
}
