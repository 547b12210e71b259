using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The editor of the system settings, which a product's own settings view extends.
    /// </summary>
    public interface ISystemSettingsEditView : IEditView
    {
    }
}
