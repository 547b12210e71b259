/*
 * Set-only texts for an edit form that lists assignable objects: grid captions for description,
 * device, object type, RsAddress and comment, plus texts for the lookup clear and edit buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssignableObjectEditViewLocalizableElements
    {
        string GridColumnDescriptionCaption { set; }

        string GridColumnDeviceCaption { set; }

        string GridColumnObjectTypeCaption { set; }

        string GridColumnRsAddressCaption { set; }

        string GridColumnCommentCaption { set; }

        string LueClearButtonText { set; }

        string LueEditButtonTooltipTitleText { set; }

        string LueEditButtonToolTipDesc { set; }

    }
}
