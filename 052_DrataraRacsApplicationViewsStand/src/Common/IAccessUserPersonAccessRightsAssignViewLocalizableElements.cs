/*
 * Texts for the rights assign view. Only the type column caption can be read back; the time-limit
 * labels and null texts are write-only.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessRightsAssignViewLocalizableElements
    {
        string GridColumnTypeCaption { get; set; }

        string LabelGroupTimeLimits { set; }

        string LabelActivationTime { set; }

        string LabelExpiryTime { set; }

        string LabelActivationTimeNullText { set; }

        string LabelExpiryTimeNullText { set; }
    }
}
