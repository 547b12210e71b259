/*
 * Two set-only texts whose names refer to the case where there are no templates.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateSelectViewLocalizableElements
    {
        string NoTemplatesTextClickToCreateLabel { set; }

        string NoTemplatesClickText { set; }

    }
}
