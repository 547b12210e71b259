/*
 * Texts for the card template details view and for its designer.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateDetailsViewLocalizableElements
    {
        string LabelName { set; }

        string LabelDescription { set; }

        string ShowDesignerBarButtonText { set; }

        string LabelOrientation { set; }

        string GroupTemplatePreviewText { set; }

        string GroupGeneralText { set; }

        /// <summary>
        /// The designer texts have getters too, so their stored values can be read back instead of
        /// only being pushed in like the set-only members above.
        /// </summary>
        string DesignerButtonCancelText { get; set; }

        string DesignerButtonOkText { get; set; }

        string DesignerMessageCancelConfirmationText { get; set; }

        string DesignerPropertyTitleBackground { get; set; }
        
        string DesignerConfirmationCancelText { get; set; }
    }
}
