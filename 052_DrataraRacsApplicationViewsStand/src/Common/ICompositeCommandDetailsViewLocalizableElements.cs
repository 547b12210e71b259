/*
 * Defines the captions for the composite-command details view: the name and description labels
 * plus the general group title, all write-only.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandDetailsViewLocalizableElements : IDetailsViewLocalizableElements
    {
        string LabelCompositeCommandName { set; }

        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }
}
