using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Picks a card template to print for the user of that id; the card template module may be opened
    /// from there when CanOpenCardTemplateModuleDirectly.
    /// </summary>
    public class CardTemplateSelectViewParameters : EditViewParameters
    {
        public bool CanOpenCardTemplateModuleDirectly { get; set; }
    }
}
