using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user person edit dialog.
    /// </summary>
    public interface IAccessUserPersonEditViewPresenter : IEditViewPresenter
    {
        /// <summary>
        /// The operator asked to open the custom field definitions.
        /// </summary>
        bool ShouldBeCustomFieldDefinitionModuleOpened { get; }
    }
}
