/*
 * Card template list view: FillControls loads an array of templates, and commands go to the
 * handler set in EventHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateListView : IListView, ICardTemplateListViewLocalizableElements
    {
        ICardTemplateListViewEvents EventHandler { get; set; }

        void FillControls(CardTemplate[] cardTemplates);
    }
}
