using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// The presenter of the access user person add dialog.
    /// </summary>
    public interface IAccessUserPersonAddViewPresenter : IAddViewPresenter
    {
        /// <summary>
        /// The operator asked to open the custom field definitions.
        /// </summary>
        bool ShouldBeCustomFieldDefinitionModuleOpened { get; }
    }
}
