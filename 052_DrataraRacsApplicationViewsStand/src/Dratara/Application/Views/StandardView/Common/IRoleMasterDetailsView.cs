using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The roles' document: their list above the details of the focused one.
    /// </summary>
    public interface IRoleMasterDetailsView : IMasterDetailsView
    {
    }
}
