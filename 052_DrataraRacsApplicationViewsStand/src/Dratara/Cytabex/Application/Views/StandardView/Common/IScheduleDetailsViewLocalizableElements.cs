/*
 * Write-only captions for the schedule details screen. It has the same first ten members, in the
 * same order, as the add and edit caption contracts, but none of their combo box column captions.
 * Because the interfaces share no base, one public LabelName on a class implementing several of
 * them satisfies each.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface IScheduleDetailsViewLocalizableElements
    {
        string LabelName
        {
            set;
        }
        string LabelType
        {
            set;
        }
        string LabelStartDate
        {
            set;
        }
        string LabelEndDate
        {
            set;
        }
        string LabelScheduleDefault
        {
            set;
        }
        string LabelDescription
        {
            set;
        }
        string LabelStartDateNullText
        {
            set;
        }
        string LabelEndDateNullText
        {
            set;
        }
        string GroupGeneralText
        {
            set;
        }
        string GroupAdditionalInformationText
        {
            set;
        }
    }
}
