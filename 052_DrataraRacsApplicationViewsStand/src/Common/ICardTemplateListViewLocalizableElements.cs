/*
 * Extends the shared list texts with a readable and writable template column caption and a
 * set-only copy button text.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnTemplateCaption { get; set; }

        string ButtonCopyCardTemplateText { set; }
    }
}
