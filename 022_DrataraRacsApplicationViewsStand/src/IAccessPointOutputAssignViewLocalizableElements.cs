/*
 * Output-assignment captions plus the title text of the parameter settings group.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointOutputAssignViewLocalizableElements : IOutputAssignViewLocalizableElements
    {
        string GroupParameterSettingsText { set; }
    }
}
