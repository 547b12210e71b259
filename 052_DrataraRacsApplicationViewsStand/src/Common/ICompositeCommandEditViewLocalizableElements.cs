/*
 * Defines the captions for the composite-command edit form, on top of the edit-view texts: the
 * name and description labels and the group title.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandEditViewLocalizableElements : IEditViewLocalizableElements
    {
        string LabelCompositeCommandName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
    }
}
