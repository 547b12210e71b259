/*
 * Defines the captions for the composite-command add form, on top of the standard add-view texts;
 * all three are write-only.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandAddViewLocalizableElements : IAddViewLocalizableElements
    {
        string LabelCompositeCommandName { set; }

        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }
}
