/*
 * Dialog texts for assigning a group limit: labels for the group, upper limit and lower limit
 * fields and the null text of the group combo box. These come on top of the shared texts from
 * IDialogLocalizableElements.
 */
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGroupLimitAssignViewLocalizableElements : IDialogLocalizableElements
    {
        string LabelGroup { set; }
        string LabelUpperLimit { set; }
        string LabelLowerLimit { set; }
        string ComboBoxGroupNullText { set; }
    }
}
