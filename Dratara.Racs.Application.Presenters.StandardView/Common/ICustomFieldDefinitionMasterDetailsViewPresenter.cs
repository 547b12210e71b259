using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the custom field definition master-details view.
    /// </summary>
    public interface ICustomFieldDefinitionMasterDetailsViewPresenter : IMasterDetailsViewPresenter
    {
    }
}
